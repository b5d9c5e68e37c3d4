/*
 * Starts agammigra400to401 in one of two ways. execute loads it by name through ClassLoader and
 * hands over this context. executeSubmit binds a queued COM moniker to agammigra400to401QC and
 * calls its execute. cleanup closes connections only when this instance created the context
 * itself.
 */
using System;
using System.Data.SqlTypes;
using EldeRen.Application;
using EldeRen.Configuration;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Data;
using EldeRen.Data.NTier;
namespace EldeRen.Security.API
{
	public class gammigra400to401 : GXProcedure
	{
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		public gammigra400to401( ) : base()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gammigra400to401( IGxContext context ) : base()
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			Iagammigra400to401QC job = null;
			try
			{
				// The queue:/new: moniker creates a COM+ queued component, so the execute call is
				// recorded and delivered through queuing rather than run inline.
				job = (Iagammigra400to401QC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:" + "EldeRen.Security.API.agammigra400to401QC");
				job.execute();
			}
			finally
			{
				if ( job != null )
				{
					// This runs in finally so the COM reference is released even if binding
					// succeeded but execute threw.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(job);
				}
			}
		}

		private void executePrivate( )
		{
			// The target's execute takes no parameters, so an empty array is passed.
			args = new Object[] {};
			ClassLoader.Execute("agammigra400to401","EldeRen.Security.API","agammigra400to401", new Object[] {context }, "execute", args);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
		}

	}

}
