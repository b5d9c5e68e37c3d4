/*
 * Checks a repository record's three child row lists and loads the parent row from the database.
 * The three CONFIRM methods walk the rows of bcRepository's gxTpr_Num, gxTpr_Prop and gxTpr_Lng
 * lists. For each row they choose an insert, update or delete mode, run the matching checks and
 * write the row's values back, reporting failures through GX_msglist and AnyError. standaloneModal
 * fills insert defaults such as timestamps, the creating user, a new GUID and numeric limits, but
 * only while Gx_BScreen is 0, which standaloneNotModal sets. Load0J30 reads the parent row by
 * A1RepId through cursor 12 into the A-prefixed fields, and ZM0J30 then copies them into the
 * Z-prefixed fields. Gx_mode, AnyError and IsConfirmed are class fields shared by all these steps,
 * so a mode or error set for one row is still in force for the rows and calls that follow.
 */
using System;
using System.Web;
using System.Web.UI;
using EldeRen.Application;
using EldeRen.Utils;
namespace Jalnora.Security.API
{
	public partial class repository_bc : EldeRen.Http.GXHttpHandler, EldeRen.Utils.IGxSilentTrn
	{
		/// <summary>
		/// Runs the confirmation checks over every row of bcRepository.gxTpr_Num. It sets AnyError
		/// to 1 when a row fails and IsConfirmed to 1 when an insert or update passes its table
		/// checks. Neither flag is reset first, so results from earlier calls carry over.
		/// </summary>
		protected void CONFIRM_0J76( )
		{
			// The loop ends only once nGXsfl_76_idx reaches the list's Count, and no statement in
			// this method changes the index after this reset.
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < ((System.Collections.Generic.List<SdtRepository_Numerator>)bcRepository.gxTpr_Num).Count )
			{
				ReadRow0J76( ) ;
				// A blank mode is chosen from the lookup result: with RcdFound76 equal to 0 the
				// row becomes an insert, otherwise an update. Because Gx_mode is a shared field, a
				// mode chosen here stays set for later rows, which then skip this choice.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
				// An insert-mode row with nIsMod_76 equal to 0 is skipped entirely, including the
				// write-back at the end, so an untouched new row produces no checks and no errors.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_76 != 0 ) )
				{
					GetKey0J76( ) ;
					// Insert path: the row may only be added when its key lookup found no record.
					// A found record yields the duplicate-key message instead.
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound76 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J76( ) ;
							if ( AnyError == 0 )
							{
								// Table checks run only when BeforeValidate0J76 left AnyError at
								// 0, and the extended-table cursors are closed right after the
								// checks whether or not they failed.
								CheckExtendedTable0J76( ) ;
								CloseExtendedTableCursors0J76( ) ;
								if ( AnyError == 0 )
								{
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
						// Update and delete both need the record to exist.
						if ( RcdFound76 != 0 )
						{
							// A delete reloads the stored row by primary key and runs the delete
							// controls instead of the table checks, so IsConfirmed is never set on
							// this branch.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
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
								// An update of an unchanged row (nIsMod_76 equal to 0) is neither
								// checked nor confirmed, but its values are still written back
								// below.
								if ( nIsMod_76 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J76( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J76( ) ;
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
							// A missing record is an error for an update, while deleting a row
							// that no longer exists passes without a message.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Copies the working fields back into the list item at the current index for
					// every row not skipped above, so values set during the checks reach
					// bcRepository.
					VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx)) ) ;
				}
			}
		}

		/// <summary>
		/// Same confirmation flow as CONFIRM_0J76, applied to the rows of gxTpr_Prop with the
		/// RcdFound139, nIsMod_139 and nGXsfl_139_idx state.
		/// </summary>
		protected void CONFIRM_0J139( )
		{
			nGXsfl_139_idx = 0;
			while ( nGXsfl_139_idx < ((System.Collections.Generic.List<SdtRepository_Property>)bcRepository.gxTpr_Prop).Count )
			{
				ReadRow0J139( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
				// Example: with Gx_mode blank and RcdFound139 = 1 the mode becomes "UPD", so the
				// row enters this block even when nIsMod_139 is 0. It then reaches the write-back
				// without being confirmed.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_139 != 0 ) )
				{
					GetKey0J139( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound139 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J139( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J139( ) ;
								CloseExtendedTableCursors0J139( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// A key clash on insert adds the message under the DuplicatePrimaryKey
							// id and sets AnyError, without running any validation.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound139 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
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
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx)) ) ;
				}
			}
		}

		/// <summary>
		/// Same flow again for the gxTpr_Lng rows, using the 124-suffixed counterparts. All three
		/// methods share Gx_mode, AnyError and IsConfirmed, so their call order affects which mode
		/// each list starts with.
		/// </summary>
		protected void CONFIRM_0J124( )
		{
			nGXsfl_124_idx = 0;
			while ( nGXsfl_124_idx < ((System.Collections.Generic.List<SdtRepository_Language>)bcRepository.gxTpr_Lng).Count )
			{
				ReadRow0J124( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_124 != 0 ) )
				{
					GetKey0J124( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound124 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0J124( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0J124( ) ;
								CloseExtendedTableCursors0J124( ) ;
								if ( AnyError == 0 )
								{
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
						if ( RcdFound124 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0J124( ) ;
								Load0J124( ) ;
								BeforeValidate0J124( ) ;
								if ( AnyError == 0 )
								{
									// The delete controls run only after BeforeValidate0J124
									// leaves AnyError at 0.
									OnDeleteControls0J124( ) ;
								}
							}
							else
							{
								if ( nIsMod_124 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0J124( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0J124( ) ;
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
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx)) ) ;
				}
			}
		}

		/// <summary>
		/// Copies the A-prefixed fields into their Z-prefixed counterparts, depending on GX_JID.
		/// With 46 or 0 it copies every listed field except the key A1RepId. With -46 it copies the
		/// same set plus A1RepId. Any other value copies nothing.
		/// </summary>
		protected void ZM0J30( short GX_JID )
		{
			if ( ( GX_JID == 46 ) || ( GX_JID == 0 ) )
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
			// Load0J30 takes this branch after reading a row, so this copy also includes the key
			// as read from the database.
			if ( ( GX_JID == -46 ) )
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
				Z1RepId = A1RepId;
				Z367RepDefRoleId = A367RepDefRoleId;
				Z1044RepAnoUserSDRoleId = A1044RepAnoUserSDRoleId;
				Z202RepDefAutTypeName = A202RepDefAutTypeName;
				Z208RepDefSecPolId = A208RepDefSecPolId;
			}
		}

		/// <summary>
		/// Setting Gx_BScreen to 0 is what lets standaloneModal apply its insert defaults, since
		/// each default there requires Gx_BScreen == 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}
		/// <summary>
		/// Outside display mode this captures the current time and the logged-in user. In insert
		/// mode it then fills each still-empty field with a default.
		/// </summary>
		protected void standaloneModal( )
		{
			// AV18Now is taken once here and reused for A404RepCreDate below, so it must be set
			// before that default runs.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				AV18Now = DateTimeUtil.Now( context);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				// AV19UserGUIDLoged feeds the A405RepCreUser default further down, so this call
				// has to come before it.
				new getuserguidloged(context ).execute( out  AV19UserGUIDLoged) ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A406RepUpdDate) && ( Gx_BScreen == 0 ) )
			{
				// A406RepUpdDate reads the clock again instead of using AV18Now, so on insert it
				// can differ slightly from A404RepCreDate.
				A406RepUpdDate = DateTimeUtil.Now( context);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A533RepUserReqPhoto && ( Gx_BScreen == 0 ) )
			{
				A533RepUserReqPhoto = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A532RepUserReqTimeZone && ( Gx_BScreen == 0 ) )
			{
				A532RepUserReqTimeZone = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A531RepUserReqLng && ( Gx_BScreen == 0 ) )
			{
				A531RepUserReqLng = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A530RepUserReqPostCode && ( Gx_BScreen == 0 ) )
			{
				A530RepUserReqPostCode = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A529RepUserReqCountry && ( Gx_BScreen == 0 ) )
			{
				A529RepUserReqCountry = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A528RepUserReqState && ( Gx_BScreen == 0 ) )
			{
				A528RepUserReqState = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A527RepUserReqCity && ( Gx_BScreen == 0 ) )
			{
				A527RepUserReqCity = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A526RepUserReqAddress && ( Gx_BScreen == 0 ) )
			{
				A526RepUserReqAddress = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A525RepUserReqPhone && ( Gx_BScreen == 0 ) )
			{
				A525RepUserReqPhone = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A524RepUserReqGen && ( Gx_BScreen == 0 ) )
			{
				A524RepUserReqGen = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A523RepUserReqBir && ( Gx_BScreen == 0 ) )
			{
				A523RepUserReqBir = false;
			}
			// Numeric defaults replace only zero. An insert with A1038RepUserSessionCacheTimeout =
			// 0 gets 60, while a value of 45 is kept. The same rule gives
			// A501RepUserRecPwdKeyTimeOut 120, A205RepUserActTimeOut 36, A284RepUserChrMinLog 3,
			// A547RepUserAttLogLockUser 8, A723RepUserTimeToUnblock 30 and
			// A548RepUserAttLogLockSession 10.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A1038RepUserSessionCacheTimeout == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A1038RepUserSessionCacheTimeout = 60;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A501RepUserRecPwdKeyTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A501RepUserRecPwdKeyTimeOut = 120;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A205RepUserActTimeOut == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A205RepUserActTimeOut = 36;
			}
			// String defaults apply when the value is empty after RTrim. For example, a value of
			// two blanks trims to empty and becomes "A".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A204RepUserActType)) && ( Gx_BScreen == 0 ) )
			{
				A204RepUserActType = "A";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A994RepKeepSesOnlyOriIP && ( Gx_BScreen == 0 ) )
			{
				A994RepKeepSesOnlyOriIP = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A282RepGenSesSta)) && ( Gx_BScreen == 0 ) )
			{
				A282RepGenSesSta = "Minimum";
			}
			// For a boolean, false cannot be told apart from unset. So on insert,
			// A908RepAllowOauthAccess ends up true even when the caller passed false. The same
			// holds for A738RepUserEmailUnique, A519RepUserReqPwd and A520RepUserReqEmail.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A908RepAllowOauthAccess && ( Gx_BScreen == 0 ) )
			{
				A908RepAllowOauthAccess = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A405RepCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A405RepCreUser = AV19UserGUIDLoged;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A404RepCreDate) && ( Gx_BScreen == 0 ) )
			{
				A404RepCreDate = AV18Now;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A285RepGUID)) && ( Gx_BScreen == 0 ) )
			{
				// A new GUID is generated only when A285RepGUID is blank, so a GUID supplied by
				// the caller on insert is kept.
				new gamgenerateguid(context ).execute( out  A285RepGUID) ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A284RepUserChrMinLog == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A284RepUserChrMinLog = 3;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A738RepUserEmailUnique && ( Gx_BScreen == 0 ) )
			{
				A738RepUserEmailUnique = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A993RepUserIdentification)) && ( Gx_BScreen == 0 ) )
			{
				A993RepUserIdentification = "namema";
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A547RepUserAttLogLockUser == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A547RepUserAttLogLockUser = 8;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A723RepUserTimeToUnblock == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A723RepUserTimeToUnblock = 30;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A548RepUserAttLogLockSession == 0 ) && ( Gx_BScreen == 0 ) )
			{
				A548RepUserAttLogLockSession = 10;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A519RepUserReqPwd && ( Gx_BScreen == 0 ) )
			{
				A519RepUserReqPwd = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A520RepUserReqEmail && ( Gx_BScreen == 0 ) )
			{
				A520RepUserReqEmail = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A521RepUserReqFirstName && ( Gx_BScreen == 0 ) )
			{
				A521RepUserReqFirstName = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && !A522RepUserReqLastName && ( Gx_BScreen == 0 ) )
			{
				A522RepUserReqLastName = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A206RepGenAud)) && ( Gx_BScreen == 0 ) )
			{
				A206RepGenAud = "None";
			}
		}
		/// <summary>
		/// Reads the parent row for A1RepId through cursor 12. When a row is found, it fills the
		/// A-prefixed fields and their n-prefixed companions, sets RcdFound30 to 1 and copies the
		/// values with ZM0J30(-46). RcdFound30 is not cleared here when no row comes back.
		/// </summary>
		protected void Load0J30( )
		{
			/* Using cursor BC000J14 */
			pr_default.execute(12, new Object[] {A1RepId});
			// Any status other than 101 counts as a row found, and only the first element of each
			// result buffer is read.
			if ( (pr_default.getStatus(12) != 101) )
			{
				RcdFound30 = 1;
				A285RepGUID = BC000J14_A285RepGUID[0];
				A200RepVer = BC000J14_A200RepVer[0];
				A201RepUpg = BC000J14_A201RepUpg[0];
				A438RepNameSpace = BC000J14_A438RepNameSpace[0];
				A446RepName = BC000J14_A446RepName[0];
				A225RepDsc = BC000J14_A225RepDsc[0];
				// The n-prefixed flags are copied next to their values, but only for the columns
				// that have one, such as A225RepDsc and the role, type and policy ids further
				// down.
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
				ZM0J30( -46) ;
			}
			// The cursor is closed and OnLoadActions0J30 is called on both the found and the
			// not-found paths.
			pr_default.close(12);
			OnLoadActions0J30( ) ;
		}

		/// <summary>
		/// Has an empty body, so Load0J30 does no further work after reading the row.
		/// </summary>
		protected void OnLoadActions0J30( )
		{
		}
	}
}
