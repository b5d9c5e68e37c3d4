/*
 * Runs a security migration step by having ClassLoader load the agammigra400to401 class in the
 * Jalnora.Security.API namespace, pass the current context to its constructor and call its execute
 * method with no arguments. execute does this in the current process and then runs cleanup.
 * executeSubmit instead hands the job to a COM queued component.
 */
using EldeRen.Application;
using EldeRen.Cryptography;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Utils;
using System;
namespace Jalnora.Security.API
{
	public class gammigra400to401 : EldeRen.Procedure.GXProcedure           {
		private EldeRen.Data.IGxDataStore dsGAM;
		private EldeRen.Data.IGxDataStore dsDefault;
		private Object[] args ;

		/// <summary>
		/// Owns its own context, so cleanup closes its connections when the run ends.
		/// </summary>
		public gammigra400to401()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public gammigra400to401( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			Iagammigra400to401QC job= null;
			try {
				// The queue moniker binds to a queued COM instance. job stays null if binding
				// throws, so the finally block releases only an object that was actually obtained.
				job = (Iagammigra400to401QC)(System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:Jalnora.Security.API.agammigra400to401QC"));
				job.execute();
			} finally {
				if (job != null)
					System.Runtime.InteropServices.Marshal.ReleaseComObject(job);
			}
		}

		private void executePrivate()
		{
			args = new Object[]{} ;
			Object[] callArgs = new Object[]{ context} ;
			ClassLoader.Execute("agammigra400to401","Jalnora.Security.API","agammigra400to401",callArgs, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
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
