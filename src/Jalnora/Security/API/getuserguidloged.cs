/*
 * Returns the GUID of the user recorded in the current web session, or an empty string when there
 * is none. initialize takes the session from the context and creates an empty SessionSDT.
 * executePrivate reads the GAMSession entry and, only when it holds text, parses it as JSON and
 * takes User.Guid, then calls cleanup. execute and executeUdp hand the value back directly, while
 * executeSubmit runs a separate stand-alone instance on the thread pool and returns without
 * waiting.
 */
using System;
namespace Jalnora.Security.API
{
	using EldeRen.Application;
	using EldeRen.Utils;
	using EldeRen.Http;

	using EldeRen.Procedure;
	using EldeRen.Resources;
	/// <summary>
	/// getuserguidloged
	/// </summary>
	public class getuserguidloged : GXProcedure
	{
		public getuserguidloged( )
		{
			context = new GxContext( );
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public getuserguidloged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_UserGUID )
		{
			this.AV8UserGUID = "" ;
			initialize();
			executePrivate();
			aP0_UserGUID=this.AV8UserGUID;
		}

		public string executeUdp( )
		{
			this.AV8UserGUID = "" ;
			initialize();
			executePrivate();
			aP0_UserGUID=this.AV8UserGUID;
			return AV8UserGUID ;
		}

		public void executeSubmit( out string aP0_UserGUID )
		{
			getuserguidloged objgetuserguidloged;
			objgetuserguidloged = new getuserguidloged();
			objgetuserguidloged.AV8UserGUID = "" ;
			objgetuserguidloged.context.SetSubmitInitialConfig(context);
			objgetuserguidloged.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetuserguidloged);
			aP0_UserGUID=this.AV8UserGUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserguidloged)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("EldeRen 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Cleared here as well, so a run without a stored session returns an empty string even
			// if the field held an earlier value.
			AV8UserGUID = "" ;
			AV14String = AV15WebSession.Get("GAMSession");
			// A value of only spaces counts as missing because of the RTrim, so it gives an empty
			// GUID without any attempt to parse it.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14String)) ) )
			{
				AV13Session.FromJSonString(AV14String, null);
				AV8UserGUID = AV13Session.gxTpr_User.gxTpr_Guid;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14String = "";
			AV15WebSession = context.GetSession();
			AV13Session = new SdtSessionSDT(context);
			context.Gx_err = 0;
		}

		private string AV14String ;
		private string AV8UserGUID ;
		private IGxSession AV15WebSession ;
		private string aP0_UserGUID ;
		private SdtSessionSDT AV13Session ;
	}

}
