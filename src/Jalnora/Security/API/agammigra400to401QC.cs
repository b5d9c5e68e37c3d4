/*
 * Serviced component, marked as not taking part in transactions, that runs agammigra400to401 once
 * and writes any exception to the event log instead of passing it to the caller.
 */
using System;
using System.EnterpriseServices;
namespace Jalnora.Security.API
{
	using EldeRen.Application;
	using EldeRen.Utils;
	using EldeRen.Http;
	using EldeRen.Procedure;
	using EldeRen.Resources;
	/// <summary>
	/// agammigra400to401
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]
	public class agammigra400to401QC : ServicedComponent, Iagammigra400to401QC
	{
		public void execute( )
		{
			try
			{
				new agammigra400to401().execute( );
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("EldeRen 15 U12 - Trunk", ex);
			}
		}

		public agammigra400to401QC( ) : base()
		{
		}
	}

}
