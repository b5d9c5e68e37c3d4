using EldeRen.Application;
using EldeRen.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The session of a logged-in user, as the web session keeps it in JSON:
	/// {"User":{"GUID":"..."}}.
	/// </summary>
	public class SdtSessionSDT : GxUserType
	{
		public SdtSessionSDT( IGxContext context ) : base(context)
		{
			gxTpr_User = new SdtSessionSDT_User(context);
		}

		public SdtSessionSDT_User gxTpr_User { get; set; }
	}

	public class SdtSessionSDT_User : GxUserType
	{
		public SdtSessionSDT_User( IGxContext context ) : base(context)
		{
		}

		public string gxTpr_Guid { get; set; } = "";
	}
}
