// Stand-in for the EldeRen framework (not its code): string, number and date helpers, error
// reporting and the message list.
using System;
using System.Collections.Generic;
using System.Globalization;
using EldeRen.Application;

namespace EldeRen.Utils
{
	public static class StringUtil
	{
		/// <summary>
		/// Ordinal and case-sensitive; trailing blanks are ignored.
		/// </summary>
		public static int StrCmp( string left, string right )
		{
			return string.CompareOrdinal((left ?? "").TrimEnd(' '), (right ?? "").TrimEnd(' '));
		}

		public static string RTrim( string text )
		{
			return (text ?? "").TrimEnd();
		}

		public static string Trim( string text )
		{
			return (text ?? "").Trim();
		}

		public static string StringReplace( string text, string oldValue, string newValue )
		{
			return text.Replace(oldValue, newValue);
		}

		public static string Chr( short code )
		{
			return ((char)code).ToString();
		}

		/// <summary>
		/// Puts the arguments at %1 .. %9.
		/// </summary>
		public static string Format( string format, params string[] args )
		{
			for ( int i = args.Length; i >= 1; i-- )
			{
				format = format.Replace("%" + i, args[i - 1]);
			}
			return format;
		}

		/// <summary>
		/// The number with the given decimals, padded on the left to the given length.
		/// </summary>
		public static string Str( decimal value, int length, int decimals )
		{
			return Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
		}
	}

	public static class NumberUtil
	{
		public static decimal Val( string text, string decimalPoint )
		{
			decimal.TryParse((text ?? "").Trim().Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value);
			return value;
		}
	}

	public static class DateTimeUtil
	{
		/// <summary>
		/// The local time to the whole second.
		/// </summary>
		public static DateTime Now( IGxContext context )
		{
			DateTime now = DateTime.Now;
			return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
		}

		public static DateTime ResetTime( DateTime value )
		{
			return value.Date;
		}
	}

	public static class GXUtil
	{
		public static int HandleException( Exception e, string program, string[] args )
		{
			Console.Error.WriteLine(program + ": " + e);
			return 1;
		}

		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	/// <summary>
	/// Messages of a business component; type 0 is information, 1 an error.
	/// </summary>
	public class msglist : List<msglist.Item>
	{
		public class Item
		{
			public string Id;
			public string Text;
			public int Type;
			public string Attribute;
		}

		public void addItem( string text, int type, string attribute )
		{
			addItem(text, "", type, attribute);
		}

		public void addItem( string text, string id, int type, string attribute, bool displayed = false )
		{
			Add(new Item { Id = id, Text = text, Type = type, Attribute = attribute });
		}

		public void removeAllItems( )
		{
			Clear();
		}
	}
}
