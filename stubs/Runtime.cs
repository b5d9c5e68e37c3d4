// Stand-in for the EldeRen framework (not its code): configuration, loading a class by name,
// hashing, search metadata and the program's exit code.
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using EldeRen.Application;

namespace EldeRen.Configuration
{
	public static class Config
	{
		/// <summary>
		/// The configuration file; null means the program's own .config.
		/// </summary>
		public static string ConfigFileName { get; set; }

		/// <summary>
		/// Takes a \config:FILE argument out of the list and makes FILE the configuration file.
		/// </summary>
		public static void ParseArgs( ref string[] args )
		{
			const string prefix = "\\config:";
			foreach ( string arg in args.Where(a => a.StartsWith(prefix)) )
			{
				ConfigFileName = arg.Substring(prefix.Length);
			}
			args = args.Where(a => !a.StartsWith(prefix)).ToArray();
		}
	}
}

namespace EldeRen.Metadata
{
	public static class ClassLoader
	{
		/// <summary>
		/// Creates NS.CLASS of the named assembly with the constructor arguments and calls the
		/// method with the arguments.
		/// </summary>
		public static object Execute( string assemblyName, string ns, string className, object[] ctorArgs, string method, object[] args )
		{
			Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName) ?? Assembly.Load(assemblyName);
			Type type = assembly.GetType(ns + "." + className, true);
			object instance = Activator.CreateInstance(type, ctorArgs);
			return type.GetMethod(method, Type.GetTypeArray(args)).Invoke(instance, args);
		}
	}
}

namespace EldeRen.Cryptography
{
	public class SdtCryptographicHash
	{
		private readonly IGxContext context;
		private readonly HashAlgorithm algorithm;

		public SdtCryptographicHash( IGxContext context ) : this(context, null)
		{
		}

		private SdtCryptographicHash( IGxContext context, HashAlgorithm algorithm )
		{
			this.context = context;
			this.algorithm = algorithm;
		}

		public SdtCryptographicHash create( string name )
		{
			return new SdtCryptographicHash(context, HashAlgorithm.Create(name));
		}

		/// <summary>
		/// Base64 of the hash of the text's UTF-8 bytes.
		/// </summary>
		public string computehash( string text )
		{
			return Convert.ToBase64String(algorithm.ComputeHash(Encoding.UTF8.GetBytes(text)));
		}
	}
}

namespace EldeRen.Search
{
	public class GxContentInfo
	{
	}
}

namespace GX
{
	public static class GXRuntime
	{
		public static int ExitCode { get; set; }
	}
}
