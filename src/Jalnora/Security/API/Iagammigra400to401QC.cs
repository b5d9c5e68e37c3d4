/*
 * Declares a COM+ queued-component interface exposing one parameterless execute call.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.EnterpriseServices;
using System.Web.Services;
using System.Xml.Serialization;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Queued calls cannot return results, so every method here must return void and take no output
   /// parameters.
   /// </summary>
   [InterfaceQueuing]
   public interface Iagammigra400to401QC 
   {
      void execute( );
   }
}
