/*
 * Holds one Role record for role_bc and tracks which of its fields a caller has set. The
 * constructor binds a new role_bc to this object, puts it in insert mode and clears the dirty
 * marks. Load and Save then go straight to that component. Every setter of a top-level field
 * records the field's name with SetDirty, and UpdateDirties copies only the fields so marked.
 * Language and property rows keep their own Modified flag instead of dirty marks.
 */
using System;
using EldeRen.Application;
using EldeRen.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// A Role with its languages and properties, saved through the role_bc business component.
	/// A new SDT holds the defaults that role_bc gives, such as a fresh GUID.
	/// </summary>
	public class SdtRole : GxSilentTrnSdt
	{
		/// <summary>
		/// The one component behind this object for its whole life: Load, Save and getTransaction
		/// all act on it, and SetSDT in the constructor hands it this object.
		/// </summary>
		private readonly role_bc trn;
		private int gxTv_Repid;
		private long gxTv_Roleid;
		private string gxTv_Roleguid = "";
		private string gxTv_Roleextid = "";
		private string gxTv_Rolename = "";
		private string gxTv_Roledsc = "";
		private int gxTv_Rolesecpolid;
		private DateTime gxTv_Rolecredate = DateTime.MinValue;
		private string gxTv_Rolecreuser = "";
		private DateTime gxTv_Roleupddate = DateTime.MinValue;
		private string gxTv_Roleupduser = "";

		public SdtRole( IGxContext context ) : base(context)
		{
			trn = new role_bc(context);
			trn.initialize();
			trn.SetSDT(this, 1);
			// SetSDT copies the component's empty mode over this one: a new SDT is an insert.
			trn.SetMode("INS");
			// Only what the caller sets afterwards counts as changed.
			ClearDirties();
		}

		/// <summary>
		/// The key goes as an object array in the order repId, roleId, the same order as the RepId
		/// and RoleId parameters of the Role cursors.
		/// </summary>
		public void Load( int repId, long roleId )
		{
			trn.LoadKey(new Object[] {repId, roleId});
		}

		public void Save( )
		{
			// Returns nothing. Unless something has changed it since, the component is still in
			// the INS mode that the constructor set.
			trn.Save();
		}

		/// <summary>
		/// Returns the same role_bc instance the SDT works through, so calls on it act on the
		/// component bound to this object.
		/// </summary>
		public IGxSilentTrn getTransaction( )
		{
			return trn;
		}

		/// <summary>
		/// Takes over the fields that were set on the given SDT.
		/// </summary>
		public void UpdateDirties( SdtRole sdt )
		{
			// Each assignment goes through this object's setter, so a copied field is marked dirty
			// here too and, if it has one, its _N flag goes to 0. If only Rolename was set on sdt,
			// only gxTpr_Rolename changes. Mode, the _Z and _N values and the Lng and Prop rows
			// are not copied.
			if ( sdt.IsDirty("Repid") ) gxTpr_Repid = sdt.gxTpr_Repid;
			if ( sdt.IsDirty("Roleid") ) gxTpr_Roleid = sdt.gxTpr_Roleid;
			if ( sdt.IsDirty("Roleguid") ) gxTpr_Roleguid = sdt.gxTpr_Roleguid;
			if ( sdt.IsDirty("Roleextid") ) gxTpr_Roleextid = sdt.gxTpr_Roleextid;
			if ( sdt.IsDirty("Rolename") ) gxTpr_Rolename = sdt.gxTpr_Rolename;
			if ( sdt.IsDirty("Roledsc") ) gxTpr_Roledsc = sdt.gxTpr_Roledsc;
			if ( sdt.IsDirty("Rolesecpolid") ) gxTpr_Rolesecpolid = sdt.gxTpr_Rolesecpolid;
			if ( sdt.IsDirty("Rolecredate") ) gxTpr_Rolecredate = sdt.gxTpr_Rolecredate;
			if ( sdt.IsDirty("Rolecreuser") ) gxTpr_Rolecreuser = sdt.gxTpr_Rolecreuser;
			if ( sdt.IsDirty("Roleupddate") ) gxTpr_Roleupddate = sdt.gxTpr_Roleupddate;
			if ( sdt.IsDirty("Roleupduser") ) gxTpr_Roleupduser = sdt.gxTpr_Roleupduser;
		}

		public string gxTpr_Mode { get; set; } = "";
		/// <summary>
		/// The names passed to SetDirty must match the ones UpdateDirties checks with IsDirty, or a
		/// set field would not be copied.
		/// </summary>
		public int gxTpr_Repid { get { return gxTv_Repid; } set { gxTv_Repid = value; SetDirty("Repid"); } }
		public long gxTpr_Roleid { get { return gxTv_Roleid; } set { gxTv_Roleid = value; SetDirty("Roleid"); } }
		public string gxTpr_Roleguid { get { return gxTv_Roleguid; } set { gxTv_Roleguid = value; SetDirty("Roleguid"); } }
		/// <summary>
		/// Setting a field that has an _N flag also sets that flag to 0, whatever the value.
		/// </summary>
		public string gxTpr_Roleextid { get { return gxTv_Roleextid; } set { gxTv_Roleextid = value; gxTpr_Roleextid_N = 0; SetDirty("Roleextid"); } }
		public string gxTpr_Rolename { get { return gxTv_Rolename; } set { gxTv_Rolename = value; gxTpr_Rolename_N = 0; SetDirty("Rolename"); } }
		public string gxTpr_Roledsc { get { return gxTv_Roledsc; } set { gxTv_Roledsc = value; gxTpr_Roledsc_N = 0; SetDirty("Roledsc"); } }
		public int gxTpr_Rolesecpolid { get { return gxTv_Rolesecpolid; } set { gxTv_Rolesecpolid = value; gxTpr_Rolesecpolid_N = 0; SetDirty("Rolesecpolid"); } }
		public DateTime gxTpr_Rolecredate { get { return gxTv_Rolecredate; } set { gxTv_Rolecredate = value; gxTpr_Rolecredate_N = 0; SetDirty("Rolecredate"); } }
		public string gxTpr_Rolecreuser { get { return gxTv_Rolecreuser; } set { gxTv_Rolecreuser = value; gxTpr_Rolecreuser_N = 0; SetDirty("Rolecreuser"); } }
		public DateTime gxTpr_Roleupddate { get { return gxTv_Roleupddate; } set { gxTv_Roleupddate = value; gxTpr_Roleupddate_N = 0; SetDirty("Roleupddate"); } }
		public string gxTpr_Roleupduser { get { return gxTv_Roleupduser; } set { gxTv_Roleupduser = value; gxTpr_Roleupduser_N = 0; SetDirty("Roleupduser"); } }
		/// <summary>
		/// Get-only and created once, so rows are added and removed in place; changing a row marks
		/// that row Modified but does not mark this object dirty.
		/// </summary>
		public GXBaseCollection<SdtRole_Language> gxTpr_Lng { get; } = new GXBaseCollection<SdtRole_Language>();
		public GXBaseCollection<SdtRole_Property> gxTpr_Prop { get; } = new GXBaseCollection<SdtRole_Property>();
		/// <summary>
		/// Plain properties: no setter in this class writes the _Z values and none of them is
		/// dirty-tracked.
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Roleid_Z { get; set; }
		public string gxTpr_Roleguid_Z { get; set; } = "";
		public string gxTpr_Roleextid_Z { get; set; } = "";
		public string gxTpr_Rolename_Z { get; set; } = "";
		public string gxTpr_Roledsc_Z { get; set; } = "";
		public int gxTpr_Rolesecpolid_Z { get; set; }
		public DateTime gxTpr_Rolecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Roleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleupduser_Z { get; set; } = "";
		/// <summary>
		/// _N flags exist only for the eight fields after Roleguid; Repid, Roleid and Roleguid have
		/// none. All start at 0.
		/// </summary>
		public short gxTpr_Roleextid_N { get; set; }
		public short gxTpr_Rolename_N { get; set; }
		public short gxTpr_Roledsc_N { get; set; }
		public short gxTpr_Rolesecpolid_N { get; set; }
		public short gxTpr_Rolecredate_N { get; set; }
		public short gxTpr_Rolecreuser_N { get; set; }
		public short gxTpr_Roleupddate_N { get; set; }
		public short gxTpr_Roleupduser_N { get; set; }
	}

	/// <summary>
	/// A language of a Role. Setting a field marks the row modified, so that it is written.
	/// </summary>
	public class SdtRole_Language : GxUserType
	{
		private string gxTv_Rolelngid = "";
		private string gxTv_Rolenamelng = "";
		private string gxTv_Roledsclng = "";

		public SdtRole_Language( IGxContext context ) : base(context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		/// <summary>
		/// Every field setter of this class sets it to 1; nothing here sets it back to 0.
		/// </summary>
		public short gxTpr_Modified { get; set; }
		public string gxTpr_Rolelngid { get { return gxTv_Rolelngid; } set { gxTv_Rolelngid = value; gxTpr_Modified = 1; } }
		public string gxTpr_Rolenamelng { get { return gxTv_Rolenamelng; } set { gxTv_Rolenamelng = value; gxTpr_Rolenamelng_N = 0; gxTpr_Modified = 1; } }
		public string gxTpr_Roledsclng { get { return gxTv_Roledsclng; } set { gxTv_Roledsclng = value; gxTpr_Roledsclng_N = 0; gxTpr_Modified = 1; } }
		public string gxTpr_Rolelngid_Z { get; set; } = "";
		public string gxTpr_Rolenamelng_Z { get; set; } = "";
		public string gxTpr_Roledsclng_Z { get; set; } = "";
		public short gxTpr_Rolenamelng_N { get; set; }
		public short gxTpr_Roledsclng_N { get; set; }
	}

	/// <summary>
	/// A property of a Role. Setting a field marks the row modified, so that it is written.
	/// </summary>
	public class SdtRole_Property : GxUserType
	{
		private string gxTv_Rolepropid = "";
		private string gxTv_Roleproptoken = "";
		private string gxTv_Rolepropvalue = "";

		public SdtRole_Property( IGxContext context ) : base(context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public short gxTpr_Modified { get; set; }
		/// <summary>
		/// Rolepropid and Roleproptoken have no _N flag; only Rolepropvalue does.
		/// </summary>
		public string gxTpr_Rolepropid { get { return gxTv_Rolepropid; } set { gxTv_Rolepropid = value; gxTpr_Modified = 1; } }
		public string gxTpr_Roleproptoken { get { return gxTv_Roleproptoken; } set { gxTv_Roleproptoken = value; gxTpr_Modified = 1; } }
		public string gxTpr_Rolepropvalue { get { return gxTv_Rolepropvalue; } set { gxTv_Rolepropvalue = value; gxTpr_Rolepropvalue_N = 0; gxTpr_Modified = 1; } }
		public string gxTpr_Rolepropid_Z { get; set; } = "";
		public string gxTpr_Roleproptoken_Z { get; set; } = "";
		public string gxTpr_Rolepropvalue_Z { get; set; } = "";
		public short gxTpr_Rolepropvalue_N { get; set; }
	}
}
