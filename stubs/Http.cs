// Stand-in for the EldeRen framework (not its code): the web session, a name/value store that a
// web login would fill, and the base class of HTTP handlers such as business components.
using System;
using System.Collections.Generic;
using EldeRen.Application;
using EldeRen.Utils;

namespace EldeRen.Http
{
	public interface IGxSession
	{
		string Get( string name );
		void Set( string name, string value );
	}

	public class GxSession : IGxSession
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public string Get( string name )
		{
			return values.TryGetValue(name, out string value) ? value : "";
		}

		public void Set( string name, string value )
		{
			values[name] = value;
		}
	}

	public abstract class GXHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain;

		/// <summary>
		/// The context's current message list.
		/// </summary>
		protected msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		protected object getParm( Object[] objs, int index )
		{
			return objs[index];
		}

		protected void flushBuffer( )
		{
			Console.Out.Flush();
		}

		public virtual void webExecute( )
		{
		}

		protected virtual void createObjects( )
		{
		}

		public virtual void cleanup( )
		{
		}

		public virtual void initialize( )
		{
		}
	}
}
