/*
 * Runs the gammigra400to401internal procedure once, either from the command line through Main or
 * from other code through execute. execute resets the error code, runs the internal procedure on
 * this context and then calls cleanup. The parameterless constructor creates and owns a new
 * context, so cleanup closes its connections. The context-taking constructor works on a clone and
 * leaves the connections open.
 */
using System;
using System.Collections;
namespace Jalnora.Security.API
{
	using EldeRen.Utils;
	using EldeRen.Resources;
	using EldeRen.Procedure;
	using EldeRen.Application;
	/// <summary>
	/// agammigra400to401__impl
	/// </summary>
	public class agammigra400to401 : GXProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				ArrayList args_cmdline = new ArrayList();
				foreach (string arg in args)
				   {
				      // The prefix is eight characters long, so Substring(8) keeps everything
				      // after the colon; for \config:app.config the configuration file name
				      // becomes app.config.
				      if (arg.StartsWith("\\config:"))
				      {
				         EldeRen.Configuration.Config.ConfigFileName = arg.Substring(8);
				      }
				      else
				      {
				         args_cmdline.Add(arg);
				      }
				   }
				   args = (string[])args_cmdline.ToArray(typeof(string));
				new agammigra400to401().execute( );
			}
			catch ( Exception ex )
			{
				return GXUtil.HandleException(ex, "agammigra400to401", args);
			}
			return 0;
		}

		public void executeCmdLine( string[] args)
		{
			execute();
		}

		public agammigra400to401( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			EldeRen.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public agammigra400to401( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone() ;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			new gammigra400to401internal(context ).execute();
			this.cleanup();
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
			context.Gx_err = 0;
		}
	}

}
