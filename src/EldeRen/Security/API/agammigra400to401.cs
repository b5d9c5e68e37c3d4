/*
 * Runs gammigra400to401internal against a GxContext, either as a command-line entry point that
 * builds its own context and loads the data stores, or for a caller that passes in a context.
 * execute calls initialize, then the internal procedure, then cleanup. cleanup closes connections
 * only when this instance created its own context (IsMain), and then calls ExitApp.
 */
using System;
using System.Data.SqlTypes;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Data;
using EldeRen.Data.NTier;
namespace EldeRen.Security.API
{
	public class agammigra400to401 : GXProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				// The process exit code is read from GX.GXRuntime.ExitCode after execute returns.
				// On an exception, the value from GXUtil.HandleException is returned instead.
				return new agammigra400to401().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				return GXUtil.HandleException(e, "agammigra400to401", args);
			}
		}

		public int executeCmdLine( string[] args )
		{
			execute();
			return GX.GXRuntime.ExitCode ;
		}

		public agammigra400to401( )
			: base()
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("Modern", false);
		}

		public agammigra400to401( IGxContext context ) : base()
		{
			DisconnectAtCleanup = true;
			// The instance works on the result of UtlClone, and IsMain false keeps cleanup from
			// closing connections it does not own.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		private void executePrivate()
		{
			new gammigra400to401internal(context ).execute();
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

	}

}
