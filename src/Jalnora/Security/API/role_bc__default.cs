/*
 * Defines the SQL that role_bc runs on the "Default" store and, for each statement, how its
 * parameters are bound and its row read. getCursors builds the statement table once into a static
 * array and wraps each entry in a Cursor. getResults and setParameters then choose, by cursor
 * number, which buffer or parameter positions are null flags rather than values. A cursor's number
 * is its index in that table, so the array, both switches and role_bc's calls must agree:
 * inserting a statement shifts every later number.
 */
using System;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;

namespace Jalnora.Security.API
{
	/// <summary>
	/// Cursors of the "Default" store, by the number that role_bc runs them with. The reads
	/// "locked for update" fail with status 103 while another transaction holds the row.
	/// </summary>
	public class role_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled on first use.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return Array.ConvertAll(def, d => new Cursor(d));
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// With propertyKey appended, all of RepId, RoleId, RolePropId and RolePropToken
				// are in the WHERE clause.
				const string property = "SELECT RoleId, RolePropId, RolePropToken, RolePropValue, RepId FROM RoleProp WHERE RepId = @p1 AND RoleId = @p2";
				const string propertyKey = " AND RolePropId = @p3 AND RolePropToken = @p4";
				const string language = "SELECT RoleId, RoleLngId, RoleNameLng, RoleDscLng, RepId FROM RoleLng WHERE RepId = @p1 AND RoleId = @p2";
				const string languageKey = " AND RoleLngId = @p3";
				const string role = "SELECT RoleId, RoleGUID, RoleExtId, RoleName, RoleDsc, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser, RepId, RoleSecPolId FROM Role WHERE RepId = @p1 AND RoleId = @p2";
				// NOWAIT makes PostgreSQL fail the read at once when the row is locked, rather
				// than wait.
				const string locked = " FOR UPDATE NOWAIT";
				const string repository = "SELECT RepId FROM Repository WHERE RepId = @p1";
				// Index map: 0-5 read one property, language and role row, each locked then
				// unlocked; 6-7 check the repository and security policy; 9 finds another role
				// with the same GUID; 11-13 write the role; 14-23 look for rows elsewhere naming
				// this role; 26-29 and 32-35 check and write one language or property; 30 and 36
				// list all of them in key order.
				def= new CursorDef[] {
					new CursorDef(property + propertyKey + locked),
					new CursorDef(property + propertyKey),
					new CursorDef(language + languageKey + locked),
					new CursorDef(language + languageKey),
					new CursorDef(role + locked),
					new CursorDef(role),
					new CursorDef(repository),
					new CursorDef("SELECT RepId FROM SecurityPolicy WHERE RepId = @p1 AND SecPolId = @p2"),
					new CursorDef(role),
					new CursorDef("SELECT RepId FROM Role WHERE RepId = @p1 AND RoleGUID = @p2 AND NOT (RepId = @p3 AND RoleId = @p4)"),
					new CursorDef("SELECT RepId, RoleId FROM Role WHERE RepId = @p1 AND RoleId = @p2"),
					new CursorDef("INSERT INTO Role (RoleId, RoleGUID, RoleExtId, RoleName, RoleDsc, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser, RepId, RoleSecPolId) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)"),
					new CursorDef("UPDATE Role SET RoleGUID = @p1, RoleExtId = @p2, RoleName = @p3, RoleDsc = @p4, RoleCreDate = @p5, RoleCreUser = @p6, RoleUpdDate = @p7, RoleUpdUser = @p8, RoleSecPolId = @p9 WHERE RepId = @p10 AND RoleId = @p11"),
					new CursorDef("DELETE FROM Role WHERE RepId = @p1 AND RoleId = @p2"),
					new CursorDef(repository + " AND RepAnoUserSDRoleId = @p2"),
					new CursorDef(repository + " AND RepDefRoleId = @p2"),
					new CursorDef("SELECT RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken FROM RoleAppPermission WHERE RepId = @p1 AND RoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT UserGUID, RepId, UserMemRoleRoleId FROM UserMemRole WHERE RepId = @p1 AND UserMemRoleRoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId FROM UserMemAppRole WHERE RepId = @p1 AND UserMemAppRoleRoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT UserGUID, RepId FROM UserRepository WHERE RepId = @p1 AND UserRepRoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT RepId, AppRoleAppId, AppRoleRoleId FROM AppRole WHERE RepId = @p1 AND AppRoleRoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT RepId, RoleId, AppTypeId, AppTypePrmId FROM RoleAppTypePermission WHERE RepId = @p1 AND RoleId = @p2 LIMIT 1"),
					new CursorDef("SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM RoleMemRole WHERE RepId = @p1 AND RoleMemRoleChild = @p2 LIMIT 1"),
					new CursorDef("SELECT RepId, RoleMemRoleParent, RoleMemRoleChild FROM RoleMemRole WHERE RepId = @p1 AND RoleMemRoleParent = @p2 LIMIT 1"),
					new CursorDef(role),
					new CursorDef(language + languageKey),
					new CursorDef("SELECT RepId, RoleId, RoleLngId FROM RoleLng WHERE RepId = @p1 AND RoleId = @p2 AND RoleLngId = @p3"),
					new CursorDef("INSERT INTO RoleLng (RoleId, RoleLngId, RoleNameLng, RoleDscLng, RepId) VALUES (@p1, @p2, @p3, @p4, @p5)"),
					new CursorDef("UPDATE RoleLng SET RoleNameLng = @p1, RoleDscLng = @p2 WHERE RepId = @p3 AND RoleId = @p4 AND RoleLngId = @p5"),
					new CursorDef("DELETE FROM RoleLng WHERE RepId = @p1 AND RoleId = @p2 AND RoleLngId = @p3"),
					new CursorDef(language + " ORDER BY RoleLngId"),
					new CursorDef(property + propertyKey),
					new CursorDef("SELECT RepId, RoleId, RolePropId, RolePropToken FROM RoleProp WHERE RepId = @p1 AND RoleId = @p2" + propertyKey),
					new CursorDef("INSERT INTO RoleProp (RoleId, RolePropId, RolePropToken, RolePropValue, RepId) VALUES (@p1, @p2, @p3, @p4, @p5)"),
					new CursorDef("UPDATE RoleProp SET RolePropValue = @p1 WHERE RepId = @p2 AND RoleId = @p3 AND RolePropId = @p4 AND RolePropToken = @p5"),
					new CursorDef("DELETE FROM RoleProp WHERE RepId = @p1 AND RoleId = @p2" + propertyKey),
					new CursorDef(property + " ORDER BY RolePropId, RolePropToken"),
					new CursorDef(repository)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 1 :
				case 31 :
				case 36 :
					// Property rows: buffer 4 is the null flag of RolePropValue in buffer 3, so
					// five columns fill six buffers: RoleId, RolePropId, RolePropToken,
					// RolePropValue, its flag, RepId.
					ReadResults(rslt, buf, 4);
					return;
				case 2 :
				case 3 :
				case 25 :
				case 30 :
					// Language rows: buffers 3 and 5 flag RoleNameLng and RoleDscLng, giving seven
					// buffers for five columns.
					ReadResults(rslt, buf, 3, 5);
					return;
				case 4 :
				case 5 :
				case 8 :
				case 24 :
					// Role rows: eleven columns and eight flags, one after each of RoleExtId,
					// RoleName, RoleDsc, RoleCreDate, RoleCreUser, RoleUpdDate, RoleUpdUser and
					// RoleSecPolId, the same fields that have _N flags in SdtRole. Buffer 18 is
					// the last and flags RoleSecPolId in buffer 17.
					ReadResults(rslt, buf, 3, 5, 7, 9, 11, 13, 15, 18);
					return;
				default :
					// All other reads take no null flags: one buffer per column.
					ReadResults(rslt, buf);
					return;
			}
		}

		public override void setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			// In parameters a flag comes before its value and the pair fills one @p place, the
			// reverse of the read side, where the flag follows.
			switch ( cursor )
			{
				case 7 :
					// SecurityPolicy check: parms[1] flags parms[2], so a null RoleSecPolId binds
					// @p2 as NULL.
					BindParameters(stmt, parms, 1);
					return;
				case 11 :
					// Role insert: nineteen values bind to @p1 through @p11; for example, parms 17
					// and 18 give the flag and value of RoleSecPolId for @p11.
					BindParameters(stmt, parms, 2, 4, 6, 8, 10, 12, 14, 17);
					return;
				case 12 :
					// Role update: the same eight flagged fields as the insert, but the key comes
					// last, RepId and RoleId as parms 17 and 18 for @p10 and @p11.
					BindParameters(stmt, parms, 1, 3, 5, 7, 9, 11, 13, 15);
					return;
				case 27 :
					// RoleLng insert: the flags at 2 and 4 belong to RoleNameLng and RoleDscLng.
					BindParameters(stmt, parms, 2, 4);
					return;
				case 28 :
					// RoleLng update: the two flagged values come first, so their flags are parms
					// 0 and 2.
					BindParameters(stmt, parms, 0, 2);
					return;
				case 33 :
					// RoleProp insert: parms 3 flags RolePropValue for @p4.
					BindParameters(stmt, parms, 3);
					return;
				case 34 :
					// RoleProp update: parms 0 flags the new RolePropValue for @p1.
					BindParameters(stmt, parms, 0);
					return;
				default :
					BindParameters(stmt, parms);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "Default";
		}
	}

}
