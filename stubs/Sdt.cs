// Stand-in for the EldeRen framework (not its code): structured data types (SDTs), the SDT of a
// business component with its dirty flags, the business-component operations, and collections
// addressed from 1.
using System.Collections.Generic;
using System.Reflection;
using EldeRen.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EldeRen.Utils
{
	public class GxUserType
	{
		protected IGxContext context;

		public GxUserType( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Fills the properties gxTpr_NAME from the JSON members NAME (case is ignored); a member
		/// that holds an object fills the SDT that the property holds.
		/// </summary>
		public bool FromJSonString( string json, msglist messages )
		{
			try
			{
				FromJObject(JObject.Parse(json));
				return true;
			}
			catch ( JsonException e )
			{
				messages?.addItem(e.Message, 1, "");
				return false;
			}
		}

		private void FromJObject( JObject json )
		{
			foreach ( JProperty member in json.Properties() )
			{
				PropertyInfo property = GetType().GetProperty("gxTpr_" + member.Name, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
				if ( property == null )
				{
					continue;
				}
				if ( typeof(GxUserType).IsAssignableFrom(property.PropertyType) )
				{
					((GxUserType)property.GetValue(this)).FromJObject((JObject)member.Value);
				}
				else
				{
					property.SetValue(this, member.Value.ToObject(property.PropertyType));
				}
			}
		}
	}

	/// <summary>
	/// The SDT of a business component. It keeps the names of the properties that were set.
	/// </summary>
	public class GxSilentTrnSdt : GxUserType
	{
		private readonly HashSet<string> dirties = new HashSet<string>();

		public GxSilentTrnSdt( IGxContext context ) : base(context)
		{
		}

		protected void SetDirty( string name )
		{
			dirties.Add(name);
		}

		public bool IsDirty( string name )
		{
			return dirties.Contains(name);
		}

		protected void ClearDirties( )
		{
			dirties.Clear();
		}
	}

	public interface IGxSilentTrn
	{
		void Save( );
		bool Insert( );
		bool Update( );
		bool InsertOrUpdate( );
		void Check( );
		void Load( );
		void LoadKey( object[] obj );
		void GetInsDefault( );
		int Errors( );
		msglist GetMessages( );
		string GetMode( );
		void SetMode( string mode );
		void SetSDT( GxSilentTrnSdt sdt, short sdtToBc );
		void ReloadFromSDT( );
	}

	/// <summary>
	/// A list whose items are addressed from 1.
	/// </summary>
	public class GXBaseCollection<T> : List<T>
	{
		public T Item( int index )
		{
			return this[index - 1];
		}

		/// <summary>
		/// Index 0 appends; another index inserts the item there.
		/// </summary>
		public void Add( T item, int index )
		{
			Insert(index == 0 ? Count : index - 1, item);
		}

		public void RemoveElement( int index )
		{
			RemoveAt(index - 1);
		}

		public void ClearCollection( )
		{
			Clear();
		}
	}
}
