// Stand-in for the EldeRen framework (not its code): the message texts that GetMessage reads,
// with %1 .. for the arguments. An id without a text stands for itself.
using System.Collections.Generic;

namespace EldeRen.Resources
{
	public static class Messages
	{
		private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "GXM_noupdate", "The record already exists." },
			{ "GXM_recdeleted", "The record was deleted by another user." },
			{ "GXM_lock", "%1 is locked by another user." },
			{ "GXM_waschg", "%1 was changed by another user." },
			{ "GXM_unexp", "Unexpected error." },
			{ "GXM_del", "The record cannot be deleted: %1 refers to it." },
			{ "GXM_1004", "Another record has the same %1." },
			{ "GXM_keynfound", "The key was not found." },
			{ "GXM_getbeforeupd", "The record must be read before it is changed." },
			{ "GXM_sucadded", "Data has been added." },
			{ "GXM_sucupdated", "Data has been updated." },
			{ "GXM_sucdeleted", "Data has been deleted." },
			{ "GXSPC_ForeignKeyNotFound", "No matching %1." },
		};

		public static string Get( string id )
		{
			return texts.TryGetValue(id, out string text) ? text : id;
		}
	}
}
