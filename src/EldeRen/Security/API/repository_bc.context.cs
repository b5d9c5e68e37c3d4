/*
 * Adds IGxSilentTrn to the partial repository_bc handler by exposing the handler's inherited
 * context through that interface.
 */
using EldeRen.Data.ADO;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Reorg;
using EldeRen.Data.NTier.ADO;
using EldeRen.XML;
using EldeRen.Encryption;
using EldeRen.Http.Client;
using EldeRen.Mail;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.WebControls;
using EldeRen.Http;
using EldeRen.Application;
using EldeRen.Apis;
using EldeRen.Search;
using GxEncryptionKey = EldeRen.Utils.GxEncryptionKey;
using GxRegex = EldeRen.Utils.GxRegex;

namespace EldeRen.Security.API
{
	public partial class repository_bc : EldeRen.Http.GXHttpHandler , EldeRen.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Explicit implementation, so callers reach it only through an IGxSilentTrn reference;
		/// both get and set go straight to base.context, so each view shares one context object.
		/// </summary>
		EldeRen.Application.IGxContext EldeRen.Utils.IGxSilentTrn.context 
		{ 
			 get 
			 { 
				 return base.context; 
			 } 
			 set 
			 { 
				 base.context = value; 
			 } 
		}
	}
}
