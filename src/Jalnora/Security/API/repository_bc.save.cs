/*
 * Validates, loads and writes a single Repository row whose columns live in the A-prefixed fields
 * of this partial class. Insert0J30 and Update0J30 share one pipeline: BeforeValidate,
 * CheckExtendedTable0J30 (foreign keys, GUID, required name, allowed values),
 * CheckOptimisticConcurrency0J30, the write statement, then ProcessLevel and EndLevel. Each
 * failure adds a message to GX_msglist and sets AnyError to 1, and each later stage runs only
 * while AnyError is still 0. getEqualNoModal picks insert or update mode from whether the key
 * exists and then loads the row through getByPrimaryKey. Statements go through pr_default by
 * number, with status 101 meaning no row, 103 a locked row and 1 a duplicate key.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Http;
using EldeRen.Http.Client;
using EldeRen.Procedure;
using EldeRen.Utils;
using EldeRen.Web.Security;

namespace Jalnora.Security.API
{
	/// <summary>
	/// repository_bc
	/// </summary>
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		#region Validate/Check routines
		/// <summary>
		/// Runs every check on the current field values and does not stop at the first failure, so
		/// one call can add several messages. Each failure sets AnyError to 1. standaloneModal runs
		/// before any lookup.
		/// </summary>
		protected void CheckExtendedTable0J30( )
		{
			standaloneModal( ) ;
			/* Using cursor BC000J10 */
			pr_default.execute(8, new Object[] {A1RepId, n367RepDefRoleId, A367RepDefRoleId});
			// Status 101 means no matching role row was found. A missing row is only an error when
			// both the repository id and the role id are nonzero, because zero in either counts as
			// no reference. Example: RepId 5 with role 0 passes, but RepId 5 with role 12 and no
			// matching row adds ForeignKeyNotFound against REPID.
			if ( (pr_default.getStatus(8) == 101) )
			{
				if ( ! ( ( 0 == A1RepId ) || ( 0 == A367RepDefRoleId ) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1 ;
				}
			}
			pr_default.close(8);
			/* Using cursor BC000J11 */
			pr_default.execute(9, new Object[] {A1RepId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId});
			// Same rule as the default role check, applied to the device role id. Zero in either
			// id skips the error.
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( ( 0 == A1RepId ) || ( 0 == A1044RepAnoUserSDRoleId ) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Device Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1 ;
				}
			}
			pr_default.close(9);
			/* Using cursor BC000J12 */
			pr_default.execute(10, new Object[] {A1RepId, n202RepDefAutTypeName, A202RepDefAutTypeName});
			// For the authentication type the key is a string, so an empty or all-space name
			// (after RTrim) counts as no reference instead of zero.
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! ( ( 0 == A1RepId ) || String.IsNullOrEmpty(StringUtil.RTrim( A202RepDefAutTypeName)) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository Default Authentication Name", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1 ;
				}
			}
			pr_default.close(10);
			/* Using cursor BC000J13 */
			pr_default.execute(11, new Object[] {A1RepId, n208RepDefSecPolId, A208RepDefSecPolId});
			// Same zero rule for the default security policy reference. The message names
			// GAMRepSecPol.
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( ( 0 == A1RepId ) || ( 0 == A208RepDefSecPolId ) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRepSecPol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1 ;
				}
			}
			pr_default.close(11);
			/* Using cursor BC000J15 */
			pr_default.execute(13, new Object[] {A285RepGUID, A1RepId});
			// This test is the reverse of the lookups above: a found row is the failure. Any
			// status other than 101 for this GUID and id adds GXM_1004 for GUID.
			if ( (pr_default.getStatus(13) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1 ;
			}
			pr_default.close(13);
			// The name is required: it fails when the current name is blank after right-trimming,
			// so a name of only spaces is rejected.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A446RepName)) )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,178), 1, "");
				AnyError = 1 ;
			}
			// StrCmp must match one of the three listed values. Anything else, including an empty
			// value, adds OutOfRange with no field name attached.
			if ( ! ( ( StringUtil.StrCmp(A993RepUserIdentification, "name") == 0 ) || ( StringUtil.StrCmp(A993RepUserIdentification, "email") == 0 ) || ( StringUtil.StrCmp(A993RepUserIdentification, "namema") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Repository user identification by", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1 ;
			}
			// The audit level accepts None, Minimum or Detail. Session statistics below also
			// accepts Full.
			if ( ! ( ( StringUtil.StrCmp(A206RepGenAud, "None") == 0 ) || ( StringUtil.StrCmp(A206RepGenAud, "Minimum") == 0 ) || ( StringUtil.StrCmp(A206RepGenAud, "Detail") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate auditory", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1 ;
			}
			if ( ! ( ( StringUtil.StrCmp(A282RepGenSesSta, "None") == 0 ) || ( StringUtil.StrCmp(A282RepGenSesSta, "Minimum") == 0 ) || ( StringUtil.StrCmp(A282RepGenSesSta, "Detail") == 0 ) || ( StringUtil.StrCmp(A282RepGenSesSta, "Full") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Generate session statistics", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1 ;
			}
			// The activation method is stored as a single letter and must be A, U or D.
			if ( ! ( ( StringUtil.StrCmp(A204RepUserActType, "A") == 0 ) || ( StringUtil.StrCmp(A204RepUserActType, "U") == 0 ) || ( StringUtil.StrCmp(A204RepUserActType, "D") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User activation method", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1 ;
			}
			// The remember-me type must be one of four values: None, Login, Auth or Both.
			if ( ! ( ( StringUtil.StrCmp(A308RepUserRemMeType, "None") == 0 ) || ( StringUtil.StrCmp(A308RepUserRemMeType, "Login") == 0 ) || ( StringUtil.StrCmp(A308RepUserRemMeType, "Auth") == 0 ) || ( StringUtil.StrCmp(A308RepUserRemMeType, "Both") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "User remember me type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1 ;
			}
		}

		/// <summary>
		/// Closes the four foreign-key lookups, 8 to 11. Insert0J30 and Update0J30 call this as
		/// their last step on every path, including early errors. The GUID lookup 13 is closed
		/// inside the check itself.
		/// </summary>
		protected void CloseExtendedTableCursors0J30( )
		{
			pr_default.close(8);
			pr_default.close(9);
			pr_default.close(10);
			pr_default.close(11);
		}

		/// <summary>
		/// Has an empty body, so nothing is enabled or disabled here.
		/// </summary>
		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether a row exists for A1RepId and sets RcdFound30 to 1 or 0. It loads no
		/// columns, which lets getEqualNoModal choose a mode before the full read.
		/// </summary>
		protected void GetKey0J30( )
		{
			/* Using cursor BC000J16 */
			pr_default.execute(14, new Object[] {A1RepId});
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound30 = 1 ;
			}
			else
			{
				RcdFound30 = 0 ;
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Reads the row for A1RepId and copies every column into the A fields along with their n
		/// null flags. It then records the key, runs standaloneModal and Load0J30 under DSP mode,
		/// and restores the caller's mode from sMode30. If the row is missing, or Load0J30 raises
		/// an error, RcdFound30 ends at 0 and the non-key fields are reset.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000J9 */
			pr_default.execute(7, new Object[] {A1RepId});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Runs before the columns are copied, while the A fields still hold the caller's
				// values.
				ZM0J30( 46) ;
				RcdFound30 = 1 ;
				A285RepGUID = BC000J9_A285RepGUID[0] ;
				A200RepVer = BC000J9_A200RepVer[0] ;
				A201RepUpg = BC000J9_A201RepUpg[0] ;
				A438RepNameSpace = BC000J9_A438RepNameSpace[0] ;
				A446RepName = BC000J9_A446RepName[0] ;
				A225RepDsc = BC000J9_A225RepDsc[0] ;
				// Each nullable column comes with an n flag copied beside it. Insert and Update
				// pass value and flag as a pair, so both must stay in step.
				n225RepDsc = BC000J9_n225RepDsc[0] ;
				A993RepUserIdentification = BC000J9_A993RepUserIdentification[0] ;
				A908RepAllowOauthAccess = BC000J9_A908RepAllowOauthAccess[0] ;
				A206RepGenAud = BC000J9_A206RepGenAud[0] ;
				A282RepGenSesSta = BC000J9_A282RepGenSesSta[0] ;
				A738RepUserEmailUnique = BC000J9_A738RepUserEmailUnique[0] ;
				A994RepKeepSesOnlyOriIP = BC000J9_A994RepKeepSesOnlyOriIP[0] ;
				A204RepUserActType = BC000J9_A204RepUserActType[0] ;
				A205RepUserActTimeOut = BC000J9_A205RepUserActTimeOut[0] ;
				A308RepUserRemMeType = BC000J9_A308RepUserRemMeType[0] ;
				A280RepUserRemMeTimeOut = BC000J9_A280RepUserRemMeTimeOut[0] ;
				A501RepUserRecPwdKeyTimeOut = BC000J9_A501RepUserRecPwdKeyTimeOut[0] ;
				A284RepUserChrMinLog = BC000J9_A284RepUserChrMinLog[0] ;
				A547RepUserAttLogLockUser = BC000J9_A547RepUserAttLogLockUser[0] ;
				A548RepUserAttLogLockSession = BC000J9_A548RepUserAttLogLockSession[0] ;
				A1038RepUserSessionCacheTimeout = BC000J9_A1038RepUserSessionCacheTimeout[0] ;
				A722RepUserEmailSecAdm = BC000J9_A722RepUserEmailSecAdm[0] ;
				n722RepUserEmailSecAdm = BC000J9_n722RepUserEmailSecAdm[0] ;
				A723RepUserTimeToUnblock = BC000J9_A723RepUserTimeToUnblock[0] ;
				A288RepCanRegUser = BC000J9_A288RepCanRegUser[0] ;
				A309RepGiveAnoSes = BC000J9_A309RepGiveAnoSes[0] ;
				A366RepAnoUserGUID = BC000J9_A366RepAnoUserGUID[0] ;
				n366RepAnoUserGUID = BC000J9_n366RepAnoUserGUID[0] ;
				A519RepUserReqPwd = BC000J9_A519RepUserReqPwd[0] ;
				A520RepUserReqEmail = BC000J9_A520RepUserReqEmail[0] ;
				A521RepUserReqFirstName = BC000J9_A521RepUserReqFirstName[0] ;
				A522RepUserReqLastName = BC000J9_A522RepUserReqLastName[0] ;
				A523RepUserReqBir = BC000J9_A523RepUserReqBir[0] ;
				A524RepUserReqGen = BC000J9_A524RepUserReqGen[0] ;
				A525RepUserReqPhone = BC000J9_A525RepUserReqPhone[0] ;
				A526RepUserReqAddress = BC000J9_A526RepUserReqAddress[0] ;
				A527RepUserReqCity = BC000J9_A527RepUserReqCity[0] ;
				A528RepUserReqState = BC000J9_A528RepUserReqState[0] ;
				A529RepUserReqCountry = BC000J9_A529RepUserReqCountry[0] ;
				A530RepUserReqPostCode = BC000J9_A530RepUserReqPostCode[0] ;
				A531RepUserReqLng = BC000J9_A531RepUserReqLng[0] ;
				A532RepUserReqTimeZone = BC000J9_A532RepUserReqTimeZone[0] ;
				A533RepUserReqPhoto = BC000J9_A533RepUserReqPhoto[0] ;
				A404RepCreDate = BC000J9_A404RepCreDate[0] ;
				A405RepCreUser = BC000J9_A405RepCreUser[0] ;
				A406RepUpdDate = BC000J9_A406RepUpdDate[0] ;
				A407RepUpdUser = BC000J9_A407RepUpdUser[0] ;
				A1RepId = BC000J9_A1RepId[0] ;
				A367RepDefRoleId = BC000J9_A367RepDefRoleId[0] ;
				n367RepDefRoleId = BC000J9_n367RepDefRoleId[0] ;
				A1044RepAnoUserSDRoleId = BC000J9_A1044RepAnoUserSDRoleId[0] ;
				n1044RepAnoUserSDRoleId = BC000J9_n1044RepAnoUserSDRoleId[0] ;
				A202RepDefAutTypeName = BC000J9_A202RepDefAutTypeName[0] ;
				n202RepDefAutTypeName = BC000J9_n202RepDefAutTypeName[0] ;
				A208RepDefSecPolId = BC000J9_A208RepDefSecPolId[0] ;
				n208RepDefSecPolId = BC000J9_n208RepDefSecPolId[0] ;
				// Records the loaded key as O1RepId and Z1RepId, the values this row is compared
				// against later.
				O1RepId = A1RepId;
				Z1RepId = A1RepId;
				sMode30 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0J30( ) ;
				// A load error downgrades the result to not found and clears the non-key fields,
				// so partly loaded values are not left behind.
				if ( AnyError == 1 )
				{
					RcdFound30 = 0 ;
					InitializeNonKey0J30( ) ;
				}
				Gx_mode = sMode30 ;
			}
			else
			{
				// The not-found branch still runs standaloneModal under DSP and then restores the
				// mode, so both branches leave Gx_mode as the caller set it.
				RcdFound30 = 0 ;
				InitializeNonKey0J30( ) ;
				sMode30 = Gx_mode ;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode30 ;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Sets Gx_mode to INS when no row has this key and to UPD when one exists, then loads.
		/// Example: a missing RepId 7 leaves mode INS and the non-key fields reset.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0J30( ) ;
			if ( RcdFound30 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs CONFIRM_0J0 and then always resets IsConfirmed to 0, whatever the outcome.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0J0( ) ;
			IsConfirmed = 0;
		}

		/// <summary>
		/// Update uses the same confirmation step as insert.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Delete also uses the insert confirmation step.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Skipped in INS mode, because there is no stored row to compare. Otherwise it rereads the
		/// row and compares every Z field (the values seen when the row was read) with what is
		/// stored now. Status 103 reports the row as locked. A missing row or any difference
		/// reports RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency0J30( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor BC000J8 */
				pr_default.execute(6, new Object[] {A1RepId});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
					AnyError = 1 ;
				}
				else
				{
					// Gx_longc gathers differences across the batches of comparisons below. The
					// final test combines it with the four reference columns and raises the single
					// change message.
					Gx_longc = false;
					// Status 101 means the row no longer exists, and that is treated as changed
					// too.
					if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z285RepGUID, BC000J8_A285RepGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z200RepVer, BC000J8_A200RepVer[0]) != 0 ) || ( StringUtil.StrCmp(Z201RepUpg, BC000J8_A201RepUpg[0]) != 0 ) || ( StringUtil.StrCmp(Z438RepNameSpace, BC000J8_A438RepNameSpace[0]) != 0 ) || ( StringUtil.StrCmp(Z446RepName, BC000J8_A446RepName[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( StringUtil.StrCmp(Z225RepDsc, BC000J8_A225RepDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z993RepUserIdentification, BC000J8_A993RepUserIdentification[0]) != 0 ) || ( Z908RepAllowOauthAccess != BC000J8_A908RepAllowOauthAccess[0] ) || ( StringUtil.StrCmp(Z206RepGenAud, BC000J8_A206RepGenAud[0]) != 0 ) || ( StringUtil.StrCmp(Z282RepGenSesSta, BC000J8_A282RepGenSesSta[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( Z738RepUserEmailUnique != BC000J8_A738RepUserEmailUnique[0] ) || ( Z994RepKeepSesOnlyOriIP != BC000J8_A994RepKeepSesOnlyOriIP[0] ) || ( StringUtil.StrCmp(Z204RepUserActType, BC000J8_A204RepUserActType[0]) != 0 ) || ( Z205RepUserActTimeOut != BC000J8_A205RepUserActTimeOut[0] ) || ( StringUtil.StrCmp(Z308RepUserRemMeType, BC000J8_A308RepUserRemMeType[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( Z280RepUserRemMeTimeOut != BC000J8_A280RepUserRemMeTimeOut[0] ) || ( Z501RepUserRecPwdKeyTimeOut != BC000J8_A501RepUserRecPwdKeyTimeOut[0] ) || ( Z284RepUserChrMinLog != BC000J8_A284RepUserChrMinLog[0] ) || ( Z547RepUserAttLogLockUser != BC000J8_A547RepUserAttLogLockUser[0] ) || ( Z548RepUserAttLogLockSession != BC000J8_A548RepUserAttLogLockSession[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( Z1038RepUserSessionCacheTimeout != BC000J8_A1038RepUserSessionCacheTimeout[0] ) || ( StringUtil.StrCmp(Z722RepUserEmailSecAdm, BC000J8_A722RepUserEmailSecAdm[0]) != 0 ) || ( Z723RepUserTimeToUnblock != BC000J8_A723RepUserTimeToUnblock[0] ) || ( Z288RepCanRegUser != BC000J8_A288RepCanRegUser[0] ) || ( Z309RepGiveAnoSes != BC000J8_A309RepGiveAnoSes[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( StringUtil.StrCmp(Z366RepAnoUserGUID, BC000J8_A366RepAnoUserGUID[0]) != 0 ) || ( Z519RepUserReqPwd != BC000J8_A519RepUserReqPwd[0] ) || ( Z520RepUserReqEmail != BC000J8_A520RepUserReqEmail[0] ) || ( Z521RepUserReqFirstName != BC000J8_A521RepUserReqFirstName[0] ) || ( Z522RepUserReqLastName != BC000J8_A522RepUserReqLastName[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( Z523RepUserReqBir != BC000J8_A523RepUserReqBir[0] ) || ( Z524RepUserReqGen != BC000J8_A524RepUserReqGen[0] ) || ( Z525RepUserReqPhone != BC000J8_A525RepUserReqPhone[0] ) || ( Z526RepUserReqAddress != BC000J8_A526RepUserReqAddress[0] ) || ( Z527RepUserReqCity != BC000J8_A527RepUserReqCity[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( Z528RepUserReqState != BC000J8_A528RepUserReqState[0] ) || ( Z529RepUserReqCountry != BC000J8_A529RepUserReqCountry[0] ) || ( Z530RepUserReqPostCode != BC000J8_A530RepUserReqPostCode[0] ) || ( Z531RepUserReqLng != BC000J8_A531RepUserReqLng[0] ) || ( Z532RepUserReqTimeZone != BC000J8_A532RepUserReqTimeZone[0] ) )
					{
						Gx_longc = true;
					}
					if ( ( Z533RepUserReqPhoto != BC000J8_A533RepUserReqPhoto[0] ) || ( Z404RepCreDate != BC000J8_A404RepCreDate[0] ) || ( StringUtil.StrCmp(Z405RepCreUser, BC000J8_A405RepCreUser[0]) != 0 ) || ( Z406RepUpdDate != BC000J8_A406RepUpdDate[0] ) || ( StringUtil.StrCmp(Z407RepUpdUser, BC000J8_A407RepUpdUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z367RepDefRoleId != BC000J8_A367RepDefRoleId[0] ) || ( Z1044RepAnoUserSDRoleId != BC000J8_A1044RepAnoUserSDRoleId[0] ) || ( StringUtil.StrCmp(Z202RepDefAutTypeName, BC000J8_A202RepDefAutTypeName[0]) != 0 ) || ( Z208RepDefSecPolId != BC000J8_A208RepDefSecPolId[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Repository"}), "RecordWasChanged", 1, "");
						AnyError = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only if AnyError is still 0. ZM0J30(0) runs just before the concurrency
		/// check. When that check fails, Load0J30 runs instead of the insert. EndLevel0J30 runs
		/// whenever validation passed, even if a later stage failed.
		/// </summary>
		protected void Insert0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J30( 0) ;
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J17 */
							pr_default.execute(15, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, A1RepId, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId});
							pr_default.close(15);
							// The Repository cache is marked updated right after the statement and
							// before its status is read. It is therefore marked even when the
							// insert is rejected as a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("Repository");
							// Status 1 is reported as DuplicatePrimaryKey, meaning a row with this
							// key already exists.
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1 ;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0J30( ) ;
									if ( AnyError == 0 )
									{
										// The success message is added with level 0, while errors
										// use 1, so it is not counted as a failure.
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0J30 sets an error. An unexpected-error
							// message is added on top of whatever that step reported.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1 ;
						}
					}
				}
				else
				{
					Load0J30( ) ;
				}
				EndLevel0J30( ) ;
			}
			CloseExtendedTableCursors0J30( ) ;
		}

		/// <summary>
		/// Follows the same stages as Insert0J30 but does not call ZM0J30(0), and it does not
		/// reload after a failed concurrency check. The statement receives A1RepId last, as the key
		/// of the row to change.
		/// </summary>
		protected void Update0J30( )
		{
			BeforeValidate0J30( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J30( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J30( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J30( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J30( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J18 */
							pr_default.execute(16, new Object[] {A285RepGUID, A200RepVer, A201RepUpg, A438RepNameSpace, A446RepName, n225RepDsc, A225RepDsc, A993RepUserIdentification, A908RepAllowOauthAccess, A206RepGenAud, A282RepGenSesSta, A738RepUserEmailUnique, A994RepKeepSesOnlyOriIP, A204RepUserActType, A205RepUserActTimeOut, A308RepUserRemMeType, A280RepUserRemMeTimeOut, A501RepUserRecPwdKeyTimeOut, A284RepUserChrMinLog, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, A1038RepUserSessionCacheTimeout, n722RepUserEmailSecAdm, A722RepUserEmailSecAdm, A723RepUserTimeToUnblock, A288RepCanRegUser, A309RepGiveAnoSes, n366RepAnoUserGUID, A366RepAnoUserGUID, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, n367RepDefRoleId, A367RepDefRoleId, n1044RepAnoUserSDRoleId, A1044RepAnoUserSDRoleId, n202RepDefAutTypeName, A202RepDefAutTypeName, n208RepDefSecPolId, A208RepDefSecPolId, A1RepId});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("Repository");
							// Status 103 means the row is locked and could not be updated.
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Repository"}), "RecordIsLocked", 1, "");
								AnyError = 1 ;
							}
							// Has an empty body and runs even after a lock error, between the
							// statement and the error test.
							DeferredUpdate0J30( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0J30( ) ;
									if ( AnyError == 0 )
									{
										// After a successful update, the saved row is read back
										// into the fields before the success message is added.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									}
								}
							}
							else
							{
								// Also reached after the lock error above. A locked row therefore
								// produces two messages: RecordIsLocked and GXM_unexp.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1 ;
							}
						}
					}
				}
				EndLevel0J30( ) ;
			}
			CloseExtendedTableCursors0J30( ) ;
		}

		/// <summary>
		/// Has an empty body. Update0J30 calls it right after the update statement, before
		/// ProcessLevel0J30.
		/// </summary>
		protected void DeferredUpdate0J30( )
		{
		}

		#endregion
	}
}
