/*
 * Produces a new random GUID as text. execute and executeUdp clear the output, call initialize and
 * run executePrivate, which fills AV8GUID from Guid.NewGuid and then calls cleanup; the value is
 * then copied to the caller. executeSubmit instead prepares a separate stand-alone instance and
 * queues its executePrivate on the thread pool without waiting for it.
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
	/// gamgenerateguid
	/// </summary>
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			context = new GxContext( );
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgenerateguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_GUID )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
		}

		public string executeUdp( )
		{
			this.AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
			return AV8GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			gamgenerateguid objgamgenerateguid;
			objgamgenerateguid = new gamgenerateguid();
			objgamgenerateguid.AV8GUID = "" ;
			objgamgenerateguid.context.SetSubmitInitialConfig(context);
			objgamgenerateguid.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamgenerateguid);
			aP0_GUID=this.AV8GUID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateguid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The failure is logged and then thrown again on the thread-pool thread.
				GXUtil.SaveToEventLog("EldeRen 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9GXGUID = Guid.NewGuid();
			// ToString with no format gives the 36-character hyphenated form, eight, four, four,
			// four and twelve hex digits.
			AV8GUID = AV9GXGUID.ToString();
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
			// Setting Guid.Empty clears any value left from an earlier run of the same instance
			// before executePrivate assigns a new one.
			AV9GXGUID = System.Guid.Empty;
			context.Gx_err = 0;
		}

		private string AV8GUID ;
		private Guid AV9GXGUID ;
		private string aP0_GUID ;
	}

}
