/*
 * Confirms a repository record's three child collections, fills insert defaults for the record
 * itself, and loads the record from the database by A1RepId. All of this works through fields
 * shared across the partial class rather than through parameters. Each CONFIRM_ method walks one
 * collection (gxTpr_Num, gxTpr_Prop or gxTpr_Lng), settles an insert, update or delete mode for
 * each row from Gx_mode and that row's RcdFound flag, runs the row's validation steps and writes
 * the results back with VarsToRow. Errors are reported through GX_msglist and the AnyError flag,
 * and a successful row raises IsConfirmed. Load0J30 copies cursor columns into the A fields and
 * then ZM0J30 snapshots them into the matching Z fields, while standaloneModal fills empty A
 * fields with defaults on insert when Gx_BScreen is 0.
 */
using System;
using EldeRen.Utils;
using EldeRen.Resources;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Http;
using EldeRen.Messaging;
using EldeRen.Procedure;
using EldeRen.Search;
using EldeRen.Storage;
using EldeRen.Web;
using EldeRen.Web.Security;
using EldeRen.XML;
using EldeRen.Http.Server;
using EldeRen.Http.Client;
using EldeRen.HttpHandler;
using EldeRen.WebControls;
using EldeRen.Mail;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace EldeRen.Security.API {
    public partial class repository_bc : GXHttpHandler, IGxSilentTrn
    {
        /// <summary>
        /// Confirms each numerator row in bcRepository.gxTpr_Num in turn. The loop stops once
        /// nGXsfl_76_idx reaches the collection's Count. This method sets the index to 0 and never
        /// changes it again, so moving to the next row depends on the calls made in the body. An
        /// empty collection skips the loop entirely and leaves IsConfirmed and AnyError as they
        /// were.
        /// </summary>
        protected void CONFIRM_0J76( )
        {
            nGXsfl_76_idx = 0;
            while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
            {
               // The checks below read RcdFound76 and nIsMod_76 for the current row.
               ReadRow0J76( ) ;
               // Gx_mode is not reset between rows, so this fallback only chooses a mode while
               // Gx_mode is still blank. RTrim makes an all-space mode count as blank too.
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound76 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // An insert row that was never modified is skipped completely: no key lookup, no
               // validation and no VarsToRow76 write-back.
               if ( IsIns( )  && ( nIsMod_76 == 0 ) )
               {
               }
               else
               {
                  // The key lookup comes before the mode tests below, which decide on RcdFound76.
                  GetKey0J76( ) ;
                  // Insert path: a new key is validated, while a key that already exists is
                  // rejected as DuplicatePrimaryKey and sets AnyError without any validation being
                  // run.
                  if ( IsIns( )  && ! IsDlt( ) )
                  {
                     if ( RcdFound76 == 0 )
                     {
                        Gx_mode = "INS";
                        BeforeValidate0J76( ) ;
                        // This method never clears AnyError, so an error from an earlier row still
                        // blocks these checks for later rows unless a called method resets it.
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable0J76( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           // The close step runs whatever CheckExtendedTable0J76 reported. Only
                           // IsConfirmed depends on AnyError staying 0.
                           CloseExtendedTableCursors0J76( ) ;
                           if ( AnyError == 0 )
                           {
                              // IsConfirmed is only ever raised here, never lowered, so one clean
                              // row leaves it at 1 even if a later row sets AnyError.
                              IsConfirmed = 1;
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     // Non-insert path: an existing row is either prepared for delete or, if
                     // modified, revalidated as an update. An existing row that is neither deleted
                     // nor modified falls through with no checks.
                     if ( RcdFound76 != 0 )
                     {
                        if ( IsDlt( ) )
                        {
                           Gx_mode = "DLT";
                           // For a delete, the stored row is read by primary key and loaded before
                           // validation. OnDeleteControls0J76 only runs if BeforeValidate0J76 left
                           // AnyError at 0.
                           getByPrimaryKey0J76( ) ;
                           Load0J76( ) ;
                           BeforeValidate0J76( ) ;
                           if ( AnyError == 0 )
                           {
                              OnDeleteControls0J76( ) ;
                           }
                        }
                        else
                        {
                           if ( nIsMod_76 != 0 )
                           {
                              Gx_mode = "UPD";
                              BeforeValidate0J76( ) ;
                              if ( AnyError == 0 )
                              {
                                 CheckExtendedTable0J76( ) ;
                                 if ( AnyError == 0 )
                                 {
                                 }
                                 CloseExtendedTableCursors0J76( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    IsConfirmed = 1;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // A missing row is an error only when the mode is not delete; deleting a
                        // row that is already gone adds no message.
                        if ( ! IsDlt( ) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
                  // Every row that was not skipped above, including rows that failed, has its
                  // working values copied back into its collection item. The cast assumes each
                  // item in gxTpr_Num is an SdtRepository_Numerator.
                  VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)) ) ;
               }
            }
         }

         /// <summary>
         /// Applies the same row-by-row confirmation as CONFIRM_0J76 to the property rows in
         /// bcRepository.gxTpr_Prop, using the _139 index, flags and helpers. The index is set to 0
         /// once and only the called methods can advance it, so the loop ends when nGXsfl_139_idx
         /// reaches gxTpr_Prop.Count. An empty collection does nothing.
         /// </summary>
         protected void CONFIRM_0J139( )
         {
            nGXsfl_139_idx = 0;
            while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
            {
               ReadRow0J139( ) ;
               // Fallback mode for each row: UPD if the row is found in the database, INS if not.
               // A mode left over from an earlier row is kept.
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound139 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Unmodified insert rows are left untouched and get no write-back through
               // VarsToRow139.
               if ( IsIns( )  && ( nIsMod_139 == 0 ) )
               {
               }
               else
               {
                  GetKey0J139( ) ;
                  if ( IsIns( )  && ! IsDlt( ) )
                  {
                     if ( RcdFound139 == 0 )
                     {
                        Gx_mode = "INS";
                        BeforeValidate0J139( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable0J139( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors0J139( ) ;
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                     else
                     {
                        // A property row marked for insert whose key is found is reported with the
                        // DuplicatePrimaryKey code and sets AnyError.
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     if ( RcdFound139 != 0 )
                     {
                        if ( IsDlt( ) )
                        {
                           Gx_mode = "DLT";
                           // A delete reloads the stored property row by key before
                           // BeforeValidate0J139 and OnDeleteControls0J139 run.
                           getByPrimaryKey0J139( ) ;
                           Load0J139( ) ;
                           BeforeValidate0J139( ) ;
                           if ( AnyError == 0 )
                           {
                              OnDeleteControls0J139( ) ;
                           }
                        }
                        else
                        {
                           if ( nIsMod_139 != 0 )
                           {
                              Gx_mode = "UPD";
                              BeforeValidate0J139( ) ;
                              if ( AnyError == 0 )
                              {
                                 CheckExtendedTable0J139( ) ;
                                 if ( AnyError == 0 )
                                 {
                                 }
                                 // The close step runs whatever CheckExtendedTable0J139 reported,
                                 // and IsConfirmed is set only if AnyError is still 0 afterwards.
                                 CloseExtendedTableCursors0J139( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    IsConfirmed = 1;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // Updating a missing property row gives GXM_recdeleted, while deleting a
                        // missing row adds no message.
                        if ( ! IsDlt( ) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
                  // Write-back happens for every processed row, whether or not it raised an error.
                  // Items are cast to SdtRepository_Property.
                  VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)) ) ;
               }
            }
         }

         /// <summary>
         /// Confirms the language rows in bcRepository.gxTpr_Lng with the same steps as the other
         /// two CONFIRM_ methods, using nGXsfl_124_idx, RcdFound124 and nIsMod_124. The three
         /// methods share Gx_mode, AnyError and IsConfirmed, so the outcome for one collection
         /// carries into the next when they run in sequence.
         /// </summary>
         protected void CONFIRM_0J124( )
         {
            nGXsfl_124_idx = 0;
            while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
            {
               ReadRow0J124( ) ;
               // Fallback mode when none is set: UPD for a row already in the database, INS
               // otherwise.
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound124 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsIns( )  && ( nIsMod_124 == 0 ) )
               {
               }
               else
               {
                  // The lookup comes before the mode tests because both branches read RcdFound124.
                  GetKey0J124( ) ;
                  if ( IsIns( )  && ! IsDlt( ) )
                  {
                     if ( RcdFound124 == 0 )
                     {
                        Gx_mode = "INS";
                        BeforeValidate0J124( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable0J124( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors0J124( ) ;
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                     else
                     {
                        // An existing key on an insert is reported as DuplicatePrimaryKey and
                        // marks AnyError, and validation is skipped for that row.
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     if ( RcdFound124 != 0 )
                     {
                        if ( IsDlt( ) )
                        {
                           Gx_mode = "DLT";
                           getByPrimaryKey0J124( ) ;
                           Load0J124( ) ;
                           BeforeValidate0J124( ) ;
                           if ( AnyError == 0 )
                           {
                              OnDeleteControls0J124( ) ;
                           }
                        }
                        else
                        {
                           if ( nIsMod_124 != 0 )
                           {
                              // An existing, modified language row is revalidated as an update.
                              // IsConfirmed is raised only if BeforeValidate0J124 and
                              // CheckExtendedTable0J124 both leave AnyError at 0.
                              Gx_mode = "UPD";
                              BeforeValidate0J124( ) ;
                              if ( AnyError == 0 )
                              {
                                 CheckExtendedTable0J124( ) ;
                                 if ( AnyError == 0 )
                                 {
                                 }
                                 CloseExtendedTableCursors0J124( ) ;
                                 if ( AnyError == 0 )
                                 {
                                    IsConfirmed = 1;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // With no stored row, only a non-delete mode counts as an error.
                        if ( ! IsDlt( ) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
         // Writes back to the current gxTpr_Lng item, cast to SdtRepository_Language.
         VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)) ) ;
               }
            }
         }
         /// <summary>
         /// Copies current A field values into their Z counterparts, choosing which ones by GX_JID.
         /// A code of 47 or 0 copies every listed field except the key A1RepId. A code of -47,
         /// which Load0J30 passes after a read, copies the same fields plus Z1RepId. Codes 49 to 52
         /// match branches that do nothing, and any other code copies nothing.
         /// </summary>
         protected void ZM0J30( short GX_JID )
         {
            if ( ( GX_JID == 47 ) || ( GX_JID == 0 ) )
            {
               Z285RepGUID = A285RepGUID;
               Z200RepVer = A200RepVer;
               Z201RepUpg = A201RepUpg;
               Z438RepNameSpace = A438RepNameSpace;
               Z446RepName = A446RepName;
               Z225RepDsc = A225RepDsc;
               Z993RepUserIdentification = A993RepUserIdentification;
               Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
               Z206RepGenAud = A206RepGenAud;
               Z282RepGenSesSta = A282RepGenSesSta;
               Z738RepUserEmailUnique = A738RepUserEmailUnique;
               Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
               Z204RepUserActType = A204RepUserActType;
               Z205RepUserActTimeOut = A205RepUserActTimeOut;
               Z308RepUserRemMeType = A308RepUserRemMeType;
               Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
               Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
               Z284RepUserChrMinLog = A284RepUserChrMinLog;
               Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
               Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
               Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
               Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
               Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
               Z288RepCanRegUser = A288RepCanRegUser;
               Z309RepGiveAnoSes = A309RepGiveAnoSes;
               Z366RepAnoUserGUID = A366RepAnoUserGUID;
               Z519RepUserReqPwd = A519RepUserReqPwd;
               Z520RepUserReqEmail = A520RepUserReqEmail;
               Z521RepUserReqFirstName = A521RepUserReqFirstName;
               Z522RepUserReqLastName = A522RepUserReqLastName;
               Z523RepUserReqBir = A523RepUserReqBir;
               Z524RepUserReqGen = A524RepUserReqGen;
               Z525RepUserReqPhone = A525RepUserReqPhone;
               Z526RepUserReqAddress = A526RepUserReqAddress;
               Z527RepUserReqCity = A527RepUserReqCity;
               Z528RepUserReqState = A528RepUserReqState;
               Z529RepUserReqCountry = A529RepUserReqCountry;
               Z530RepUserReqPostCode = A530RepUserReqPostCode;
               Z531RepUserReqLng = A531RepUserReqLng;
               Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
               Z533RepUserReqPhoto = A533RepUserReqPhoto;
               Z404RepCreDate = A404RepCreDate;
               Z405RepCreUser = A405RepCreUser;
               Z406RepUpdDate = A406RepUpdDate;
               Z407RepUpdUser = A407RepUpdUser;
               Z367RepDefRoleId = A367RepDefRoleId;
               Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
               Z202RepDefAutTypeName = A202RepDefAutTypeName;
               Z208RepDefSecPolId = A208RepDefSecPolId;
            }
            if ( ( GX_JID == 49 ) || ( GX_JID == 0 ) )
            {
            }
            if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
            {
            }
            if ( ( GX_JID == 51 ) || ( GX_JID == 0 ) )
            {
            }
            if ( ( GX_JID == 52 ) || ( GX_JID == 0 ) )
            {
            }
            // Only the negative code also snapshots the key, so a call with 47 leaves Z1RepId
            // holding whatever it held before.
            if ( GX_JID == -47 )
            {
               Z1RepId = A1RepId;
               Z285RepGUID = A285RepGUID;
               Z200RepVer = A200RepVer;
               Z201RepUpg = A201RepUpg;
               Z438RepNameSpace = A438RepNameSpace;
               Z446RepName = A446RepName;
               Z225RepDsc = A225RepDsc;
               Z993RepUserIdentification = A993RepUserIdentification;
               Z908RepAllowOauthAccess = A908RepAllowOauthAccess;
               Z206RepGenAud = A206RepGenAud;
               Z282RepGenSesSta = A282RepGenSesSta;
               Z738RepUserEmailUnique = A738RepUserEmailUnique;
               Z994RepKeepSesOnlyOriIP = A994RepKeepSesOnlyOriIP;
               Z204RepUserActType = A204RepUserActType;
               Z205RepUserActTimeOut = A205RepUserActTimeOut;
               Z308RepUserRemMeType = A308RepUserRemMeType;
               Z280RepUserRemMeTimeOut = A280RepUserRemMeTimeOut;
               Z501RepUserRecPwdKeyTimeOut = A501RepUserRecPwdKeyTimeOut;
               Z284RepUserChrMinLog = A284RepUserChrMinLog;
               Z547RepUserAttLogLockUser = A547RepUserAttLogLockUser;
               Z548RepUserAttLogLockSession = A548RepUserAttLogLockSession;
               Z1038RepUserSessionCacheTimeout = A1038RepUserSessionCacheTimeout;
               Z722RepUserEmailSecAdm = A722RepUserEmailSecAdm;
               Z723RepUserTimeToUnblock = A723RepUserTimeToUnblock;
               Z288RepCanRegUser = A288RepCanRegUser;
               Z309RepGiveAnoSes = A309RepGiveAnoSes;
               Z366RepAnoUserGUID = A366RepAnoUserGUID;
               Z519RepUserReqPwd = A519RepUserReqPwd;
               Z520RepUserReqEmail = A520RepUserReqEmail;
               Z521RepUserReqFirstName = A521RepUserReqFirstName;
               Z522RepUserReqLastName = A522RepUserReqLastName;
               Z523RepUserReqBir = A523RepUserReqBir;
               Z524RepUserReqGen = A524RepUserReqGen;
               Z525RepUserReqPhone = A525RepUserReqPhone;
               Z526RepUserReqAddress = A526RepUserReqAddress;
               Z527RepUserReqCity = A527RepUserReqCity;
               Z528RepUserReqState = A528RepUserReqState;
               Z529RepUserReqCountry = A529RepUserReqCountry;
               Z530RepUserReqPostCode = A530RepUserReqPostCode;
               Z531RepUserReqLng = A531RepUserReqLng;
               Z532RepUserReqTimeZone = A532RepUserReqTimeZone;
               Z533RepUserReqPhoto = A533RepUserReqPhoto;
               Z404RepCreDate = A404RepCreDate;
               Z405RepCreUser = A405RepCreUser;
               Z406RepUpdDate = A406RepUpdDate;
               Z407RepUpdUser = A407RepUpdUser;
               Z367RepDefRoleId = A367RepDefRoleId;
               Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
               Z202RepDefAutTypeName = A202RepDefAutTypeName;
               Z208RepDefSecPolId = A208RepDefSecPolId;
            }
         }

         /// <summary>
         /// Clears Gx_BScreen. Every default in standaloneModal requires Gx_BScreen to be 0, so
         /// while it is non-zero no insert defaults are applied.
         /// </summary>
         protected void standaloneNotModal( )
         {
            Gx_BScreen = 0;
         }

         /// <summary>
         /// Captures the current time and the logged-in user GUID unless in display mode. On insert
         /// it then fills each empty A field with a default, each one gated on Gx_BScreen being 0.
         /// "Empty" means DateTime.MinValue for dates, 0 for numbers, false for flags and blank
         /// after RTrim for strings.
         /// </summary>
         protected void standaloneModal( )
         {
            if ( ! IsDsp( ) )
            {
               // AV18Now is taken once here so the creation date default below uses this moment.
               // In display mode, AV18Now and AV19UserGUIDLoged keep their earlier values.
               AV18Now = DateTimeUtil.Now( context);
            }
            if ( ! IsDsp( ) )
            {
               new getuserguidloged(context ).execute( out  AV19UserGUIDLoged) ;
            }
            // The update date default calls DateTimeUtil.Now again rather than reusing AV18Now, so
            // on the same insert it can differ slightly from A404RepCreDate.
            if ( IsIns( )  && (DateTime.MinValue==A406RepUpdDate) && ( Gx_BScreen == 0 ) )
            {
               A406RepUpdDate = DateTimeUtil.Now( context);
            }
            if ( IsIns( )  && ( ! A533RepUserReqPhoto ) && ( Gx_BScreen == 0 ) )
            {
               A533RepUserReqPhoto = false;
            }
            if ( IsIns( )  && ( ! A532RepUserReqTimeZone ) && ( Gx_BScreen == 0 ) )
            {
               A532RepUserReqTimeZone = false;
            }
            if ( IsIns( )  && ( ! A531RepUserReqLng ) && ( Gx_BScreen == 0 ) )
            {
               A531RepUserReqLng = false;
            }
            if ( IsIns( )  && ( ! A530RepUserReqPostCode ) && ( Gx_BScreen == 0 ) )
            {
               A530RepUserReqPostCode = false;
            }
            if ( IsIns( )  && ( ! A529RepUserReqCountry ) && ( Gx_BScreen == 0 ) )
            {
               A529RepUserReqCountry = false;
            }
            if ( IsIns( )  && ( ! A528RepUserReqState ) && ( Gx_BScreen == 0 ) )
            {
               A528RepUserReqState = false;
            }
            if ( IsIns( )  && ( ! A527RepUserReqCity ) && ( Gx_BScreen == 0 ) )
            {
               A527RepUserReqCity = false;
            }
            if ( IsIns( )  && ( ! A526RepUserReqAddress ) && ( Gx_BScreen == 0 ) )
            {
               A526RepUserReqAddress = false;
            }
            if ( IsIns( )  && ( ! A525RepUserReqPhone ) && ( Gx_BScreen == 0 ) )
            {
               A525RepUserReqPhone = false;
            }
            if ( IsIns( )  && ( ! A524RepUserReqGen ) && ( Gx_BScreen == 0 ) )
            {
               A524RepUserReqGen = false;
            }
            if ( IsIns( )  && ( ! A523RepUserReqBir ) && ( Gx_BScreen == 0 ) )
            {
               A523RepUserReqBir = false;
            }
            // Numeric defaults apply only when the field is exactly 0, so an explicit 0 from the
            // caller is not kept on insert. For example, A1038RepUserSessionCacheTimeout 0 becomes
            // 60, A501RepUserRecPwdKeyTimeOut 0 becomes 120, and A205RepUserActTimeOut 0 becomes
            // 36.
            if ( IsIns( )  && ( A1038RepUserSessionCacheTimeout == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A1038RepUserSessionCacheTimeout = 60;
            }
            if ( IsIns( )  && ( A501RepUserRecPwdKeyTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A501RepUserRecPwdKeyTimeOut = 120;
            }
            if ( IsIns( )  && ( A205RepUserActTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A205RepUserActTimeOut = 36;
            }
            // String defaults treat null, empty and all-space values alike because of RTrim, so
            // A204RepUserActType "" or "  " becomes "A".
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A204RepUserActType)) && ( Gx_BScreen == 0 ) )
            {
               A204RepUserActType = "A";
            }
            if ( IsIns( )  && ( ! A994RepKeepSesOnlyOriIP ) && ( Gx_BScreen == 0 ) )
            {
               A994RepKeepSesOnlyOriIP = false;
            }
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A282RepGenSesSta)) && ( Gx_BScreen == 0 ) )
            {
               A282RepGenSesSta = "Minimum";
            }
            // Because false is the empty value for flags, a flag whose default is true cannot be
            // inserted as false. A908RepAllowOauthAccess false becomes true here, and the same
            // holds for A738RepUserEmailUnique, A519RepUserReqPwd and A520RepUserReqEmail.
            if ( IsIns( )  && ( ! A908RepAllowOauthAccess ) && ( Gx_BScreen == 0 ) )
            {
               A908RepAllowOauthAccess = true;
            }
            // The creator and creation date come from AV19UserGUIDLoged and AV18Now, captured at
            // the top of this method, rather than from fresh calls.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A405RepCreUser)) && ( Gx_BScreen == 0 ) )
            {
               A405RepCreUser = AV19UserGUIDLoged;
            }
            if ( IsIns( )  && (DateTime.MinValue==A404RepCreDate) && ( Gx_BScreen == 0 ) )
            {
               A404RepCreDate = AV18Now;
            }
            // A blank A285RepGUID gets a new value from gamgenerateguid, while a non-blank one
            // supplied by the caller is kept.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A285RepGUID)) && ( Gx_BScreen == 0 ) )
            {
               new gamgenerateguid(context ).execute( out  A285RepGUID) ;
            }
            // Same zero rule as above: A284RepUserChrMinLog 0 becomes 3.
            if ( IsIns( )  && ( A284RepUserChrMinLog == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A284RepUserChrMinLog = 3;
            }
            if ( IsIns( )  && ( ! A738RepUserEmailUnique ) && ( Gx_BScreen == 0 ) )
            {
               A738RepUserEmailUnique = true;
            }
            // A blank A993RepUserIdentification gets the fixed code assigned here.
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A993RepUserIdentification)) && ( Gx_BScreen == 0 ) )
            {
               A993RepUserIdentification = "namema";
            }
            // The lock and unblock fields follow the zero rule too: 0 becomes 8, 30 and 10 for
            // A547RepUserAttLogLockUser, A723RepUserTimeToUnblock and A548RepUserAttLogLockSession
            // respectively.
            if ( IsIns( )  && ( A547RepUserAttLogLockUser == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A547RepUserAttLogLockUser = 8;
            }
            if ( IsIns( )  && ( A723RepUserTimeToUnblock == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A723RepUserTimeToUnblock = 30;
            }
            if ( IsIns( )  && ( A548RepUserAttLogLockSession == 0 ) && ( Gx_BScreen == 0 ) )
            {
               A548RepUserAttLogLockSession = 10;
            }
            if ( IsIns( )  && ( ! A519RepUserReqPwd ) && ( Gx_BScreen == 0 ) )
            {
               A519RepUserReqPwd = true;
            }
            if ( IsIns( )  && ( ! A520RepUserReqEmail ) && ( Gx_BScreen == 0 ) )
            {
               A520RepUserReqEmail = true;
            }
            if ( IsIns( )  && ( ! A521RepUserReqFirstName ) && ( Gx_BScreen == 0 ) )
            {
               A521RepUserReqFirstName = false;
            }
            if ( IsIns( )  && ( ! A522RepUserReqLastName ) && ( Gx_BScreen == 0 ) )
            {
               A522RepUserReqLastName = false;
            }
            if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A206RepGenAud)) && ( Gx_BScreen == 0 ) )
            {
               A206RepGenAud = "None";
            }
         }

         /// <summary>
         /// Reads the repository row whose key is A1RepId through cursor 12. When a row comes back,
         /// it copies the row's columns into the A fields and snapshots them with ZM0J30(-47). When
         /// no row is found, RcdFound30 and every A field keep the values they had before the call,
         /// so RcdFound30 reflects this read only if it was 0 beforehand.
         /// </summary>
         protected void Load0J30( )
         {
            /* Using cursor BC000J14 */
            pr_default.execute(12, new Object[] {A1RepId});
            // Only status 101 is treated as no row here; every other status is read as a hit.
            if ( (pr_default.getStatus(12) != 101) )
            {
               RcdFound30 = 1;
               // Only element [0] of each BC000J14 buffer is used, since this read is for a single
               // key.
               A285RepGUID = BC000J14_A285RepGUID[0];
               A200RepVer = BC000J14_A200RepVer[0];
               A201RepUpg = BC000J14_A201RepUpg[0];
               A438RepNameSpace = BC000J14_A438RepNameSpace[0];
               A446RepName = BC000J14_A446RepName[0];
               A225RepDsc = BC000J14_A225RepDsc[0];
               // Nullable columns such as A225RepDsc come with an n-prefixed flag read from the
               // same cursor row, kept beside the value.
               n225RepDsc = BC000J14_n225RepDsc[0];
               A993RepUserIdentification = BC000J14_A993RepUserIdentification[0];
               A908RepAllowOauthAccess = BC000J14_A908RepAllowOauthAccess[0];
               A206RepGenAud = BC000J14_A206RepGenAud[0];
               A282RepGenSesSta = BC000J14_A282RepGenSesSta[0];
               A738RepUserEmailUnique = BC000J14_A738RepUserEmailUnique[0];
               A994RepKeepSesOnlyOriIP = BC000J14_A994RepKeepSesOnlyOriIP[0];
               A204RepUserActType = BC000J14_A204RepUserActType[0];
               A205RepUserActTimeOut = BC000J14_A205RepUserActTimeOut[0];
               A308RepUserRemMeType = BC000J14_A308RepUserRemMeType[0];
               A280RepUserRemMeTimeOut = BC000J14_A280RepUserRemMeTimeOut[0];
               A501RepUserRecPwdKeyTimeOut = BC000J14_A501RepUserRecPwdKeyTimeOut[0];
               A284RepUserChrMinLog = BC000J14_A284RepUserChrMinLog[0];
               A547RepUserAttLogLockUser = BC000J14_A547RepUserAttLogLockUser[0];
               A548RepUserAttLogLockSession = BC000J14_A548RepUserAttLogLockSession[0];
               A1038RepUserSessionCacheTimeout = BC000J14_A1038RepUserSessionCacheTimeout[0];
               A722RepUserEmailSecAdm = BC000J14_A722RepUserEmailSecAdm[0];
               n722RepUserEmailSecAdm = BC000J14_n722RepUserEmailSecAdm[0];
               A723RepUserTimeToUnblock = BC000J14_A723RepUserTimeToUnblock[0];
               A288RepCanRegUser = BC000J14_A288RepCanRegUser[0];
               A309RepGiveAnoSes = BC000J14_A309RepGiveAnoSes[0];
               A366RepAnoUserGUID = BC000J14_A366RepAnoUserGUID[0];
               n366RepAnoUserGUID = BC000J14_n366RepAnoUserGUID[0];
               A519RepUserReqPwd = BC000J14_A519RepUserReqPwd[0];
               A520RepUserReqEmail = BC000J14_A520RepUserReqEmail[0];
               A521RepUserReqFirstName = BC000J14_A521RepUserReqFirstName[0];
               A522RepUserReqLastName = BC000J14_A522RepUserReqLastName[0];
               A523RepUserReqBir = BC000J14_A523RepUserReqBir[0];
               A524RepUserReqGen = BC000J14_A524RepUserReqGen[0];
               A525RepUserReqPhone = BC000J14_A525RepUserReqPhone[0];
               A526RepUserReqAddress = BC000J14_A526RepUserReqAddress[0];
               A527RepUserReqCity = BC000J14_A527RepUserReqCity[0];
               A528RepUserReqState = BC000J14_A528RepUserReqState[0];
               A529RepUserReqCountry = BC000J14_A529RepUserReqCountry[0];
               A530RepUserReqPostCode = BC000J14_A530RepUserReqPostCode[0];
               A531RepUserReqLng = BC000J14_A531RepUserReqLng[0];
               A532RepUserReqTimeZone = BC000J14_A532RepUserReqTimeZone[0];
               A533RepUserReqPhoto = BC000J14_A533RepUserReqPhoto[0];
               A404RepCreDate = BC000J14_A404RepCreDate[0];
               A405RepCreUser = BC000J14_A405RepCreUser[0];
               A406RepUpdDate = BC000J14_A406RepUpdDate[0];
               A407RepUpdUser = BC000J14_A407RepUpdUser[0];
               A367RepDefRoleId = BC000J14_A367RepDefRoleId[0];
               n367RepDefRoleId = BC000J14_n367RepDefRoleId[0];
               A1044RepAnoUserSDRoleId = BC000J14_A1044RepAnoUserSDRoleId[0];
               n1044RepAnoUserSDRoleId = BC000J14_n1044RepAnoUserSDRoleId[0];
               A202RepDefAutTypeName = BC000J14_A202RepDefAutTypeName[0];
               n202RepDefAutTypeName = BC000J14_n202RepDefAutTypeName[0];
               A208RepDefSecPolId = BC000J14_A208RepDefSecPolId[0];
               n208RepDefSecPolId = BC000J14_n208RepDefSecPolId[0];
               // The snapshot is taken after every A field is set, so the Z fields, key included,
               // match what was just read.
               ZM0J30( -47) ;
            }
            // The cursor is closed and OnLoadActions0J30 runs whether or not a row was found.
            pr_default.close(12);
            OnLoadActions0J30( ) ;
         }

         protected void OnLoadActions0J30( )
         {
         }
    }
}
