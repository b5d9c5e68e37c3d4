// Stand-in for the EldeRen framework (not its code): the base class of procedures.
using System.Globalization;
using System.Threading;
using EldeRen.Application;

namespace EldeRen.Procedure
{
	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		protected bool DisconnectAtCleanup;

		public virtual void cleanup( )
		{
		}

		public virtual void initialize( )
		{
		}

		/// <summary>
		/// Disconnects the context's data stores when the procedure was told to.
		/// </summary>
		protected void exitApplication( )
		{
			if ( DisconnectAtCleanup )
			{
				context.CloseConnections();
			}
		}

		protected void ExitApp( )
		{
			exitApplication();
		}

		/// <summary>
		/// Wraps the callback so that it runs under the caller's culture on another thread.
		/// </summary>
		protected WaitCallback PropagateCulture( WaitCallback callback )
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			CultureInfo uiCulture = CultureInfo.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				callback(state);
			};
		}

		protected void Submit( WaitCallback callback, object state )
		{
			ThreadPool.QueueUserWorkItem(PropagateCulture(callback), state);
		}
	}
}
