using System.Collections.Generic;
using EldeRen.Application;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The GAMErrorMessages domain: the description of each error code.
	/// </summary>
	public static class gxdomaingamerrormessages
	{
		private static readonly Dictionary<int, string> domain = new Dictionary<int, string>
		{
			{ 176, "The role name is required." },
		};

		public static string getDescription( IGxContext context, int key )
		{
			return domain.TryGetValue(key, out string description) ? context.GetMessage(description, "") : "";
		}
	}
}
