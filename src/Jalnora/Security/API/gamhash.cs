/*
 * Hashes an input string according to a mode code. execute and executeUdp store the inputs,
 * initialize creates the hash object, and executePrivate computes the result and then runs
 * cleanup. Only the code "sh5" produces a value; for any other code the result stays an empty
 * string. executeSubmit runs the same work on a thread-pool thread using a fresh instance.
 */
using EldeRen.Cryptography;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Procedure;
using EldeRen.Utils;
using System;
namespace Jalnora.Security.API
{
	public class gamhash : EldeRen.Procedure.GXProcedure           {
		string AV12GAMUserPwdEncription ;
		string AV8String ;
		string AV9StringHash ;
		string aP2_StringHash ;
		SdtCryptographicHash AV11HashAlg;

		/// <summary>
		/// Creates and owns its own context and loads the data stores; IsMain set to true makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public gamhash( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves its connections open.
		/// </summary>
		public gamhash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		public void execute( string aP0_GAMUserPwdEncription ,
			string aP1_String ,
			out string aP2_StringHash )
		{
			this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
			this.AV8String = aP1_String;
			// Reset before each run so that a mode code other than "sh5" returns an empty string
			// instead of a value left from an earlier call.
			this.AV9StringHash = "" ;
			// Must run before executePrivate, because it creates AV11HashAlg, which the "sh5"
			// branch calls create on.
			initialize();
			executePrivate();
			aP2_StringHash=this.AV9StringHash;
		}

		public string executeUdp( string aP0_GAMUserPwdEncription ,
			string aP1_String)
		{
			this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
			this.AV8String = aP1_String;
			this.AV9StringHash = "" ;
			initialize();
			executePrivate();
			aP2_StringHash=this.AV9StringHash;
			return AV9StringHash ;
		}

		public void executeSubmit( string aP0_GAMUserPwdEncription ,
			string aP1_String ,
			out string aP2_StringHash )
		{
			gamhash objgamhash;
			objgamhash = new gamhash();
			objgamhash.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
			objgamhash.AV8String = aP1_String;
			objgamhash.AV9StringHash = "" ;
			// The new instance has its own context; submit settings are copied into it from this
			// instance's context before it runs.
			objgamhash.context.SetSubmitInitialConfig(context);
			objgamhash.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamhash);
			aP2_StringHash=this.AV9StringHash;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gamhash)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("EldeRen 15 U12 - Trunk", e);
				// Rethrown after logging, so the failure is not swallowed on the thread-pool
				// thread.
				throw e;
			}
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "sh5") == 0 )
			{
				// Builds a SHA512 hash object; the algorithm name passes through
				// context.GetMessage first.
				AV11HashAlg = AV11HashAlg.create(context.GetMessage( "SHA512", ""));
				AV9StringHash = AV11HashAlg.computehash(AV8String);
				// Carriage returns and line feeds are removed here and on the next line, so the
				// returned hash is a single line.
				AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 13), "");
				AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 10), "");
			}
			else if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "rs2") == 0 )
			{
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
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
			AV11HashAlg = new SdtCryptographicHash(context);
			context.Gx_err = 0;
		}

	}

}
