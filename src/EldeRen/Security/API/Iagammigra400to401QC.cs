/*
 * Declares a COM+ queued interface with a single parameterless execute operation.
 */
using EldeRen.Application;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Data.ADO;

namespace EldeRen.Security.API
{
 [System.EnterpriseServices.InterfaceQueuing(Enabled=true)]
	public interface Iagammigra400to401QC
	{
		/// <summary>
		/// Queued calls run later, so this method returns nothing.
		/// </summary>
		void execute() ;
	}
 }
