/*
 * A COM+ serviced component, kept out of transactions, that runs agammigra400to401 and writes any
 * exception to the event log instead of rethrowing it.
 */
using System;
using System.EnterpriseServices;
using EldeRen.Utils;
namespace EldeRen.Security.API
{
	[Transaction(TransactionOption.NotSupported)]
	public class agammigra400to401QC : ServicedComponent, Iagammigra400to401QC
	{
		public void execute(  )
		{
			try
			{
				new agammigra400to401().execute();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "EldeRen 18 U6 - Trunk", ex);
			}
		}

	}

}
