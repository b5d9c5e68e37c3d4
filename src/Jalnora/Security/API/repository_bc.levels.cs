/*
 * Reads and writes a repository record and two kinds of child rows through numbered cursors on
 * pr_default: the repository row itself, its per-language name and description rows keyed by RepId
 * and RepLngId, and its property rows keyed by RepId, RepPropId and RepPropToken. For each child
 * table a key lookup copies stored values into A fields and snapshots them into Z fields. An
 * insert or update then validates, compares the Z snapshot with the stored row for optimistic
 * concurrency, runs the write cursor and flags the table as updated in the smart cache. All
 * methods share the cursor set, the Gx_mode string and the AnyError flag, and most later steps are
 * guarded by AnyError == 0.
 */
using System;
using System.Xml.Serialization;
using EldeRen.Data;
using EldeRen.Application;
using EldeRen.Services;
using EldeRen.Encryption;
using EldeRen.Http.Client;
using EldeRen.Http.Server;
using EldeRen.Http;
using EldeRen.Mail;
using EldeRen.Printer;
using EldeRen.Procedure;
using EldeRen.Resources;
using EldeRen.Utils;
using EldeRen.Xml;
using System.EnterpriseServices;
using System.Web.Services.Protocols;
using EldeRen.Metadata;
using EldeRen.Cryptography;
using Jalnora.Security.API.Common;
using GxClasses.Web;
namespace Jalnora.Security.API
{
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Opens cursor 44 for the repository whose id is in A1RepId and copies the first returned
		/// row into the A fields. The caller then calls ScanKeyNext0J30 while RcdFound30 is 1, and
		/// ScanKeyEnd0J30 to release cursor 44, which all three share.
		/// </summary>
		public void ScanKeyStart0J30( )
		{
         /* Using cursor BC000J46 */
         pr_default.execute(44, new Object[] {A1RepId});
         // Cleared before the status test, so a scan with no matching row reports 0.
         RcdFound30 = 0 ;
         // Status 101 is the no-row result throughout this code: every branch that sees it sets
         // the found flag to 0.
         if ( (pr_default.getStatus(44) != 101) )
         {
            RcdFound30 = 1 ;
            A285RepGUID = BC000J46_A285RepGUID[0] ;
            A200RepVer = BC000J46_A200RepVer[0] ;
            A201RepUpg = BC000J46_A201RepUpg[0] ;
            A438RepNameSpace = BC000J46_A438RepNameSpace[0] ;
            A446RepName = BC000J46_A446RepName[0] ;
            A225RepDsc = BC000J46_A225RepDsc[0] ;
            // Each n-prefixed field is copied together with the A field before it; the write
            // cursors receive the same pairs, with the n value placed ahead of its A value.
            n225RepDsc = BC000J46_n225RepDsc[0] ;
            A993RepUserIdentification = BC000J46_A993RepUserIdentification[0] ;
            A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0] ;
            A206RepGenAud = BC000J46_A206RepGenAud[0] ;
            A282RepGenSesSta = BC000J46_A282RepGenSesSta[0] ;
            A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0] ;
            A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0] ;
            A204RepUserActType = BC000J46_A204RepUserActType[0] ;
            A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0] ;
            A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0] ;
            A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0] ;
            A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0] ;
            A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0] ;
            A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0] ;
            A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0] ;
            A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0] ;
            A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0] ;
            n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0] ;
            A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0] ;
            A288RepCanRegUser = BC000J46_A288RepCanRegUser[0] ;
            A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0] ;
            A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0] ;
            n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0] ;
            A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0] ;
            A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0] ;
            A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0] ;
            A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0] ;
            A523RepUserReqBir = BC000J46_A523RepUserReqBir[0] ;
            A524RepUserReqGen = BC000J46_A524RepUserReqGen[0] ;
            A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0] ;
            A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0] ;
            A527RepUserReqCity = BC000J46_A527RepUserReqCity[0] ;
            A528RepUserReqState = BC000J46_A528RepUserReqState[0] ;
            A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0] ;
            A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0] ;
            A531RepUserReqLng = BC000J46_A531RepUserReqLng[0] ;
            A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0] ;
            A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0] ;
            A404RepCreDate = BC000J46_A404RepCreDate[0] ;
            A405RepCreUser = BC000J46_A405RepCreUser[0] ;
            A406RepUpdDate = BC000J46_A406RepUpdDate[0] ;
            A407RepUpdUser = BC000J46_A407RepUpdUser[0] ;
            // The key is also taken from the row, so A1RepId ends up holding the stored value
            // rather than only the input parameter.
            A1RepId = BC000J46_A1RepId[0] ;
            A367RepDefRoleId = BC000J46_A367RepDefRoleId[0] ;
            n367RepDefRoleId = BC000J46_n367RepDefRoleId[0] ;
            A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0] ;
            n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0] ;
            A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0] ;
            n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0] ;
            A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0] ;
            n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0] ;
         }
      }

      /// <summary>
      /// Advances cursor 44 and reloads the A fields. Resetting RcdFound30 first means that once
      /// the cursor is exhausted the flag stays 0 and the caller's loop ends.
      /// </summary>
      protected void ScanKeyNext0J30( )
      {
         pr_default.readNext(44);
         RcdFound30 = 0 ;
         ScanKeyLoad0J30( ) ;
      }

      protected void ScanKeyLoad0J30( )
      {
         // The mode is switched to DSP only while the fields are copied, then restored at the end,
         // so the caller's mode is the same after the call.
         sMode30 = Gx_mode ;
         Gx_mode = "DSP" ;
         if ( (pr_default.getStatus(44) != 101) )
         {
            RcdFound30 = 1 ;
            A285RepGUID = BC000J46_A285RepGUID[0] ;
            A200RepVer = BC000J46_A200RepVer[0] ;
            A201RepUpg = BC000J46_A201RepUpg[0] ;
            A438RepNameSpace = BC000J46_A438RepNameSpace[0] ;
            A446RepName = BC000J46_A446RepName[0] ;
            A225RepDsc = BC000J46_A225RepDsc[0] ;
            n225RepDsc = BC000J46_n225RepDsc[0] ;
            A993RepUserIdentification = BC000J46_A993RepUserIdentification[0] ;
            A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0] ;
            A206RepGenAud = BC000J46_A206RepGenAud[0] ;
            A282RepGenSesSta = BC000J46_A282RepGenSesSta[0] ;
            A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0] ;
            A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0] ;
            A204RepUserActType = BC000J46_A204RepUserActType[0] ;
            A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0] ;
            A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0] ;
            A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0] ;
            A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0] ;
            A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0] ;
            A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0] ;
            A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0] ;
            A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0] ;
            A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0] ;
            n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0] ;
            A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0] ;
            A288RepCanRegUser = BC000J46_A288RepCanRegUser[0] ;
            A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0] ;
            A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0] ;
            n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0] ;
            A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0] ;
            A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0] ;
            A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0] ;
            A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0] ;
            A523RepUserReqBir = BC000J46_A523RepUserReqBir[0] ;
            A524RepUserReqGen = BC000J46_A524RepUserReqGen[0] ;
            A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0] ;
            A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0] ;
            A527RepUserReqCity = BC000J46_A527RepUserReqCity[0] ;
            A528RepUserReqState = BC000J46_A528RepUserReqState[0] ;
            A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0] ;
            A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0] ;
            A531RepUserReqLng = BC000J46_A531RepUserReqLng[0] ;
            A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0] ;
            A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0] ;
            A404RepCreDate = BC000J46_A404RepCreDate[0] ;
            A405RepCreUser = BC000J46_A405RepCreUser[0] ;
            A406RepUpdDate = BC000J46_A406RepUpdDate[0] ;
            A407RepUpdUser = BC000J46_A407RepUpdUser[0] ;
            A1RepId = BC000J46_A1RepId[0] ;
            A367RepDefRoleId = BC000J46_A367RepDefRoleId[0] ;
            n367RepDefRoleId = BC000J46_n367RepDefRoleId[0] ;
            A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0] ;
            n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0] ;
            A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0] ;
            n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0] ;
            A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0] ;
            n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0] ;
         }
         Gx_mode = sMode30 ;
      }

      /// <summary>
      /// Ends a scan started by ScanKeyStart0J30. It must run after the loop, or cursor 44 stays
      /// open.
      /// </summary>
      protected void ScanKeyEnd0J30( )
      {
         pr_default.close(44);
      }

      /// <summary>
      /// Stamps the update date and user on every confirmed write at this level. In INS mode it
      /// also replaces A1RepId with an identifier returned by gamreturnidentificator.
      /// </summary>
      protected void AfterConfirm0J30( )
      {
         /* After Confirm Rules */
         A406RepUpdDate = AV18Now;
         A407RepUpdUser = AV19UserGUIDLoged;
         // Only inserts get a new id; updates and deletes keep the key they were loaded with.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // GXt_int2 is preloaded with the current id, but it is an out argument, so the call
            // must assign it and its result replaces the preloaded value.
            GXt_int2 = A1RepId;
            // AV18Now is passed by ref, so the value stored in A406RepUpdDate above may differ
            // from AV18Now after this call returns.
            new gamreturnidentificator(context ).execute(  O1RepId,  "Repository", ref  AV18Now, out  GXt_int2) ;
            // The result goes through an explicit int cast before it becomes the repository key.
            A1RepId = (int)(GXt_int2) ;
         }
      }

      protected void BeforeInsert0J30( )
      {
      }

      protected void BeforeUpdate0J30( )
      {
      }

      protected void BeforeDelete0J30( )
      {
      }

      protected void BeforeComplete0J30( )
      {
      }

      protected void BeforeValidate0J30( )
      {
      }

      protected void DisableAttributes0J30( )
      {
      }

      /// <summary>
      /// Copies current values into the Z snapshot that the concurrency check compares against. JID
      /// 52 or 0 copies only the name and description. JID -52 also copies both key parts. For
      /// example, after Load0J124 reads the name "Alpha", ZM0J124(-52) makes Z681RepNameLng "Alpha"
      /// too.
      /// </summary>
      protected void ZM0J124( short GX_JID )
      {
         if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
         {
            Z681RepNameLng = A681RepNameLng;
            Z682RepDscLng = A682RepDscLng;
         }
         if ( GX_JID == -52 )
         {
            Z680RepLngId = A680RepLngId;
            Z681RepNameLng = A681RepNameLng;
            Z682RepDscLng = A682RepDscLng;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0J124( )
      {
      }

      protected void standaloneModal0J124( )
      {
      }

      /// <summary>
      /// Reads the language row for A1RepId and A680RepLngId through cursor 45. RcdFound124 is set
      /// only when a row exists; on a miss it keeps whatever value it had before.
      /// </summary>
      protected void Load0J124( )
      {
         /* Using cursor BC000J47 */
         pr_default.execute(45, new Object[] {A1RepId, A680RepLngId});
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound124 = 1 ;
            A681RepNameLng = BC000J47_A681RepNameLng[0] ;
            n681RepNameLng = BC000J47_n681RepNameLng[0] ;
            A682RepDscLng = BC000J47_A682RepDscLng[0] ;
            n682RepDscLng = BC000J47_n682RepDscLng[0] ;
            // Called after the fields are assigned, so the Z snapshot holds the values just read
            // from the database.
            ZM0J124( -52) ;
         }
         // Cursor 45 is closed before OnLoadActions0J124, so that hook never sees an open read
         // cursor.
         pr_default.close(45);
         OnLoadActions0J124( ) ;
      }

      protected void OnLoadActions0J124( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 only for the duration of standaloneModal0J124, which is empty at this
      /// level, and is back to 0 afterwards.
      /// </summary>
      protected void CheckExtendedTable0J124( )
      {
         Gx_BScreen = 1;
         standaloneModal0J124( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0J124( )
      {
      }

      protected void enableDisable0J124( )
      {
      }

      /// <summary>
      /// Checks only whether the composite key exists, through cursor 46. Unlike Load0J124 it sets
      /// RcdFound124 on both outcomes and copies no field values.
      /// </summary>
      protected void GetKey0J124( )
      {
         /* Using cursor BC000J48 */
         pr_default.execute(46, new Object[] {A1RepId, A680RepLngId});
         if ( (pr_default.getStatus(46) != 101) )
         {
            RcdFound124 = 1 ;
         }
         else
         {
            RcdFound124 = 0 ;
         }
         pr_default.close(46);
      }

      /// <summary>
      /// Looks up the language row by key through cursor 5. On a hit it loads the values, snapshots
      /// them and runs Load0J124 in DSP mode. On a miss it resets the non-key fields, still runs
      /// standaloneModal0J124 in DSP mode, and leaves RcdFound124 at 0.
      /// </summary>
      protected void getByPrimaryKey0J124( )
      {
         /* Using cursor BC000J7 */
         pr_default.execute(5, new Object[] {A1RepId, A680RepLngId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // This snapshot is taken before the new values are read, but the ZM0J124(-52) inside
            // Load0J124 replaces it, so the final Z values match the stored row.
            ZM0J124( 52) ;
            RcdFound124 = 1 ;
            InitializeNonKey0J124( ) ;
            A680RepLngId = BC000J7_A680RepLngId[0] ;
            A681RepNameLng = BC000J7_A681RepNameLng[0] ;
            n681RepNameLng = BC000J7_n681RepNameLng[0] ;
            A682RepDscLng = BC000J7_A682RepDscLng[0] ;
            n682RepDscLng = BC000J7_n682RepDscLng[0] ;
            // The key half of the snapshot is set here because ZM0J124(52) does not copy keys.
            Z1RepId = A1RepId;
            Z680RepLngId = A680RepLngId;
            // The caller's mode is saved so Load0J124 runs in DSP and the original mode is
            // restored afterwards.
            sMode124 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J124( ) ;
            Load0J124( ) ;
            Gx_mode = sMode124;
         }
         else
         {
            RcdFound124 = 0 ;
            InitializeNonKey0J124( ) ;
            sMode124 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J124( ) ;
            Gx_mode = sMode124;
         }
         // Uses the restored caller mode, so attributes are disabled only when the caller was
         // displaying or deleting.
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0J124( ) ;
         }
         // Cursor 5 stays open through Load0J124, which uses its own cursor 45, and is closed
         // last.
         pr_default.close(5);
      }

      /// <summary>
      /// Skipped in INS mode because there is no stored row to compare. Otherwise it re-reads the
      /// row through cursor 4, which EndLevel0J124 closes later. It reports a lock on status 103,
      /// and a changed record when the row is gone or either stored value differs from the Z
      /// snapshot.
      /// </summary>
      protected void CheckOptimisticConcurrency0J124( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC000J6 */
            pr_default.execute(4, new Object[] {A1RepId, A680RepLngId});
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Example: Z681RepNameLng is "Alpha" from the earlier read and another session has
            // stored "Beta". StrCmp returns non-zero, RecordWasChanged is added and AnyError
            // becomes 1, so the update cursor never runs.
            if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z681RepNameLng, BC000J6_A681RepNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z682RepDscLng, BC000J6_A682RepDscLng[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryLng"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert pipeline for a language row: validate, extended check, snapshot, concurrency check
      /// (skipped in INS mode), after-confirm hook, before-insert hook, and then cursor 47.
      /// </summary>
      protected void Insert0J124( )
      {
         BeforeValidate0J124( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J124( ) ;
         }
         if ( AnyError == 0 )
         {
            // JID 0 copies the name and description into Z but not the keys.
            ZM0J124( 0) ;
            CheckOptimisticConcurrency0J124( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J124( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J124( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J49 */
                     pr_default.execute(47, new Object[] {A680RepLngId, n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId});
                     pr_default.close(47);
                     // The cache is flagged right after the write cursor closes, before the status
                     // is checked, so it is flagged even when the insert reports a duplicate.
                     dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(47) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  Load0J124( ) ;
               }
               // Runs whether or not the insert succeeded; on error it clears context.wjLoc and
               // context.nUserReturn.
               EndLevel0J124( ) ;
            }
         }
         CloseExtendedTableCursors0J124( ) ;
      }

      /// <summary>
      /// Update pipeline for a language row. No ZM0J124 call happens here, so the Z snapshot must
      /// already hold the values from an earlier getByPrimaryKey0J124 or Load0J124, or the
      /// concurrency check compares against stale data.
      /// </summary>
      protected void Update0J124( )
      {
         BeforeValidate0J124( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J124( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J124( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J124( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0J124( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J50 */
                     pr_default.execute(48, new Object[] {n681RepNameLng, A681RepNameLng, n682RepDscLng, A682RepDscLng, A1RepId, A680RepLngId});
                     pr_default.close(48);
                     dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
                     // Status 103 from the update cursor is treated as a lock, the same way the
                     // concurrency check treats it.
                     if ( (pr_default.getStatus(48) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryLng"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J124( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row after a successful update, so the A fields and Z
                           // snapshot reflect what is now stored and a second update compares
                           // against it.
                           getByPrimaryKey0J124( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            // Runs whenever the pre-checks passed, which closes cursor 4 opened by the concurrency
            // check.
            EndLevel0J124( ) ;
         }
         CloseExtendedTableCursors0J124( ) ;
      }

      protected void DeferredUpdate0J124( )
      {
      }

      /// <summary>
      /// Forces DLT mode, then runs the concurrency check and the delete cursor 49 by the composite
      /// key. The extended-table check is not run for deletes. Because the mode is set to DLT
      /// before it is saved, Gx_mode is still DLT after the method returns.
      /// </summary>
      protected void Delete0J124( )
      {
         Gx_mode = "DLT";
         BeforeValidate0J124( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J124( ) ;
         }
         if ( AnyError == 0 )
         {
            // standaloneModal0J124 runs through OnDeleteControls0J124 before the after-confirm
            // hook.
            OnDeleteControls0J124( ) ;
            AfterConfirm0J124( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0J124( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC000J51 */
                  pr_default.execute(49, new Object[] {A1RepId, A680RepLngId});
                  pr_default.close(49);
                  dsDefault.SmartCacheProvider.SetUpdated("RepositoryLng");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel0J124 needs a non-INS mode to close cursor 4, which the concurrency check
         // opened.
         sMode124 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0J124( ) ;
         Gx_mode = sMode124;
      }

      protected void OnDeleteControls0J124( )
      {
         standaloneModal0J124( ) ;
      }

      /// <summary>
      /// Releases resources after a child write. Cursor 4 is closed only outside INS mode because
      /// CheckOptimisticConcurrency0J124 opens it only outside INS mode.
      /// </summary>
      protected void EndLevel0J124( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(4);
         }
         // On any error, the redirect location and user-return flag are cleared.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Starts a scan of all language rows for A1RepId on cursor 50 and loads the first one. The
      /// loop protocol is the same as the repository scan: ScanKeyNext0J124 while RcdFound124 is 1,
      /// then ScanKeyEnd0J124.
      /// </summary>
      public void ScanKeyStart0J124( )
      {
         /* Using cursor BC000J52 */
         pr_default.execute(50, new Object[] {A1RepId});
         RcdFound124 = 0 ;
         if ( (pr_default.getStatus(50) != 101) )
         {
            RcdFound124 = 1 ;
            A680RepLngId = BC000J52_A680RepLngId[0] ;
            A681RepNameLng = BC000J52_A681RepNameLng[0] ;
            n681RepNameLng = BC000J52_n681RepNameLng[0] ;
            A682RepDscLng = BC000J52_A682RepDscLng[0] ;
            n682RepDscLng = BC000J52_n682RepDscLng[0] ;
         }
      }

      /// <summary>
      /// Reads the next language row; the reset flag stays 0 once cursor 50 is exhausted.
      /// </summary>
      protected void ScanKeyNext0J124( )
      {
         pr_default.readNext(50);
         RcdFound124 = 0 ;
         ScanKeyLoad0J124( ) ;
      }

      /// <summary>
      /// Copies the current cursor 50 row with the mode temporarily set to DSP and restores the
      /// caller's mode afterwards.
      /// </summary>
      protected void ScanKeyLoad0J124( )
      {
         sMode124 = Gx_mode ;
         Gx_mode = "DSP" ;
         if ( (pr_default.getStatus(50) != 101) )
         {
            RcdFound124 = 1 ;
            A680RepLngId = BC000J52_A680RepLngId[0] ;
            A681RepNameLng = BC000J52_A681RepNameLng[0] ;
            n681RepNameLng = BC000J52_n681RepNameLng[0] ;
            A682RepDscLng = BC000J52_A682RepDscLng[0] ;
            n682RepDscLng = BC000J52_n682RepDscLng[0] ;
         }
         Gx_mode = sMode124 ;
      }

      /// <summary>
      /// Closes cursor 50; it must follow every ScanKeyStart0J124.
      /// </summary>
      protected void ScanKeyEnd0J124( )
      {
         pr_default.close(50);
      }

      protected void AfterConfirm0J124( )
      {
      }

      protected void BeforeInsert0J124( )
      {
      }

      protected void BeforeUpdate0J124( )
      {
      }

      protected void BeforeDelete0J124( )
      {
      }

      protected void BeforeComplete0J124( )
      {
      }

      protected void BeforeValidate0J124( )
      {
      }

      protected void DisableAttributes0J124( )
      {
      }

      protected void send_integrity_lvl_hashes0J124( )
      {
      }

      /// <summary>
      /// Snapshot helper for property rows. JID 53 or 0 copies only the value; JID -53 also copies
      /// the three key parts RepId, RepPropId and RepPropToken.
      /// </summary>
      protected void ZM0J139( short GX_JID )
      {
         if ( ( GX_JID == 53 ) || ( GX_JID == 0 ) )
         {
            Z227RepPropVal = A227RepPropVal;
         }
         if ( GX_JID == -53 )
         {
            Z226RepPropId = A226RepPropId;
            Z700RepPropToken = A700RepPropToken;
            Z227RepPropVal = A227RepPropVal;
            Z1RepId = A1RepId;
         }
      }

      protected void standaloneNotModal0J139( )
      {
      }

      protected void standaloneModal0J139( )
      {
      }

      /// <summary>
      /// Reads the property value for the three-part key through cursor 51. RcdFound139 is set only
      /// on a hit, and the snapshot is refreshed from the row just read.
      /// </summary>
      protected void Load0J139( )
      {
         /* Using cursor BC000J53 */
         pr_default.execute(51, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
         if ( (pr_default.getStatus(51) != 101) )
         {
            RcdFound139 = 1 ;
            A227RepPropVal = BC000J53_A227RepPropVal[0] ;
            n227RepPropVal = BC000J53_n227RepPropVal[0] ;
            ZM0J139( -53) ;
         }
         pr_default.close(51);
         OnLoadActions0J139( ) ;
      }

      protected void OnLoadActions0J139( )
      {
      }

      protected void CheckExtendedTable0J139( )
      {
         Gx_BScreen = 1;
         standaloneModal0J139( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors0J139( )
      {
      }

      protected void enableDisable0J139( )
      {
      }

      /// <summary>
      /// Existence check for a property key through cursor 52, setting RcdFound139 on both
      /// outcomes.
      /// </summary>
      protected void GetKey0J139( )
      {
         /* Using cursor BC000J54 */
         pr_default.execute(52, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
         if ( (pr_default.getStatus(52) != 101) )
         {
            RcdFound139 = 1 ;
         }
         else
         {
            RcdFound139 = 0 ;
         }
         pr_default.close(52);
      }

      /// <summary>
      /// Same lookup pattern as the language level, on cursor 3, with the key taken from A1RepId,
      /// A226RepPropId and A700RepPropToken. The ZM0J139(53) snapshot is replaced by the one
      /// Load0J139 takes.
      /// </summary>
      protected void getByPrimaryKey0J139( )
      {
         /* Using cursor BC000J5 */
         pr_default.execute(3, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0J139( 53) ;
            RcdFound139 = 1 ;
            InitializeNonKey0J139( ) ;
            A226RepPropId = BC000J5_A226RepPropId[0] ;
            A700RepPropToken = BC000J5_A700RepPropToken[0] ;
            A227RepPropVal = BC000J5_A227RepPropVal[0] ;
            n227RepPropVal = BC000J5_n227RepPropVal[0] ;
            // The key snapshot is set explicitly because ZM0J139(53) does not copy keys.
            Z1RepId = A1RepId;
            Z226RepPropId = A226RepPropId;
            Z700RepPropToken = A700RepPropToken;
            sMode139 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J139( ) ;
            Load0J139( ) ;
            Gx_mode = sMode139;
         }
         else
         {
            RcdFound139 = 0 ;
            InitializeNonKey0J139( ) ;
            sMode139 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0J139( ) ;
            Gx_mode = sMode139;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0J139( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped in INS mode. Otherwise it re-reads through cursor 2 and compares only the property
      /// value with Z227RepPropVal, so a missing row or a changed value rejects the write.
      /// </summary>
      protected void CheckOptimisticConcurrency0J139( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC000J4 */
            pr_default.execute(2, new Object[] {A1RepId, A226RepPropId, A700RepPropToken});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryProp"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Status 101 counts as changed, because the row has been deleted since it was read.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z227RepPropVal, BC000J4_A227RepPropVal[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"RepositoryProp"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert pipeline for a property row, mirroring the language level but with cursor 53 and
      /// the RepositoryProp cache entry.
      /// </summary>
      protected void Insert0J139( )
      {
         BeforeValidate0J139( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J139( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0J139( 0) ;
            CheckOptimisticConcurrency0J139( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J139( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0J139( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J55 */
                     pr_default.execute(53, new Object[] {A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal, A1RepId});
                     pr_default.close(53);
                     dsDefault.SmartCacheProvider.SetUpdated("RepositoryProp");
                     // Status 1 after the insert is reported as a duplicate key, such as a second
                     // row with the same RepId, RepPropId and RepPropToken.
                     if ( (pr_default.getStatus(53) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  Load0J139( ) ;
               }
               EndLevel0J139( ) ;
            }
         }
         CloseExtendedTableCursors0J139( ) ;
      }

      /// <summary>
      /// Update pipeline for a property value. It relies on the Z snapshot from an earlier read,
      /// because no ZM0J139 call precedes the concurrency check.
      /// </summary>
      protected void Update0J139( )
      {
         BeforeValidate0J139( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0J139( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0J139( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0J139( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0J139( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000J56 */
                     pr_default.execute(54, new Object[] {n227RepPropVal, A227RepPropVal, A1RepId, A226RepPropId, A700RepPropToken});
                     pr_default.close(54);
                     dsDefault.SmartCacheProvider.SetUpdated("RepositoryProp");
                     if ( (pr_default.getStatus(54) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"RepositoryProp"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0J139( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads after a successful update so the next concurrency check
                           // compares against the stored value.
                           getByPrimaryKey0J139( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0J139( ) ;
         }
         CloseExtendedTableCursors0J139( ) ;
      }

      /// <summary>
      /// Empty; Update0J139 calls it after the write and before deciding whether to re-read.
      /// </summary>
      protected void DeferredUpdate0J139( )
      {
      }
	}
}
