/*
 * Loads, validates and saves one role of a repository, together with its language rows and
 * property rows, against the default data store through the SdtRole object held in bcRole. The
 * public entry points (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) send
 * context.GX_msglist to a local list and copy bcRole into the A-, Z- and n-prefixed fields. Each
 * then runs its chain of steps and copies the fields back. A write chain runs the rule hooks, the
 * foreign-key and reference checks, a concurrency comparison of the Z values with the stored row,
 * the write cursor, and then the child levels. Gx_mode (INS, UPD, DLT, DSP) and AnyError are
 * shared by every step and steer each branch. Cursors are chosen by their index into the buffer
 * table built in initialize.
 */
using System;
using EldeRen.Application;
using EldeRen.Cache;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Http;
using EldeRen.Metadata;
using EldeRen.Procedure;
using EldeRen.Search;
using EldeRen.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Implements IGxSilentTrn, so callers drive it through Save, Insert, Update, InsertOrUpdate,
	/// Check, Errors, GetMessages, GetMode and SetMode. Its working state is held in private fields
	/// that are reused between calls on the same instance.
	/// </summary>
	public class role_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// The standalone constructor creates its own context and loads that context's data stores.
		/// IsMain is therefore true, and cleanup closes the connections.
		/// </summary>
		public role_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme( "Modern");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the connections open for
		/// the owner of the context.
		/// </summary>
		public role_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Builds insert defaults in bcRole. It reads every field from bcRole and resets the
		/// non-key fields, which leaves creation date and creator unset. standaloneModal then fills
		/// them when the mode read from bcRole is INS, and the result is written back. Gx_mode
		/// becomes INS only after AddRow011, so the row in bcRole keeps the mode it already had.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow011( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey011( ) ;
			standaloneModal( ) ;
			AddRow011( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Post-commit step. It does nothing unless EndLevel011 set trnEnded. After a successful
		/// insert it copies the new keys into Z1RepId and Z2RoleId and switches bcRole to UPD, so a
		/// following Save updates the same row instead of inserting again. trnEnded is cleared
		/// here, so a repeated call, as after delete in SaveImpl, does nothing.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				E11012 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					SetMode( "UPD") ;
				}
			}
		}

		public override string ToString( )
		{
			return "";
		}

		public GxContentInfo GetContentInfo( )
		{
			return( null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation pass used by Check. It checks the parent according to its mode, then confirms
		/// the language rows and the property rows. IsConfirmed is set only when all three pass.
		/// </summary>
		protected void CONFIRM_010( )
		{
			BeforeValidate011( ) ;
			if (AnyError == 0)
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls011( ) ;
				}
				else
				{
					CheckExtendedTable011( ) ;
					if (AnyError == 0)
					{
						ZM011( 12) ;
						ZM011( 13) ;
					}
					CloseExtendedTableCursors011( ) ;
				}
			}
			if (AnyError == 0)
			{
				/* Save parent mode. */
				sMode1 = Gx_mode;
				CONFIRM_01128( ) ;
				if (AnyError == 0)
				{
					CONFIRM_01135( ) ;
					if (AnyError == 0)
					{
						/* Restore parent mode. */
						Gx_mode = sMode1;
						IsConfirmed = 1;
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode1;
			}
		}

		/// <summary>
		/// Confirms each property row of bcRole without writing. The collection is 1-based and
		/// ReadRow01135 increments the index before reading, so with three rows the index goes 0→1,
		/// 1→2, 2→3 and the loop stops. A row with a blank mode takes INS or UPD from RcdFound135
		/// as the previous lookup left it. An INS row whose Modified is 0 is skipped.
		/// </summary>
		protected void CONFIRM_01135( )
		{
			nGXsfl_135_idx = 0;
			while ( nGXsfl_135_idx < ((System.Collections.Generic.List<SdtRole_Property>)bcRole.gxTpr_Prop).Count )
			{
				ReadRow01135( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound135 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_135 != 0 ) )
				{
					// The existence lookup on all four key fields decides the branch. For INS, a
					// found row is a duplicate key. For UPD, a missing row is reported as deleted.
					// Deleting a row that is already missing passes without a message.
					GetKey01135( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound135 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate01135( ) ;
							if (AnyError == 0)
							{
								CheckExtendedTable01135( ) ;
								if (AnyError == 0)
								{
								}
								CloseExtendedTableCursors01135( ) ;
								if (AnyError == 0)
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
						if ( RcdFound135 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								// Reloads the stored row so the delete controls see its current
								// values.
								getByPrimaryKey01135( ) ;
								Load01135( ) ;
								BeforeValidate01135( ) ;
								if (AnyError == 0)
								{
									OnDeleteControls01135( ) ;
								}
							}
							else
							{
								if ( nIsMod_135 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate01135( ) ;
									if (AnyError == 0)
									{
										CheckExtendedTable01135( ) ;
										if (AnyError == 0)
										{
										}
										CloseExtendedTableCursors01135( ) ;
										if (AnyError == 0)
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
					// Writes the mode, values and old image back into the bcRole row, so the row
					// keeps the mode resolved above.
					VarsToRow135( bcRole.gxTpr_Prop.Item(nGXsfl_135_idx) ) ;
				}
			}
		}

		/// <summary>
		/// The same confirmation as CONFIRM_01135, applied to the language rows and keyed by
		/// repository, role and language id. The two loops share Gx_mode, AnyError and IsConfirmed
		/// but keep separate indexes and found flags.
		/// </summary>
		protected void CONFIRM_01128( )
		{
			nGXsfl_128_idx = 0;
			while ( nGXsfl_128_idx < ((System.Collections.Generic.List<SdtRole_Language>)bcRole.gxTpr_Lng).Count )
			{
				ReadRow01128( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound128 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_128 != 0 ) )
				{
					GetKey01128( ) ;
					if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
					{
						if ( RcdFound128 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate01128( ) ;
							if (AnyError == 0)
							{
								CheckExtendedTable01128( ) ;
								if (AnyError == 0)
								{
								}
								CloseExtendedTableCursors01128( ) ;
								if (AnyError == 0)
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
						if ( RcdFound128 != 0 )
						{
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey01128( ) ;
								Load01128( ) ;
								BeforeValidate01128( ) ;
								if (AnyError == 0)
								{
									OnDeleteControls01128( ) ;
								}
							}
							else
							{
								if ( nIsMod_128 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate01128( ) ;
									if (AnyError == 0)
									{
										CheckExtendedTable01128( ) ;
										if (AnyError == 0)
										{
										}
										CloseExtendedTableCursors01128( ) ;
										if (AnyError == 0)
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
					VarsToRow128( bcRole.gxTpr_Lng.Item(nGXsfl_128_idx) ) ;
				}
			}
		}

		protected void E12012( )
		{
		}

		protected void E11012( )
		{
		}

		/// <summary>
		/// Copies current A values into the Z old image. GX_JID 10 or 0 copies the non-key columns;
		/// 0 is passed just before an insert. -10 also copies RepId and RoleId and is passed after
		/// a row has been loaded, so Z then equals the stored row.
		/// </summary>
		protected void ZM011( short GX_JID )
		{
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				Z13RoleGUID = A13RoleGUID;
				Z3RoleExtId = A3RoleExtId;
				Z15RoleName = A15RoleName;
				Z740RoleDsc = A740RoleDsc;
				Z979RoleCreDate = A979RoleCreDate;
				Z980RoleCreUser = A980RoleCreUser;
				Z981RoleUpdDate = A981RoleUpdDate;
				Z982RoleUpdUser = A982RoleUpdUser;
				Z4RoleSecPolId = A4RoleSecPolId;
			}
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -10 )
			{
				Z2RoleId = A2RoleId;
				Z13RoleGUID = A13RoleGUID;
				Z3RoleExtId = A3RoleExtId;
				Z15RoleName = A15RoleName;
				Z740RoleDsc = A740RoleDsc;
				Z979RoleCreDate = A979RoleCreDate;
				Z980RoleCreUser = A980RoleCreUser;
				Z981RoleUpdDate = A981RoleUpdDate;
				Z982RoleUpdUser = A982RoleUpdUser;
				Z1RepId = A1RepId;
				Z4RoleSecPolId = A4RoleSecPolId;
			}
		}

		protected void standaloneNotModal( )
		{
			// The value 0 allows the insert defaults in standaloneModal to apply.
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Unless displaying, refreshes AV23Now and the signed-in user GUID. Then, in INS mode with
		/// Gx_BScreen 0, it fills only the audit fields that are still unset: a blank creator, a
		/// creation date equal to DateTime.MinValue and a blank GUID. Values already present, such
		/// as a creation date supplied by the caller, are kept.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				AV23Now = DateTimeUtil.Now( context);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				// AV24UserGUIDLoged is used both as creator on insert and as the updating user in
				// AfterConfirm011.
				new getuserguidloged(context ).execute( out  AV24UserGUIDLoged) ;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (String.IsNullOrEmpty(StringUtil.RTrim( A980RoleCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A980RoleCreUser = AV24UserGUIDLoged;
				n980RoleCreUser = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A979RoleCreDate) && ( Gx_BScreen == 0 ) )
			{
				A979RoleCreDate = AV23Now;
				n979RoleCreDate = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (String.IsNullOrEmpty(StringUtil.RTrim( A13RoleGUID))) && ( Gx_BScreen == 0 ) )
			{
				new gamgenerateguid(context ).execute( out  A13RoleGUID) ;
			}
		}

		/// <summary>
		/// Loads the non-key columns of the role named by A1RepId and A2RoleId through cursor 8,
		/// whose results arrive in the BC000110 arrays at position 8 of the buffer table in
		/// initialize. On a hit, ZM011(-10) makes Z match the stored row. On a miss the A fields
		/// keep their values and RcdFound1 is not changed here.
		/// </summary>
		protected void Load011( )
		{
			/* Using cursor BC000110 */
			pr_default.execute(8, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound1 = 1;
				A13RoleGUID = BC000110_A13RoleGUID[0];
				A3RoleExtId = BC000110_A3RoleExtId[0];
				n3RoleExtId = BC000110_n3RoleExtId[0];
				A15RoleName = BC000110_A15RoleName[0];
				n15RoleName = BC000110_n15RoleName[0];
				A740RoleDsc = BC000110_A740RoleDsc[0];
				n740RoleDsc = BC000110_n740RoleDsc[0];
				A979RoleCreDate = BC000110_A979RoleCreDate[0];
				n979RoleCreDate = BC000110_n979RoleCreDate[0];
				A980RoleCreUser = BC000110_A980RoleCreUser[0];
				n980RoleCreUser = BC000110_n980RoleCreUser[0];
				A981RoleUpdDate = BC000110_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000110_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000110_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000110_n982RoleUpdUser[0];
				A4RoleSecPolId = BC000110_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000110_n4RoleSecPolId[0];
				ZM011( -10) ;
			}
			pr_default.close(8);
			OnLoadActions011( ) ;
		}

		protected void OnLoadActions011( )
		{
		}

		/// <summary>
		/// Checks the parent row's references and GUID uniqueness, adding one message for each
		/// failure but running every check. standaloneModal runs first so the insert defaults, the
		/// GUID among them, exist before the GUID check.
		/// </summary>
		protected void CheckExtendedTable011( )
		{
			standaloneModal( ) ;
			/* Using cursor BC00018 */
			pr_default.execute(6, new Object[] {A1RepId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(6);
			/* Using cursor BC00019 */
			pr_default.execute(7, new Object[] {A1RepId, n4RoleSecPolId, A4RoleSecPolId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( (A1RepId==0) || (0==A4RoleSecPolId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role Security Policy", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
			}
			pr_default.close(7);
			/* Using cursor BC000111 */
			pr_default.execute(9, new Object[] {A1RepId, A13RoleGUID, A1RepId, A2RoleId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {context.GetMessage( "Repository", "")+","+context.GetMessage( "GUID", "")}), 1, "");
				AnyError = 1;
			}
			pr_default.close(9);
			// A name that is blank after trimming, or one whose null flag is set in the BC00017
			// buffer, is rejected with domain message 176.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A15RoleName))) || BC00017_n15RoleName[0] )
			{
				GX_msglist.addItem(gxdomaingamerrormessages.getDescription(context,176), 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes cursors 6 and 7. Cursor 9 is already closed inside CheckExtendedTable011.
		/// </summary>
		protected void CloseExtendedTableCursors011( )
		{
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Existence-only lookup on the two parent keys through cursor 10. It sets RcdFound1 to 1
		/// or 0 and leaves the A fields untouched.
		/// </summary>
		protected void GetKey011( )
		{
			/* Using cursor BC000112 */
			pr_default.execute(10, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound1 = 1;
			}
			else
			{
				RcdFound1 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Reads the full role row by key through cursor 5 (the BC00017 buffers). On a hit,
		/// ZM011(10) runs before the fields are overwritten, and then Load011 rereads the row; its
		/// ZM011(-10) leaves Z equal to the stored row. On a miss the non-key fields are reset.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00017 */
			pr_default.execute(5, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM011( 10) ;
				RcdFound1 = 1;
				A2RoleId = BC00017_A2RoleId[0];
				A13RoleGUID = BC00017_A13RoleGUID[0];
				A3RoleExtId = BC00017_A3RoleExtId[0];
				n3RoleExtId = BC00017_n3RoleExtId[0];
				A15RoleName = BC00017_A15RoleName[0];
				n15RoleName = BC00017_n15RoleName[0];
				A740RoleDsc = BC00017_A740RoleDsc[0];
				n740RoleDsc = BC00017_n740RoleDsc[0];
				A979RoleCreDate = BC00017_A979RoleCreDate[0];
				n979RoleCreDate = BC00017_n979RoleCreDate[0];
				A980RoleCreUser = BC00017_A980RoleCreUser[0];
				n980RoleCreUser = BC00017_n980RoleCreUser[0];
				A981RoleUpdDate = BC00017_A981RoleUpdDate[0];
				n981RoleUpdDate = BC00017_n981RoleUpdDate[0];
				A982RoleUpdUser = BC00017_A982RoleUpdUser[0];
				n982RoleUpdUser = BC00017_n982RoleUpdUser[0];
				A1RepId = BC00017_A1RepId[0];
				A4RoleSecPolId = BC00017_A4RoleSecPolId[0];
				n4RoleSecPolId = BC00017_n4RoleSecPolId[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				sMode1 = Gx_mode;
				// DSP mode keeps standaloneModal from stamping time, user or insert defaults while
				// the row is only being read.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load011( ) ;
				// AnyError may already be set by an earlier step. In that case the row is treated
				// as not found and its non-key fields are cleared.
				if (AnyError == 1)
				{
					RcdFound1 = 0;
					InitializeNonKey011( ) ;
				}
				Gx_mode = sMode1;
			}
			else
			{
				RcdFound1 = 0;
				InitializeNonKey011( ) ;
				sMode1 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode1;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Sets the mode from existence before loading: a missing row gives INS, a present row
		/// gives UPD.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey011( ) ;
			if ( RcdFound1 == 0 )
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
		/// Runs the full validation chain and then clears IsConfirmed, so a check never leaves the
		/// component marked as confirmed. update_Check and delete_Check reuse it because
		/// CONFIRM_010 branches on Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_010( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// For any mode but INS, compares the Z old image with the row now stored, as read by
		/// cursor 4 into the BC00016 buffers. Status 103 is reported as a locked record. A missing
		/// row, or any column that differs, is reported as RecordWasChanged, so a write built from
		/// an outdated image is refused. Cursor 4 stays open until EndLevel011 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency011( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC00016 */
				pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Role"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc only splits the long comparison in two; the second test includes
					// it.
					if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z13RoleGUID, BC00016_A13RoleGUID[0]) != 0 ) || ( StringUtil.StrCmp(Z3RoleExtId, BC00016_A3RoleExtId[0]) != 0 ) || ( StringUtil.StrCmp(Z15RoleName, BC00016_A15RoleName[0]) != 0 ) || ( StringUtil.StrCmp(Z740RoleDsc, BC00016_A740RoleDsc[0]) != 0 ) || ( Z979RoleCreDate != BC00016_A979RoleCreDate[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z980RoleCreUser, BC00016_A980RoleCreUser[0]) != 0 ) || ( Z981RoleUpdDate != BC00016_A981RoleUpdDate[0] ) || ( StringUtil.StrCmp(Z982RoleUpdUser, BC00016_A982RoleUpdUser[0]) != 0 ) || ( Z4RoleSecPolId != BC00016_A4RoleSecPolId[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Role"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Insert chain for the parent, in this order: rules, reference checks, the ZM011(0)
		/// snapshot, AfterConfirm011 (which assigns the new RoleId), and the insert on cursor 11.
		/// Then come cache invalidation and the child rows through ProcessLevel011. Each step runs
		/// only while AnyError is 0.
		/// </summary>
		protected void Insert011( )
		{
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable011( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM011( 0) ;
				CheckOptimisticConcurrency011( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm011( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert011( ) ;
						if ( AnyError == 0 )
						{
							// RoleId is passed first because AfterConfirm011 has just assigned it.
							// Each nullable column is passed as a null flag followed by its value.
							pr_default.execute(11, new Object[] {A2RoleId, A13RoleGUID, n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, n979RoleCreDate, A979RoleCreDate, n980RoleCreUser, A980RoleCreUser, n981RoleUpdDate, A981RoleUpdDate, n982RoleUpdUser, A982RoleUpdUser, A1RepId, n4RoleSecPolId, A4RoleSecPolId});
							pr_default.close(11);
							// Marks the Role table as updated in the smart cache before the insert
							// status is inspected.
							dsDefault.SmartCacheProvider.SetUpdated("Role") ;
							// Status 1 after the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									// Children are written only after the parent row exists,
									// because they carry its RepId and RoleId.
									ProcessLevel011( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load011( ) ;
				}
				EndLevel011( ) ;
			}
			CloseExtendedTableCursors011( ) ;
		}

		/// <summary>
		/// Update chain for the parent. It mirrors Insert011 but skips the ZM011(0) snapshot,
		/// because Z must keep the image loaded earlier for the concurrency check. Cursor 12 takes
		/// the non-key columns first and the two keys last.
		/// </summary>
		protected void Update011( )
		{
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable011( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency011( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm011( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate011( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(12, new Object[] {A13RoleGUID, n3RoleExtId, A3RoleExtId, n15RoleName, A15RoleName, n740RoleDsc, A740RoleDsc, n979RoleCreDate, A979RoleCreDate, n980RoleCreUser, A980RoleCreUser, n981RoleUpdDate, A981RoleUpdDate, n982RoleUpdUser, A982RoleUpdUser, n4RoleSecPolId, A4RoleSecPolId, A1RepId, A2RoleId});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("Role") ;
							// Status 103 from the update is reported as a locked record.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Role"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate011( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									ProcessLevel011( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
									}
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
				EndLevel011( ) ;
			}
			CloseExtendedTableCursors011( ) ;
		}

		protected void DeferredUpdate011( )
		{
		}

		/// <summary>
		/// Deletes the role. It runs the concurrency check and the reference controls, then deletes
		/// each property row and each language row through that row's own delete chain. The role
		/// row itself is deleted last, on cursor 13. Any reference found by OnDeleteControls011
		/// stops the delete before anything is removed.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate011( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency011( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls011( ) ;
				AfterConfirm011( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete011( ) ;
					if ( AnyError == 0 )
					{
						// ScanKeyStart01135 loads the first property row's keys.
						// getByPrimaryKey01135 fills in the value and the old image that the
						// concurrency check in Delete01135 compares against.
						ScanKeyStart01135( ) ;
						while ( RcdFound135 != 0 )
						{
							getByPrimaryKey01135( ) ;
							Delete01135( ) ;
							ScanKeyNext01135( ) ;
						}
						ScanKeyEnd01135( ) ;
						// Language rows follow the property rows, and both go before the role row
						// so no child row is left naming a removed role.
						ScanKeyStart01128( ) ;
						while ( RcdFound128 != 0 )
						{
							getByPrimaryKey01128( ) ;
							Delete01128( ) ;
							ScanKeyNext01128( ) ;
						}
						ScanKeyEnd01128( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(13, new Object[] {A1RepId, A2RoleId});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("Role") ;
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
			}
			// Forces DLT for EndLevel011 so that cursor 4, opened by the concurrency check, is
			// closed. The previous mode is restored afterwards.
			sMode1 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel011( ) ;
			Gx_mode = sMode1;
		}

		/// <summary>
		/// Refuses to delete a role that is still referenced. Ten cursors, 14 to 23, each look for
		/// rows holding this repository and role, and each hit adds a CannotDeleteReferencedRecord
		/// message naming the referencing table. Once started, all ten run even after a hit, so the
		/// caller sees every blocking reference.
		/// </summary>
		protected void OnDeleteControls011( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000116 */
				pr_default.execute(14, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository", "")+" ("+context.GetMessage( "Repository Default Device Role", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
				/* Using cursor BC000117 */
				pr_default.execute(15, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Repository", "")+" ("+context.GetMessage( "Repository Default Role", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				/* Using cursor BC000118 */
				pr_default.execute(16, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor BC000119 */
				pr_default.execute(17, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User member role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor BC000120 */
				pr_default.execute(18, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC000121 */
				pr_default.execute(19, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000122 */
				pr_default.execute(20, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor BC000123 */
				pr_default.execute(21, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role App Type permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC000124 */
				pr_default.execute(22, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role Member Role", "")+" ("+context.GetMessage( "Role Member Child", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor BC000125 */
				pr_default.execute(23, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role Member Role", "")+" ("+context.GetMessage( "Role Member Parent", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Writes the language rows of bcRole in two passes. The first pass inserts, updates or
		/// deletes each row according to its mode, with INS rows only when modified, and writes the
		/// row's key back. The second pass runs only when the first succeeded: it removes DLT rows
		/// from the collection and reloads the others from the store in UPD mode.
		/// </summary>
		protected void ProcessNestedLevel01128( )
		{
			nGXsfl_128_idx = 0;
			while ( nGXsfl_128_idx < ((System.Collections.Generic.List<SdtRole_Language>)bcRole.gxTpr_Lng).Count )
			{
				ReadRow01128( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound128 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_128 != 0 ) )
				{
					standaloneNotModal01128( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert01128( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete01128( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update01128( ) ;
						}
					}
				}
				KeyVarsToRow128( bcRole.gxTpr_Lng.Item(nGXsfl_128_idx) ) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_128_idx = 0;
				while ( nGXsfl_128_idx < ((System.Collections.Generic.List<SdtRole_Language>)bcRole.gxTpr_Lng).Count )
				{
					ReadRow01128( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound128 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// After RemoveElement the index steps back one, so the next ReadRow01128
					// increment lands on the element that moved into this slot. For example, with
					// three rows and row 2 deleted, the index goes 2→1, ReadRow then reads
					// position 2 (the former row 3), and the loop ends at Count 2.
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						((EldeRen.Utils.GXBaseCollection<SdtRole_Language>)bcRole.gxTpr_Lng).RemoveElement(nGXsfl_128_idx);
						nGXsfl_128_idx = (short)(nGXsfl_128_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey01128( ) ;
						VarsToRow128( bcRole.gxTpr_Lng.Item(nGXsfl_128_idx) ) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll01128( ) ;
			if ( AnyError != 0 )
			{
			}
			// Clears the row flags so no row state carries into the next parent operation.
			nRcdExists_128 = 0;
			nIsMod_128 = 0;
			Gxremove128 = 0;
		}

		/// <summary>
		/// The same two passes as ProcessNestedLevel01128, applied to the property rows and keyed
		/// by property id and token.
		/// </summary>
		protected void ProcessNestedLevel01135( )
		{
			nGXsfl_135_idx = 0;
			while ( nGXsfl_135_idx < ((System.Collections.Generic.List<SdtRole_Property>)bcRole.gxTpr_Prop).Count )
			{
				ReadRow01135( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound135 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_135 != 0 ) )
				{
					standaloneNotModal01135( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert01135( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete01135( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update01135( ) ;
						}
					}
				}
				KeyVarsToRow135( bcRole.gxTpr_Prop.Item(nGXsfl_135_idx) ) ;
			}
			if ( AnyError == 0 )
			{
				nGXsfl_135_idx = 0;
				while ( nGXsfl_135_idx < ((System.Collections.Generic.List<SdtRole_Property>)bcRole.gxTpr_Prop).Count )
				{
					ReadRow01135( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound135 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Deleted rows are removed from the collection and the index is stepped back,
					// as in the language pass.
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						((EldeRen.Utils.GXBaseCollection<SdtRole_Property>)bcRole.gxTpr_Prop).RemoveElement(nGXsfl_135_idx);
						nGXsfl_135_idx = (short)(nGXsfl_135_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey01135( ) ;
						VarsToRow135( bcRole.gxTpr_Prop.Item(nGXsfl_135_idx) ) ;
					}
				}
			}
			/* Start of After( level) rules */
			/* End of After( level) rules */
			InitAll01135( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_135 = 0;
			nIsMod_135 = 0;
			Gxremove135 = 0;
		}

		/// <summary>
		/// Writes the languages before the properties, then restores the parent mode that each
		/// child step overwrites.
		/// </summary>
		protected void ProcessLevel011( )
		{
			sMode1 = Gx_mode;
			ProcessNestedLevel01128( ) ;
			ProcessNestedLevel01135( ) ;
			if ( AnyError != 0 )
			{
			}
			Gx_mode = sMode1;
		}

		/// <summary>
		/// Finishes a parent operation. Outside INS it closes cursor 4, left open by the
		/// concurrency check. It sets trnEnded for AfterTrn only when AnyError is 0, and on failure
		/// it clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel011( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete011( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 24 on the parent keys and, if a row comes back, copies it from the BC000126
		/// buffers into the A fields. The cursor stays open until ScanKeyEnd011 closes it.
		/// </summary>
		public void ScanKeyStart011( )
		{
			/* Using cursor BC000126 */
			pr_default.execute(24, new Object[] {A1RepId, A2RoleId});
			RcdFound1 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound1 = 1;
				A2RoleId = BC000126_A2RoleId[0];
				A13RoleGUID = BC000126_A13RoleGUID[0];
				A3RoleExtId = BC000126_A3RoleExtId[0];
				n3RoleExtId = BC000126_n3RoleExtId[0];
				A15RoleName = BC000126_A15RoleName[0];
				n15RoleName = BC000126_n15RoleName[0];
				A740RoleDsc = BC000126_A740RoleDsc[0];
				n740RoleDsc = BC000126_n740RoleDsc[0];
				A979RoleCreDate = BC000126_A979RoleCreDate[0];
				n979RoleCreDate = BC000126_n979RoleCreDate[0];
				A980RoleCreUser = BC000126_A980RoleCreUser[0];
				n980RoleCreUser = BC000126_n980RoleCreUser[0];
				A981RoleUpdDate = BC000126_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000126_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000126_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000126_n982RoleUpdUser[0];
				A1RepId = BC000126_A1RepId[0];
				A4RoleSecPolId = BC000126_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000126_n4RoleSecPolId[0];
			}
		}

		/// <summary>
		/// Advances cursor 24 and reloads the A fields. RcdFound1 stays 0 when there is no further
		/// row.
		/// </summary>
		protected void ScanKeyNext011( )
		{
			pr_default.readNext(24);
			RcdFound1 = 0;
			ScanKeyLoad011( ) ;
		}

		/// <summary>
		/// Switches Gx_mode to DSP while copying and restores the caller's mode afterwards.
		/// </summary>
		protected void ScanKeyLoad011( )
		{
			sMode1 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound1 = 1;
				A2RoleId = BC000126_A2RoleId[0];
				A13RoleGUID = BC000126_A13RoleGUID[0];
				A3RoleExtId = BC000126_A3RoleExtId[0];
				n3RoleExtId = BC000126_n3RoleExtId[0];
				A15RoleName = BC000126_A15RoleName[0];
				n15RoleName = BC000126_n15RoleName[0];
				A740RoleDsc = BC000126_A740RoleDsc[0];
				n740RoleDsc = BC000126_n740RoleDsc[0];
				A979RoleCreDate = BC000126_A979RoleCreDate[0];
				n979RoleCreDate = BC000126_n979RoleCreDate[0];
				A980RoleCreUser = BC000126_A980RoleCreUser[0];
				n980RoleCreUser = BC000126_n980RoleCreUser[0];
				A981RoleUpdDate = BC000126_A981RoleUpdDate[0];
				n981RoleUpdDate = BC000126_n981RoleUpdDate[0];
				A982RoleUpdUser = BC000126_A982RoleUpdUser[0];
				n982RoleUpdUser = BC000126_n982RoleUpdUser[0];
				A1RepId = BC000126_A1RepId[0];
				A4RoleSecPolId = BC000126_A4RoleSecPolId[0];
				n4RoleSecPolId = BC000126_n4RoleSecPolId[0];
			}
			Gx_mode = sMode1;
		}

		protected void ScanKeyEnd011( )
		{
			pr_default.close(24);
		}

		/// <summary>
		/// Stamps the update date and updating user on every write, deletes included. On insert it
		/// also obtains A2RoleId from gamreturnidentificator for repository A1RepId and entity
		/// Role, passing AV23Now by reference. Any RoleId held before an insert is therefore
		/// replaced.
		/// </summary>
		protected void AfterConfirm011( )
		{
			/* After Confirm Rules */
			A981RoleUpdDate = AV23Now;
			n981RoleUpdDate = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				new gamreturnidentificator(context ).execute( A1RepId, "Role", ref  AV23Now, out  A2RoleId) ;
			}
			A982RoleUpdUser = AV24UserGUIDLoged;
			n982RoleUpdUser = false;
		}

		protected void BeforeInsert011( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate011( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete011( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete011( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate011( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes011( )
		{
		}

		/// <summary>
		/// Old image for a language row. GX_JID 14 or 0 copies the name and description; -14 copies
		/// the keys as well.
		/// </summary>
		protected void ZM01128( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z689RoleNameLng = A689RoleNameLng;
				Z742RoleDscLng = A742RoleDscLng;
			}
			if ( GX_JID == -14 )
			{
				Z2RoleId = A2RoleId;
				Z688RoleLngId = A688RoleLngId;
				Z689RoleNameLng = A689RoleNameLng;
				Z742RoleDscLng = A742RoleDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal01128( )
		{
		}

		protected void standaloneModal01128( )
		{
		}

		/// <summary>
		/// Loads the language name and description by repository, role and language id through
		/// cursor 25. On a hit, ZM01128(-14) brings the old image in line with the row.
		/// </summary>
		protected void Load01128( )
		{
			/* Using cursor BC000127 */
			pr_default.execute(25, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound128 = 1;
				A689RoleNameLng = BC000127_A689RoleNameLng[0];
				n689RoleNameLng = BC000127_n689RoleNameLng[0];
				A742RoleDscLng = BC000127_A742RoleDscLng[0];
				n742RoleDscLng = BC000127_n742RoleDscLng[0];
				ZM01128( -14) ;
			}
			pr_default.close(25);
			OnLoadActions01128( ) ;
		}

		protected void OnLoadActions01128( )
		{
		}

		/// <summary>
		/// Gx_BScreen is raised to 1 around the child's standalone rules and then returned to 0,
		/// the value that the parent's insert defaults in standaloneModal require.
		/// </summary>
		protected void CheckExtendedTable01128( )
		{
			Gx_BScreen = 1;
			standaloneModal01128( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors01128( )
		{
		}

		protected void enableDisable01128( )
		{
		}

		/// <summary>
		/// Existence-only lookup of one language row through cursor 26. It sets only RcdFound128.
		/// </summary>
		protected void GetKey01128( )
		{
			/* Using cursor BC000128 */
			pr_default.execute(26, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound128 = 1;
			}
			else
			{
				RcdFound128 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Reads one language row by key through cursor 3, sets its old image and loads it under
		/// DSP mode. In DSP or DLT mode, DisableAttributes01128 runs afterwards.
		/// </summary>
		protected void getByPrimaryKey01128( )
		{
			/* Using cursor BC00015 */
			pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM01128( 14) ;
				RcdFound128 = 1;
				InitializeNonKey01128( ) ;
				A688RoleLngId = BC00015_A688RoleLngId[0];
				A689RoleNameLng = BC00015_A689RoleNameLng[0];
				n689RoleNameLng = BC00015_n689RoleNameLng[0];
				A742RoleDscLng = BC00015_A742RoleDscLng[0];
				n742RoleDscLng = BC00015_n742RoleDscLng[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z688RoleLngId = A688RoleLngId;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01128( ) ;
				Load01128( ) ;
				Gx_mode = sMode128;
			}
			else
			{
				RcdFound128 = 0;
				InitializeNonKey01128( ) ;
				sMode128 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01128( ) ;
				Gx_mode = sMode128;
			}
			if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
			{
				DisableAttributes01128( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Refuses a language write when cursor 2 reports status 103 (locked), when the row is
		/// gone, or when the stored name or description differs from the old image. INS mode skips
		/// the check.
		/// </summary>
		protected void CheckOptimisticConcurrency01128( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC00014 */
				pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z689RoleNameLng, BC00014_A689RoleNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z742RoleDscLng, BC00014_A742RoleDscLng[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleLng"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one language row through cursor 27 after the same rule, check and snapshot steps
		/// as the parent. Status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert01128( )
		{
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01128( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM01128( 0) ;
				CheckOptimisticConcurrency01128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01128( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert01128( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(27, new Object[] {A2RoleId, A688RoleLngId, n689RoleNameLng, A689RoleNameLng, n742RoleDscLng, A742RoleDscLng, A1RepId});
							pr_default.close(27);
							dsDefault.SmartCacheProvider.SetUpdated("RoleLng") ;
							if ( (pr_default.getStatus(27) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load01128( ) ;
				}
				EndLevel01128( ) ;
			}
			CloseExtendedTableCursors01128( ) ;
		}

		/// <summary>
		/// Updates one language row through cursor 28, with values first and the three keys last,
		/// and reloads the row on success so the old image matches the store.
		/// </summary>
		protected void Update01128( )
		{
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01128( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01128( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate01128( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(28, new Object[] {n689RoleNameLng, A689RoleNameLng, n742RoleDscLng, A742RoleDscLng, A1RepId, A2RoleId, A688RoleLngId});
							pr_default.close(28);
							dsDefault.SmartCacheProvider.SetUpdated("RoleLng") ;
							if ( (pr_default.getStatus(28) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate01128( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									getByPrimaryKey01128( ) ;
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
				EndLevel01128( ) ;
			}
			CloseExtendedTableCursors01128( ) ;
		}

		protected void DeferredUpdate01128( )
		{
		}

		/// <summary>
		/// Deletes one language row through cursor 29 after the concurrency check. The mode is
		/// forced to DLT so EndLevel01128 closes cursor 2.
		/// </summary>
		protected void Delete01128( )
		{
			Gx_mode = "DLT";
			BeforeValidate01128( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01128( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls01128( ) ;
				AfterConfirm01128( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete01128( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(29, new Object[] {A1RepId, A2RoleId, A688RoleLngId});
						pr_default.close(29);
						dsDefault.SmartCacheProvider.SetUpdated("RoleLng") ;
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode128 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel01128( ) ;
			Gx_mode = sMode128;
		}

		protected void OnDeleteControls01128( )
		{
			standaloneModal01128( ) ;
		}

		/// <summary>
		/// Outside INS, closes the concurrency cursor 2. On error it clears the navigation fields,
		/// as EndLevel011 does.
		/// </summary>
		protected void EndLevel01128( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 30 over the language rows of the role and loads the first one.
		/// ScanKeyNext01128 and ScanKeyEnd01128 continue the scan and close the cursor.
		/// </summary>
		public void ScanKeyStart01128( )
		{
			/* Using cursor BC000132 */
			pr_default.execute(30, new Object[] {A1RepId, A2RoleId});
			RcdFound128 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound128 = 1;
				A688RoleLngId = BC000132_A688RoleLngId[0];
				A689RoleNameLng = BC000132_A689RoleNameLng[0];
				n689RoleNameLng = BC000132_n689RoleNameLng[0];
				A742RoleDscLng = BC000132_A742RoleDscLng[0];
				n742RoleDscLng = BC000132_n742RoleDscLng[0];
			}
		}

		protected void ScanKeyNext01128( )
		{
			pr_default.readNext(30);
			RcdFound128 = 0;
			ScanKeyLoad01128( ) ;
		}

		protected void ScanKeyLoad01128( )
		{
			sMode128 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound128 = 1;
				A688RoleLngId = BC000132_A688RoleLngId[0];
				A689RoleNameLng = BC000132_A689RoleNameLng[0];
				n689RoleNameLng = BC000132_n689RoleNameLng[0];
				A742RoleDscLng = BC000132_A742RoleDscLng[0];
				n742RoleDscLng = BC000132_n742RoleDscLng[0];
			}
			Gx_mode = sMode128;
		}

		protected void ScanKeyEnd01128( )
		{
			pr_default.close(30);
		}

		protected void AfterConfirm01128( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert01128( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate01128( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete01128( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete01128( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate01128( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes01128( )
		{
		}

		protected void send_integrity_lvl_hashes01128( )
		{
		}

		/// <summary>
		/// Old image for a property row. GX_JID 15 or 0 copies the value; -15 copies the id, the
		/// token and the keys as well.
		/// </summary>
		protected void ZM01135( short GX_JID )
		{
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z697RolePropValue = A697RolePropValue;
			}
			if ( GX_JID == -15 )
			{
				Z2RoleId = A2RoleId;
				Z695RolePropId = A695RolePropId;
				Z696RolePropToken = A696RolePropToken;
				Z697RolePropValue = A697RolePropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal01135( )
		{
		}

		protected void standaloneModal01135( )
		{
		}

		/// <summary>
		/// Loads a property value by repository, role, property id and token through cursor 31.
		/// </summary>
		protected void Load01135( )
		{
			/* Using cursor BC000133 */
			pr_default.execute(31, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound135 = 1;
				A697RolePropValue = BC000133_A697RolePropValue[0];
				n697RolePropValue = BC000133_n697RolePropValue[0];
				ZM01135( -15) ;
			}
			pr_default.close(31);
			OnLoadActions01135( ) ;
		}

		protected void OnLoadActions01135( )
		{
		}

		protected void CheckExtendedTable01135( )
		{
			Gx_BScreen = 1;
			standaloneModal01135( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors01135( )
		{
		}

		protected void enableDisable01135( )
		{
		}

		/// <summary>
		/// Existence-only lookup of one property row through cursor 32. It sets only RcdFound135.
		/// </summary>
		protected void GetKey01135( )
		{
			/* Using cursor BC000134 */
			pr_default.execute(32, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound135 = 1;
			}
			else
			{
				RcdFound135 = 0;
			}
			pr_default.close(32);
		}

		/// <summary>
		/// Reads one property row through cursor 1 and sets its old image, in the same way
		/// getByPrimaryKey01128 does for languages.
		/// </summary>
		protected void getByPrimaryKey01135( )
		{
			/* Using cursor BC00013 */
			pr_default.execute(1, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM01135( 15) ;
				RcdFound135 = 1;
				InitializeNonKey01135( ) ;
				A695RolePropId = BC00013_A695RolePropId[0];
				A696RolePropToken = BC00013_A696RolePropToken[0];
				A697RolePropValue = BC00013_A697RolePropValue[0];
				n697RolePropValue = BC00013_n697RolePropValue[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z695RolePropId = A695RolePropId;
				Z696RolePropToken = A696RolePropToken;
				sMode135 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01135( ) ;
				Load01135( ) ;
				Gx_mode = sMode135;
			}
			else
			{
				RcdFound135 = 0;
				InitializeNonKey01135( ) ;
				sMode135 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal01135( ) ;
				Gx_mode = sMode135;
			}
			if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
			{
				DisableAttributes01135( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Refuses a property write when cursor 0 reports a lock, finds no row, or returns a value
		/// that differs from Z697RolePropValue. INS mode skips the check.
		/// </summary>
		protected void CheckOptimisticConcurrency01135( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC00012 */
				pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z697RolePropValue, BC00012_A697RolePropValue[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleProp"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one property row through cursor 33. Status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert01135( )
		{
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01135( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM01135( 0) ;
				CheckOptimisticConcurrency01135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01135( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert01135( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(33, new Object[] {A2RoleId, A695RolePropId, A696RolePropToken, n697RolePropValue, A697RolePropValue, A1RepId});
							pr_default.close(33);
							dsDefault.SmartCacheProvider.SetUpdated("RoleProp") ;
							if ( (pr_default.getStatus(33) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load01135( ) ;
				}
				EndLevel01135( ) ;
			}
			CloseExtendedTableCursors01135( ) ;
		}

		/// <summary>
		/// Updates a property value through cursor 34 and reloads the row on success.
		/// </summary>
		protected void Update01135( )
		{
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable01135( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm01135( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate01135( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(34, new Object[] {n697RolePropValue, A697RolePropValue, A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
							pr_default.close(34);
							dsDefault.SmartCacheProvider.SetUpdated("RoleProp") ;
							if ( (pr_default.getStatus(34) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate01135( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									getByPrimaryKey01135( ) ;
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
				EndLevel01135( ) ;
			}
			CloseExtendedTableCursors01135( ) ;
		}

		protected void DeferredUpdate01135( )
		{
		}

		/// <summary>
		/// Deletes one property row through cursor 35 after the concurrency check.
		/// </summary>
		protected void Delete01135( )
		{
			Gx_mode = "DLT";
			BeforeValidate01135( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency01135( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls01135( ) ;
				AfterConfirm01135( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete01135( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(35, new Object[] {A1RepId, A2RoleId, A695RolePropId, A696RolePropToken});
						pr_default.close(35);
						dsDefault.SmartCacheProvider.SetUpdated("RoleProp") ;
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode135 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel01135( ) ;
			Gx_mode = sMode135;
		}

		protected void OnDeleteControls01135( )
		{
			standaloneModal01135( ) ;
		}

		protected void EndLevel01135( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 36 over the role's property rows and loads the first one.
		/// </summary>
		public void ScanKeyStart01135( )
		{
			/* Using cursor BC000138 */
			pr_default.execute(36, new Object[] {A1RepId, A2RoleId});
			RcdFound135 = 0;
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound135 = 1;
				A695RolePropId = BC000138_A695RolePropId[0];
				A696RolePropToken = BC000138_A696RolePropToken[0];
				A697RolePropValue = BC000138_A697RolePropValue[0];
				n697RolePropValue = BC000138_n697RolePropValue[0];
			}
		}

		protected void ScanKeyNext01135( )
		{
			pr_default.readNext(36);
			RcdFound135 = 0;
			ScanKeyLoad01135( ) ;
		}

		protected void ScanKeyLoad01135( )
		{
			sMode135 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound135 = 1;
				A695RolePropId = BC000138_A695RolePropId[0];
				A696RolePropToken = BC000138_A696RolePropToken[0];
				A697RolePropValue = BC000138_A697RolePropValue[0];
				n697RolePropValue = BC000138_n697RolePropValue[0];
			}
			Gx_mode = sMode135;
		}

		protected void ScanKeyEnd01135( )
		{
			pr_default.close(36);
		}

		protected void AfterConfirm01135( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert01135( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate01135( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete01135( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete01135( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate01135( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes01135( )
		{
		}

		protected void send_integrity_lvl_hashes01135( )
		{
		}

		protected void send_integrity_lvl_hashes011( )
		{
		}

		/// <summary>
		/// Copies the parent fields into bcRole.
		/// </summary>
		protected void AddRow011( )
		{
			VarsToRow1( bcRole) ;
		}

		/// <summary>
		/// Pulls every parent field from bcRole, including the audit fields and RoleId (forceLoad
		/// 1).
		/// </summary>
		protected void ReadRow011( )
		{
			RowToVars1( bcRole, 1) ;
		}

		/// <summary>
		/// Appends a loaded language row to bcRole as an unmodified UPD row, so later saves treat
		/// it as existing.
		/// </summary>
		protected void AddRow01128( )
		{
			SdtRole_Language obj128;
			obj128 = new SdtRole_Language(context);
			VarsToRow128( obj128) ;
			bcRole.gxTpr_Lng.Add(obj128, 0);
			obj128.gxTpr_Mode = "UPD";
			obj128.gxTpr_Modified = 0;
		}

		/// <summary>
		/// The index is incremented before the read because the collection is 1-based.
		/// </summary>
		protected void ReadRow01128( )
		{
			nGXsfl_128_idx = (short)(nGXsfl_128_idx+1);
			RowToVars128( bcRole.gxTpr_Lng.Item(nGXsfl_128_idx), 1) ;
		}

		/// <summary>
		/// Appends a loaded property row to bcRole as an unmodified UPD row.
		/// </summary>
		protected void AddRow01135( )
		{
			SdtRole_Property obj135;
			obj135 = new SdtRole_Property(context);
			VarsToRow135( obj135) ;
			bcRole.gxTpr_Prop.Add(obj135, 0);
			obj135.gxTpr_Mode = "UPD";
			obj135.gxTpr_Modified = 0;
		}

		protected void ReadRow01135( )
		{
			nGXsfl_135_idx = (short)(nGXsfl_135_idx+1);
			RowToVars135( bcRole.gxTpr_Prop.Item(nGXsfl_135_idx), 1) ;
		}

		/// <summary>
		/// Resets the non-key parent fields and the Z image. AV23Now and AV24UserGUIDLoged are
		/// cleared before they are copied into the creation date and creator. Those fields
		/// therefore end as DateTime.MinValue and empty, which standaloneModal treats as unset. The
		/// GUID is given a fresh value.
		/// </summary>
		protected void InitializeNonKey011( )
		{
			AV23Now = DateTime.MinValue;
			AV24UserGUIDLoged = "";
			A3RoleExtId = "";
			n3RoleExtId = false;
			A15RoleName = "";
			n15RoleName = false;
			A740RoleDsc = "";
			n740RoleDsc = false;
			A4RoleSecPolId = 0;
			n4RoleSecPolId = false;
			A981RoleUpdDate = DateTime.MinValue;
			n981RoleUpdDate = false;
			A982RoleUpdUser = "";
			n982RoleUpdUser = false;
			A13RoleGUID = new gamgenerateguid(context).executeUdp( );
			A979RoleCreDate = AV23Now;
			n979RoleCreDate = false;
			A980RoleCreUser = AV24UserGUIDLoged;
			n980RoleCreUser = false;
			Z13RoleGUID = "";
			Z3RoleExtId = "";
			Z15RoleName = "";
			Z740RoleDsc = "";
			Z979RoleCreDate = DateTime.MinValue;
			Z980RoleCreUser = "";
			Z981RoleUpdDate = DateTime.MinValue;
			Z982RoleUpdUser = "";
			Z4RoleSecPolId = 0;
		}

		protected void InitAll011( )
		{
			A1RepId = 0;
			A2RoleId = 0;
			InitializeNonKey011( ) ;
		}

		/// <summary>
		/// Restores creator, creation date and GUID from the i-prefixed defaults set in initialize.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A980RoleCreUser = i980RoleCreUser;
			n980RoleCreUser = false;
			A979RoleCreDate = i979RoleCreDate;
			n979RoleCreDate = false;
			A13RoleGUID = i13RoleGUID;
		}

		protected void InitializeNonKey01128( )
		{
			A689RoleNameLng = "";
			n689RoleNameLng = false;
			A742RoleDscLng = "";
			n742RoleDscLng = false;
			Z689RoleNameLng = "";
			Z742RoleDscLng = "";
		}

		protected void InitAll01128( )
		{
			A688RoleLngId = "";
			InitializeNonKey01128( ) ;
		}

		protected void StandaloneModalInsert01128( )
		{
		}

		protected void InitializeNonKey01135( )
		{
			A697RolePropValue = "";
			n697RolePropValue = false;
			Z697RolePropValue = "";
		}

		protected void InitAll01135( )
		{
			A695RolePropId = "";
			A696RolePropToken = "";
			InitializeNonKey01135( ) ;
		}

		protected void StandaloneModalInsert01135( )
		{
		}

		/// <summary>
		/// Writes the current values, the Z old image and the null flags (as 0 or 1) into the role
		/// object. Gx_mode is written both at the start and at the end.
		/// </summary>
		public void VarsToRow1( SdtRole obj1 )
		{
			obj1.gxTpr_Mode = Gx_mode;
			obj1.gxTpr_Roleextid = A3RoleExtId;
			obj1.gxTpr_Rolename = A15RoleName;
			obj1.gxTpr_Roledsc = A740RoleDsc;
			obj1.gxTpr_Rolesecpolid = A4RoleSecPolId;
			obj1.gxTpr_Roleupddate = A981RoleUpdDate;
			obj1.gxTpr_Roleupduser = A982RoleUpdUser;
			obj1.gxTpr_Roleguid = A13RoleGUID;
			obj1.gxTpr_Rolecredate = A979RoleCreDate;
			obj1.gxTpr_Rolecreuser = A980RoleCreUser;
			obj1.gxTpr_Repid = A1RepId;
			obj1.gxTpr_Roleid = A2RoleId;
			obj1.gxTpr_Repid_Z = Z1RepId;
			obj1.gxTpr_Roleid_Z = Z2RoleId;
			obj1.gxTpr_Roleguid_Z = Z13RoleGUID;
			obj1.gxTpr_Roleextid_Z = Z3RoleExtId;
			obj1.gxTpr_Rolename_Z = Z15RoleName;
			obj1.gxTpr_Roledsc_Z = Z740RoleDsc;
			obj1.gxTpr_Rolesecpolid_Z = Z4RoleSecPolId;
			obj1.gxTpr_Rolecredate_Z = Z979RoleCreDate;
			obj1.gxTpr_Rolecreuser_Z = Z980RoleCreUser;
			obj1.gxTpr_Roleupddate_Z = Z981RoleUpdDate;
			obj1.gxTpr_Roleupduser_Z = Z982RoleUpdUser;
			obj1.gxTpr_Roleextid_N = Convert.ToInt16(n3RoleExtId);
			obj1.gxTpr_Rolename_N = Convert.ToInt16(n15RoleName);
			obj1.gxTpr_Roledsc_N = Convert.ToInt16(n740RoleDsc);
			obj1.gxTpr_Rolesecpolid_N = Convert.ToInt16(n4RoleSecPolId);
			obj1.gxTpr_Rolecredate_N = Convert.ToInt16(n979RoleCreDate);
			obj1.gxTpr_Rolecreuser_N = Convert.ToInt16(n980RoleCreUser);
			obj1.gxTpr_Roleupddate_N = Convert.ToInt16(n981RoleUpdDate);
			obj1.gxTpr_Roleupduser_N = Convert.ToInt16(n982RoleUpdUser);
			obj1.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow1( SdtRole obj1 )
		{
			obj1.gxTpr_Repid = A1RepId;
			obj1.gxTpr_Roleid = A2RoleId;
		}

		/// <summary>
		/// Reads the role object into the fields. With forceLoad 0, the audit dates, the audit
		/// users and RoleId are not taken from the object, so the component's own values stand. The
		/// null flags are first set to false and then overwritten from the object's _N members.
		/// </summary>
		public void RowToVars1( SdtRole obj1 ,
								int forceLoad )
		{
			Gx_mode = obj1.gxTpr_Mode;
			A3RoleExtId = obj1.gxTpr_Roleextid;
			n3RoleExtId = false;
			A15RoleName = obj1.gxTpr_Rolename;
			n15RoleName = false;
			A740RoleDsc = obj1.gxTpr_Roledsc;
			n740RoleDsc = false;
			A4RoleSecPolId = obj1.gxTpr_Rolesecpolid;
			n4RoleSecPolId = false;
			if ( forceLoad == 1 )
			{
				A981RoleUpdDate = obj1.gxTpr_Roleupddate;
				n981RoleUpdDate = false;
			}
			if ( forceLoad == 1 )
			{
				A982RoleUpdUser = obj1.gxTpr_Roleupduser;
				n982RoleUpdUser = false;
			}
			A13RoleGUID = obj1.gxTpr_Roleguid;
			if ( forceLoad == 1 )
			{
				A979RoleCreDate = obj1.gxTpr_Rolecredate;
				n979RoleCreDate = false;
			}
			if ( forceLoad == 1 )
			{
				A980RoleCreUser = obj1.gxTpr_Rolecreuser;
				n980RoleCreUser = false;
			}
			A1RepId = obj1.gxTpr_Repid;
			if ( forceLoad == 1 )
			{
				A2RoleId = obj1.gxTpr_Roleid;
			}
			Z1RepId = obj1.gxTpr_Repid_Z;
			Z2RoleId = obj1.gxTpr_Roleid_Z;
			Z13RoleGUID = obj1.gxTpr_Roleguid_Z;
			Z3RoleExtId = obj1.gxTpr_Roleextid_Z;
			Z15RoleName = obj1.gxTpr_Rolename_Z;
			Z740RoleDsc = obj1.gxTpr_Roledsc_Z;
			Z4RoleSecPolId = obj1.gxTpr_Rolesecpolid_Z;
			Z979RoleCreDate = obj1.gxTpr_Rolecredate_Z;
			Z980RoleCreUser = obj1.gxTpr_Rolecreuser_Z;
			Z981RoleUpdDate = obj1.gxTpr_Roleupddate_Z;
			Z982RoleUpdUser = obj1.gxTpr_Roleupduser_Z;
			n3RoleExtId = Convert.ToBoolean(obj1.gxTpr_Roleextid_N);
			n15RoleName = Convert.ToBoolean(obj1.gxTpr_Rolename_N);
			n740RoleDsc = Convert.ToBoolean(obj1.gxTpr_Roledsc_N);
			n4RoleSecPolId = Convert.ToBoolean(obj1.gxTpr_Rolesecpolid_N);
			n979RoleCreDate = Convert.ToBoolean(obj1.gxTpr_Rolecredate_N);
			n980RoleCreUser = Convert.ToBoolean(obj1.gxTpr_Rolecreuser_N);
			n981RoleUpdDate = Convert.ToBoolean(obj1.gxTpr_Roleupddate_N);
			n982RoleUpdUser = Convert.ToBoolean(obj1.gxTpr_Roleupduser_N);
			Gx_mode = obj1.gxTpr_Mode;
		}

		/// <summary>
		/// Writes a language row back, including nIsMod_128 as its Modified flag.
		/// </summary>
		public void VarsToRow128( SdtRole_Language obj128 )
		{
			obj128.gxTpr_Mode = Gx_mode;
			obj128.gxTpr_Rolenamelng = A689RoleNameLng;
			obj128.gxTpr_Roledsclng = A742RoleDscLng;
			obj128.gxTpr_Rolelngid = A688RoleLngId;
			obj128.gxTpr_Rolelngid_Z = Z688RoleLngId;
			obj128.gxTpr_Rolenamelng_Z = Z689RoleNameLng;
			obj128.gxTpr_Roledsclng_Z = Z742RoleDscLng;
			obj128.gxTpr_Rolenamelng_N = Convert.ToInt16(n689RoleNameLng);
			obj128.gxTpr_Roledsclng_N = Convert.ToInt16(n742RoleDscLng);
			obj128.gxTpr_Modified = nIsMod_128;
		}

		public void KeyVarsToRow128( SdtRole_Language obj128 )
		{
			obj128.gxTpr_Rolelngid = A688RoleLngId;
		}

		/// <summary>
		/// Reads a language row. Its Modified value becomes nIsMod_128, which decides whether an
		/// INS row is written at all.
		/// </summary>
		public void RowToVars128( SdtRole_Language obj128 ,
								  int forceLoad )
		{
			Gx_mode = obj128.gxTpr_Mode;
			A689RoleNameLng = obj128.gxTpr_Rolenamelng;
			n689RoleNameLng = false;
			A742RoleDscLng = obj128.gxTpr_Roledsclng;
			n742RoleDscLng = false;
			A688RoleLngId = obj128.gxTpr_Rolelngid;
			Z688RoleLngId = obj128.gxTpr_Rolelngid_Z;
			Z689RoleNameLng = obj128.gxTpr_Rolenamelng_Z;
			Z742RoleDscLng = obj128.gxTpr_Roledsclng_Z;
			n689RoleNameLng = Convert.ToBoolean(obj128.gxTpr_Rolenamelng_N);
			n742RoleDscLng = Convert.ToBoolean(obj128.gxTpr_Roledsclng_N);
			nIsMod_128 = obj128.gxTpr_Modified;
		}

		/// <summary>
		/// Writes a property row back, including nIsMod_135 as its Modified flag.
		/// </summary>
		public void VarsToRow135( SdtRole_Property obj135 )
		{
			obj135.gxTpr_Mode = Gx_mode;
			obj135.gxTpr_Rolepropvalue = A697RolePropValue;
			obj135.gxTpr_Rolepropid = A695RolePropId;
			obj135.gxTpr_Roleproptoken = A696RolePropToken;
			obj135.gxTpr_Rolepropid_Z = Z695RolePropId;
			obj135.gxTpr_Roleproptoken_Z = Z696RolePropToken;
			obj135.gxTpr_Rolepropvalue_Z = Z697RolePropValue;
			obj135.gxTpr_Rolepropvalue_N = Convert.ToInt16(n697RolePropValue);
			obj135.gxTpr_Modified = nIsMod_135;
		}

		public void KeyVarsToRow135( SdtRole_Property obj135 )
		{
			obj135.gxTpr_Rolepropid = A695RolePropId;
			obj135.gxTpr_Roleproptoken = A696RolePropToken;
		}

		/// <summary>
		/// Reads a property row. Its Modified value becomes nIsMod_135, which decides whether an
		/// INS row is written.
		/// </summary>
		public void RowToVars135( SdtRole_Property obj135 ,
								  int forceLoad )
		{
			Gx_mode = obj135.gxTpr_Mode;
			A697RolePropValue = obj135.gxTpr_Rolepropvalue;
			n697RolePropValue = false;
			A695RolePropId = obj135.gxTpr_Rolepropid;
			A696RolePropToken = obj135.gxTpr_Roleproptoken;
			Z695RolePropId = obj135.gxTpr_Rolepropid_Z;
			Z696RolePropToken = obj135.gxTpr_Roleproptoken_Z;
			Z697RolePropValue = obj135.gxTpr_Rolepropvalue_Z;
			n697RolePropValue = Convert.ToBoolean(obj135.gxTpr_Rolepropvalue_N);
			nIsMod_135 = obj135.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a role by key into bcRole, where obj[0] is the repository id as int and obj[1] the
		/// role id as long. A found row sets UPD mode. A missing row sets INS mode, checks the
		/// repository through cursor 37, and still adds a PrimaryKeyNotFound error. Child
		/// collections are cleared and are refilled only when the role exists.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A2RoleId = (long)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey011( ) ;
			ScanKeyStart011( ) ;
			if ( RcdFound1 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000139 */
				pr_default.execute(37, new Object[] {A1RepId});
				if ( (pr_default.getStatus(37) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(37);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
			}
			// Makes the old image match what was just read; the next update's concurrency check
			// compares against it.
			ZM011( -10) ;
			OnLoadActions011( ) ;
			AddRow011( ) ;
			((EldeRen.Utils.GXBaseCollection<SdtRole_Language>)bcRole.gxTpr_Lng).ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01128( ) ;
				// The index starts at 1 because the collections are 1-based.
				nGXsfl_128_idx = 1;
				while ( RcdFound128 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z688RoleLngId = A688RoleLngId;
					ZM01128( -14) ;
					OnLoadActions01128( ) ;
					nRcdExists_128 = 1;
					nIsMod_128 = 0;
					AddRow01128( ) ;
					nGXsfl_128_idx = (short)(nGXsfl_128_idx+1);
					ScanKeyNext01128( ) ;
				}
				ScanKeyEnd01128( ) ;
			}
			((EldeRen.Utils.GXBaseCollection<SdtRole_Property>)bcRole.gxTpr_Prop).ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01135( ) ;
				nGXsfl_135_idx = 1;
				while ( RcdFound135 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z695RolePropId = A695RolePropId;
					Z696RolePropToken = A696RolePropToken;
					ZM01135( -15) ;
					OnLoadActions01135( ) ;
					nRcdExists_135 = 1;
					nIsMod_135 = 0;
					AddRow01135( ) ;
					nGXsfl_135_idx = (short)(nGXsfl_135_idx+1);
					ScanKeyNext01135( ) ;
				}
				ScanKeyEnd01135( ) ;
			}
			// Cursor 24 stays open while the child cursors run and is closed only here.
			ScanKeyEnd011( ) ;
			if ( RcdFound1 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Messages collected in the local list stay available through GetMessages after the
			// caller's list is restored.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey but takes its input from bcRole through RowToVars1 with forceLoad 0,
		/// so A2RoleId keeps its current value. The current context list is cleared before the
		/// switch to the local list.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars1( bcRole, 0) ;
			ScanKeyStart011( ) ;
			if ( RcdFound1 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000139 */
				pr_default.execute(37, new Object[] {A1RepId});
				if ( (pr_default.getStatus(37) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(37);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
			}
			ZM011( -10) ;
			OnLoadActions011( ) ;
			AddRow011( ) ;
			((EldeRen.Utils.GXBaseCollection<SdtRole_Language>)bcRole.gxTpr_Lng).ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01128( ) ;
				nGXsfl_128_idx = 1;
				while ( RcdFound128 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z688RoleLngId = A688RoleLngId;
					ZM01128( -14) ;
					OnLoadActions01128( ) ;
					nRcdExists_128 = 1;
					nIsMod_128 = 0;
					AddRow01128( ) ;
					nGXsfl_128_idx = (short)(nGXsfl_128_idx+1);
					ScanKeyNext01128( ) ;
				}
				ScanKeyEnd01128( ) ;
			}
			((EldeRen.Utils.GXBaseCollection<SdtRole_Property>)bcRole.gxTpr_Prop).ClearCollection();
			if ( RcdFound1 == 1 )
			{
				ScanKeyStart01135( ) ;
				nGXsfl_135_idx = 1;
				while ( RcdFound135 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z695RolePropId = A695RolePropId;
					Z696RolePropToken = A696RolePropToken;
					ZM01135( -15) ;
					OnLoadActions01135( ) ;
					nRcdExists_135 = 1;
					nIsMod_135 = 0;
					AddRow01135( ) ;
					nGXsfl_135_idx = (short)(nGXsfl_135_idx+1);
					ScanKeyNext01135( ) ;
				}
				ScanKeyEnd01135( ) ;
			}
			ScanKeyEnd011( ) ;
			if ( RcdFound1 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write for Save. Gx_mode INS always inserts. When the row exists, changed
		/// keys restore the Z keys and fail, DLT deletes, and any other mode updates. When the row
		/// is absent, DLT and UPD fail and any other mode inserts. For example, mode UPD with
		/// unchanged keys and the row gone gives GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey011( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Insert record */
				Insert011( ) ;
			}
			else
			{
				if ( RcdFound1 == 1 )
				{
					// The keys differ from the loaded ones; they are put back so the component
					// still names the row it loaded.
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							/* Update record */
							Update011( ) ;
						}
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// The keys differ and no row exists under them, so only a non-UPD mode may
						// insert a new row.
						if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert011( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert011( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Runs SaveImpl with messages sent to the local list, then copies the results back into
		/// bcRole, including a new RoleId and the mode set by AfterTrn.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 0) ;
			SaveImpl( ) ;
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode bcRole holds. It returns true when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 0) ;
			Gx_mode = "INS";
			Insert011( ) ;
			AfterTrn( ) ;
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode it saves directly. Otherwise it loads a fresh role by the current keys,
		/// applies the changed members of bcRole with UpdateDirties, saves that object, and takes
		/// over its messages, error state and mode. The local list is replaced by that object's
		/// list, so GetMessages returns it.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtRole auxBC = new SdtRole(context) ;
				auxBC.Load(A1RepId, A2RoleId);
				auxBC.UpdateDirties(bcRole);
				auxBC.Save();
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				Gx_mode = auxTrn.GetMode();
				context.GX_msglist = LclMsgLst;
				AfterTrn( );
			}
		}

		/// <summary>
		/// Routes messages locally, runs UpdateImpl and returns true when AnyError is 0.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 0) ;
			UpdateImpl( ) ;
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first, and on failure clears the messages and updates instead. Gx_mode
		/// is still INS after a failed Insert011, so UpdateImpl takes its load-and-merge branch.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars1( bcRole, 0) ;
			Gx_mode = "INS";
			Insert011( ) ;
			if ( AnyError == 1 )
			{
				/* Restore variables */
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates as Save would, without writing. It picks the insert, update or delete check by
		/// the same key and mode tests as SaveImpl and writes the resulting fields back into
		/// bcRole.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars1( bcRole, 0) ;
			// Check marks a different nKeyPressed and clears IsConfirmed before validating.
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey011( ) ;
			if ( RcdFound1 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Rolls back the data stores under the name role_bc once the checks have run.
			context.RollbackDataStores("role_bc",pr_default);
			VarsToRow1( bcRole) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 1 when AnyError is set and 0 otherwise.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from bcRole, so it reflects changes made to the object directly.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRole.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps the field and the object in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRole.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a role object. A different object replaces bcRole and gets INS if its mode is
		/// empty. It then either receives the component's fields (sdtToBc 1) or supplies all of
		/// them, audit fields included. Passing the current object only fills an empty mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcRole )
			{
				bcRole = (SdtRole)(sdt);
				if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
				{
					bcRole.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow1( bcRole) ;
				}
				else
				{
					RowToVars1( bcRole, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
				{
					bcRole.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars1( bcRole, 1) ;
		}

		public SdtRole Role_BC
		{
			get {
				return bcRole ;
			}

		}

		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes cursors 1, 3, 5 and 37, and closes the context's connections only for an instance
		/// built by the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(37);
		}

		/// <summary>
		/// Prepares the state: a one-element buffer for each cursor column, then pr_default with a
		/// table whose position N lists the buffers that cursor N fills. For example, position 4
		/// holds the BC00016 arrays read by CheckOptimisticConcurrency011. The empty entries are
		/// the write cursors 11-13, 27-29 and 33-35. Default GUIDs and creation fields are set
		/// last, followed by the start event and standaloneNotModal.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode1 = "";
			Z13RoleGUID = "";
			A13RoleGUID = "";
			Z3RoleExtId = "";
			A3RoleExtId = "";
			Z15RoleName = "";
			A15RoleName = "";
			Z740RoleDsc = "";
			A740RoleDsc = "";
			Z979RoleCreDate = DateTime.MinValue;
			A979RoleCreDate = DateTime.MinValue;
			Z980RoleCreUser = "";
			A980RoleCreUser = "";
			Z981RoleUpdDate = DateTime.MinValue;
			A981RoleUpdDate = DateTime.MinValue;
			Z982RoleUpdUser = "";
			A982RoleUpdUser = "";
			AV23Now = DateTime.MinValue;
			AV24UserGUIDLoged = "";
			BC000110_A2RoleId = new long[1] ;
			BC000110_A13RoleGUID = new String[] {""} ;
			BC000110_A3RoleExtId = new String[] {""} ;
			BC000110_n3RoleExtId = new bool[] {false} ;
			BC000110_A15RoleName = new String[] {""} ;
			BC000110_n15RoleName = new bool[] {false} ;
			BC000110_A740RoleDsc = new String[] {""} ;
			BC000110_n740RoleDsc = new bool[] {false} ;
			BC000110_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000110_n979RoleCreDate = new bool[] {false} ;
			BC000110_A980RoleCreUser = new String[] {""} ;
			BC000110_n980RoleCreUser = new bool[] {false} ;
			BC000110_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000110_n981RoleUpdDate = new bool[] {false} ;
			BC000110_A982RoleUpdUser = new String[] {""} ;
			BC000110_n982RoleUpdUser = new bool[] {false} ;
			BC000110_A1RepId = new int[1] ;
			BC000110_A4RoleSecPolId = new int[1] ;
			BC000110_n4RoleSecPolId = new bool[] {false} ;
			BC00018_A1RepId = new int[1] ;
			BC00019_A1RepId = new int[1] ;
			BC000111_A1RepId = new int[1] ;
			BC00017_n15RoleName = new bool[] {false} ;
			BC000112_A1RepId = new int[1] ;
			BC000112_A2RoleId = new long[1] ;
			BC00017_A2RoleId = new long[1] ;
			BC00017_A13RoleGUID = new String[] {""} ;
			BC00017_A3RoleExtId = new String[] {""} ;
			BC00017_n3RoleExtId = new bool[] {false} ;
			BC00017_A15RoleName = new String[] {""} ;
			BC00017_A740RoleDsc = new String[] {""} ;
			BC00017_n740RoleDsc = new bool[] {false} ;
			BC00017_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00017_n979RoleCreDate = new bool[] {false} ;
			BC00017_A980RoleCreUser = new String[] {""} ;
			BC00017_n980RoleCreUser = new bool[] {false} ;
			BC00017_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00017_n981RoleUpdDate = new bool[] {false} ;
			BC00017_A982RoleUpdUser = new String[] {""} ;
			BC00017_n982RoleUpdUser = new bool[] {false} ;
			BC00017_A1RepId = new int[1] ;
			BC00017_A4RoleSecPolId = new int[1] ;
			BC00017_n4RoleSecPolId = new bool[] {false} ;
			BC00016_A2RoleId = new long[1] ;
			BC00016_A13RoleGUID = new String[] {""} ;
			BC00016_A3RoleExtId = new String[] {""} ;
			BC00016_n3RoleExtId = new bool[] {false} ;
			BC00016_A15RoleName = new String[] {""} ;
			BC00016_n15RoleName = new bool[] {false} ;
			BC00016_A740RoleDsc = new String[] {""} ;
			BC00016_n740RoleDsc = new bool[] {false} ;
			BC00016_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00016_n979RoleCreDate = new bool[] {false} ;
			BC00016_A980RoleCreUser = new String[] {""} ;
			BC00016_n980RoleCreUser = new bool[] {false} ;
			BC00016_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00016_n981RoleUpdDate = new bool[] {false} ;
			BC00016_A982RoleUpdUser = new String[] {""} ;
			BC00016_n982RoleUpdUser = new bool[] {false} ;
			BC00016_A1RepId = new int[1] ;
			BC00016_A4RoleSecPolId = new int[1] ;
			BC00016_n4RoleSecPolId = new bool[] {false} ;
			BC000116_A1RepId = new int[1] ;
			BC000117_A1RepId = new int[1] ;
			BC000118_A1RepId = new int[1] ;
			BC000118_A2RoleId = new long[1] ;
			BC000118_A131AppId = new long[1] ;
			BC000118_A596AppPrmGUID = new String[] {""} ;
			BC000118_A889RoleAppPrmToken = new String[] {""} ;
			BC000119_A286UserGUID = new String[] {""} ;
			BC000119_A1RepId = new int[1] ;
			BC000119_A78UserMemRoleRoleId = new long[1] ;
			BC000120_A286UserGUID = new String[] {""} ;
			BC000120_A1RepId = new int[1] ;
			BC000120_A493UserMemAppRoleAppId = new long[1] ;
			BC000120_A494UserMemAppRoleRoleId = new long[1] ;
			BC000121_A286UserGUID = new String[] {""} ;
			BC000121_A1RepId = new int[1] ;
			BC000122_A1RepId = new int[1] ;
			BC000122_A487AppRoleAppId = new long[1] ;
			BC000122_A488AppRoleRoleId = new long[1] ;
			BC000123_A1RepId = new int[1] ;
			BC000123_A2RoleId = new long[1] ;
			BC000123_A328AppTypeId = new long[1] ;
			BC000123_A169AppTypePrmId = new long[1] ;
			BC000124_A1RepId = new int[1] ;
			BC000124_A18RoleMemRoleParent = new long[1] ;
			BC000124_A19RoleMemRoleChild = new long[1] ;
			BC000125_A1RepId = new int[1] ;
			BC000125_A18RoleMemRoleParent = new long[1] ;
			BC000125_A19RoleMemRoleChild = new long[1] ;
			BC000126_A2RoleId = new long[1] ;
			BC000126_A13RoleGUID = new String[] {""} ;
			BC000126_A3RoleExtId = new String[] {""} ;
			BC000126_n3RoleExtId = new bool[] {false} ;
			BC000126_A15RoleName = new String[] {""} ;
			BC000126_n15RoleName = new bool[] {false} ;
			BC000126_A740RoleDsc = new String[] {""} ;
			BC000126_n740RoleDsc = new bool[] {false} ;
			BC000126_A979RoleCreDate = new DateTime[] {DateTime.MinValue} ;
			BC000126_n979RoleCreDate = new bool[] {false} ;
			BC000126_A980RoleCreUser = new String[] {""} ;
			BC000126_n980RoleCreUser = new bool[] {false} ;
			BC000126_A981RoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC000126_n981RoleUpdDate = new bool[] {false} ;
			BC000126_A982RoleUpdUser = new String[] {""} ;
			BC000126_n982RoleUpdUser = new bool[] {false} ;
			BC000126_A1RepId = new int[1] ;
			BC000126_A4RoleSecPolId = new int[1] ;
			BC000126_n4RoleSecPolId = new bool[] {false} ;
			Z689RoleNameLng = "";
			A689RoleNameLng = "";
			Z742RoleDscLng = "";
			A742RoleDscLng = "";
			Z688RoleLngId = "";
			A688RoleLngId = "";
			BC000127_A2RoleId = new long[1] ;
			BC000127_A688RoleLngId = new String[] {""} ;
			BC000127_A689RoleNameLng = new String[] {""} ;
			BC000127_n689RoleNameLng = new bool[] {false} ;
			BC000127_A742RoleDscLng = new String[] {""} ;
			BC000127_n742RoleDscLng = new bool[] {false} ;
			BC000127_A1RepId = new int[1] ;
			BC000128_A1RepId = new int[1] ;
			BC000128_A2RoleId = new long[1] ;
			BC000128_A688RoleLngId = new String[] {""} ;
			BC00015_A2RoleId = new long[1] ;
			BC00015_A688RoleLngId = new String[] {""} ;
			BC00015_A689RoleNameLng = new String[] {""} ;
			BC00015_n689RoleNameLng = new bool[] {false} ;
			BC00015_A742RoleDscLng = new String[] {""} ;
			BC00015_n742RoleDscLng = new bool[] {false} ;
			BC00015_A1RepId = new int[1] ;
			sMode128 = "";
			BC00014_A2RoleId = new long[1] ;
			BC00014_A688RoleLngId = new String[] {""} ;
			BC00014_A689RoleNameLng = new String[] {""} ;
			BC00014_n689RoleNameLng = new bool[] {false} ;
			BC00014_A742RoleDscLng = new String[] {""} ;
			BC00014_n742RoleDscLng = new bool[] {false} ;
			BC00014_A1RepId = new int[1] ;
			BC000132_A2RoleId = new long[1] ;
			BC000132_A688RoleLngId = new String[] {""} ;
			BC000132_A689RoleNameLng = new String[] {""} ;
			BC000132_n689RoleNameLng = new bool[] {false} ;
			BC000132_A742RoleDscLng = new String[] {""} ;
			BC000132_n742RoleDscLng = new bool[] {false} ;
			BC000132_A1RepId = new int[1] ;
			Z697RolePropValue = "";
			A697RolePropValue = "";
			Z695RolePropId = "";
			A695RolePropId = "";
			Z696RolePropToken = "";
			A696RolePropToken = "";
			BC000133_A2RoleId = new long[1] ;
			BC000133_A695RolePropId = new String[] {""} ;
			BC000133_A696RolePropToken = new String[] {""} ;
			BC000133_A697RolePropValue = new String[] {""} ;
			BC000133_n697RolePropValue = new bool[] {false} ;
			BC000133_A1RepId = new int[1] ;
			BC000134_A1RepId = new int[1] ;
			BC000134_A2RoleId = new long[1] ;
			BC000134_A695RolePropId = new String[] {""} ;
			BC000134_A696RolePropToken = new String[] {""} ;
			BC00013_A2RoleId = new long[1] ;
			BC00013_A695RolePropId = new String[] {""} ;
			BC00013_A696RolePropToken = new String[] {""} ;
			BC00013_A697RolePropValue = new String[] {""} ;
			BC00013_n697RolePropValue = new bool[] {false} ;
			BC00013_A1RepId = new int[1] ;
			sMode135 = "";
			BC00012_A2RoleId = new long[1] ;
			BC00012_A695RolePropId = new String[] {""} ;
			BC00012_A696RolePropToken = new String[] {""} ;
			BC00012_A697RolePropValue = new String[] {""} ;
			BC00012_n697RolePropValue = new bool[] {false} ;
			BC00012_A1RepId = new int[1] ;
			BC000138_A2RoleId = new long[1] ;
			BC000138_A695RolePropId = new String[] {""} ;
			BC000138_A696RolePropToken = new String[] {""} ;
			BC000138_A697RolePropValue = new String[] {""} ;
			BC000138_n697RolePropValue = new bool[] {false} ;
			BC000138_A1RepId = new int[1] ;
			i980RoleCreUser = "";
			i979RoleCreDate = DateTime.MinValue;
			i13RoleGUID = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC000139_A1RepId = new int[1] ;
			pr_gam = new DataStoreProvider(context, new role_bc__gam(),new Object[][]{
			});
			pr_default = new DataStoreProvider(context, new role_bc__default(),
				new Object[][] {
					new Object[] {
					BC00012_A2RoleId, BC00012_A695RolePropId, BC00012_A696RolePropToken, BC00012_A697RolePropValue, BC00012_n697RolePropValue, BC00012_A1RepId
					}
					, new Object[] {
					BC00013_A2RoleId, BC00013_A695RolePropId, BC00013_A696RolePropToken, BC00013_A697RolePropValue, BC00013_n697RolePropValue, BC00013_A1RepId
					}
					, new Object[] {
					BC00014_A2RoleId, BC00014_A688RoleLngId, BC00014_A689RoleNameLng, BC00014_n689RoleNameLng, BC00014_A742RoleDscLng, BC00014_n742RoleDscLng, BC00014_A1RepId
					}
					, new Object[] {
					BC00015_A2RoleId, BC00015_A688RoleLngId, BC00015_A689RoleNameLng, BC00015_n689RoleNameLng, BC00015_A742RoleDscLng, BC00015_n742RoleDscLng, BC00015_A1RepId
					}
					, new Object[] {
					BC00016_A2RoleId, BC00016_A13RoleGUID, BC00016_A3RoleExtId, BC00016_n3RoleExtId, BC00016_A15RoleName, BC00016_n15RoleName, BC00016_A740RoleDsc, BC00016_n740RoleDsc, BC00016_A979RoleCreDate, BC00016_n979RoleCreDate,
					BC00016_A980RoleCreUser, BC00016_n980RoleCreUser, BC00016_A981RoleUpdDate, BC00016_n981RoleUpdDate, BC00016_A982RoleUpdUser, BC00016_n982RoleUpdUser, BC00016_A1RepId, BC00016_A4RoleSecPolId, BC00016_n4RoleSecPolId
					}
					, new Object[] {
					BC00017_A2RoleId, BC00017_A13RoleGUID, BC00017_A3RoleExtId, BC00017_n3RoleExtId, BC00017_A15RoleName, BC00017_n15RoleName, BC00017_A740RoleDsc, BC00017_n740RoleDsc, BC00017_A979RoleCreDate, BC00017_n979RoleCreDate,
					BC00017_A980RoleCreUser, BC00017_n980RoleCreUser, BC00017_A981RoleUpdDate, BC00017_n981RoleUpdDate, BC00017_A982RoleUpdUser, BC00017_n982RoleUpdUser, BC00017_A1RepId, BC00017_A4RoleSecPolId, BC00017_n4RoleSecPolId
					}
					, new Object[] {
					BC00018_A1RepId
					}
					, new Object[] {
					BC00019_A1RepId
					}
					, new Object[] {
					BC000110_A2RoleId, BC000110_A13RoleGUID, BC000110_A3RoleExtId, BC000110_n3RoleExtId, BC000110_A15RoleName, BC000110_n15RoleName, BC000110_A740RoleDsc, BC000110_n740RoleDsc, BC000110_A979RoleCreDate, BC000110_n979RoleCreDate,
					BC000110_A980RoleCreUser, BC000110_n980RoleCreUser, BC000110_A981RoleUpdDate, BC000110_n981RoleUpdDate, BC000110_A982RoleUpdUser, BC000110_n982RoleUpdUser, BC000110_A1RepId, BC000110_A4RoleSecPolId, BC000110_n4RoleSecPolId
					}
					, new Object[] {
					BC000111_A1RepId
					}
					, new Object[] {
					BC000112_A1RepId, BC000112_A2RoleId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000116_A1RepId
					}
					, new Object[] {
					BC000117_A1RepId
					}
					, new Object[] {
					BC000118_A1RepId, BC000118_A2RoleId, BC000118_A131AppId, BC000118_A596AppPrmGUID, BC000118_A889RoleAppPrmToken
					}
					, new Object[] {
					BC000119_A286UserGUID, BC000119_A1RepId, BC000119_A78UserMemRoleRoleId
					}
					, new Object[] {
					BC000120_A286UserGUID, BC000120_A1RepId, BC000120_A493UserMemAppRoleAppId, BC000120_A494UserMemAppRoleRoleId
					}
					, new Object[] {
					BC000121_A286UserGUID, BC000121_A1RepId
					}
					, new Object[] {
					BC000122_A1RepId, BC000122_A487AppRoleAppId, BC000122_A488AppRoleRoleId
					}
					, new Object[] {
					BC000123_A1RepId, BC000123_A2RoleId, BC000123_A328AppTypeId, BC000123_A169AppTypePrmId
					}
					, new Object[] {
					BC000124_A1RepId, BC000124_A18RoleMemRoleParent, BC000124_A19RoleMemRoleChild
					}
					, new Object[] {
					BC000125_A1RepId, BC000125_A18RoleMemRoleParent, BC000125_A19RoleMemRoleChild
					}
					, new Object[] {
					BC000126_A2RoleId, BC000126_A13RoleGUID, BC000126_A3RoleExtId, BC000126_n3RoleExtId, BC000126_A15RoleName, BC000126_n15RoleName, BC000126_A740RoleDsc, BC000126_n740RoleDsc, BC000126_A979RoleCreDate, BC000126_n979RoleCreDate,
					BC000126_A980RoleCreUser, BC000126_n980RoleCreUser, BC000126_A981RoleUpdDate, BC000126_n981RoleUpdDate, BC000126_A982RoleUpdUser, BC000126_n982RoleUpdUser, BC000126_A1RepId, BC000126_A4RoleSecPolId, BC000126_n4RoleSecPolId
					}
					, new Object[] {
					BC000127_A2RoleId, BC000127_A688RoleLngId, BC000127_A689RoleNameLng, BC000127_n689RoleNameLng, BC000127_A742RoleDscLng, BC000127_n742RoleDscLng, BC000127_A1RepId
					}
					, new Object[] {
					BC000128_A1RepId, BC000128_A2RoleId, BC000128_A688RoleLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000132_A2RoleId, BC000132_A688RoleLngId, BC000132_A689RoleNameLng, BC000132_n689RoleNameLng, BC000132_A742RoleDscLng, BC000132_n742RoleDscLng, BC000132_A1RepId
					}
					, new Object[] {
					BC000133_A2RoleId, BC000133_A695RolePropId, BC000133_A696RolePropToken, BC000133_A697RolePropValue, BC000133_n697RolePropValue, BC000133_A1RepId
					}
					, new Object[] {
					BC000134_A1RepId, BC000134_A2RoleId, BC000134_A695RolePropId, BC000134_A696RolePropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000138_A2RoleId, BC000138_A695RolePropId, BC000138_A696RolePropToken, BC000138_A697RolePropValue, BC000138_n697RolePropValue, BC000138_A1RepId
					}
					, new Object[] {
					BC000139_A1RepId
					}
					}
				);
			// Each GUID default comes from a separate gamgenerateguid call.
			Z13RoleGUID = new gamgenerateguid(context).executeUdp( );
			A13RoleGUID = new gamgenerateguid(context).executeUdp( );
			i13RoleGUID = new gamgenerateguid(context).executeUdp( );
			Z979RoleCreDate = DateTime.MinValue;
			n979RoleCreDate = false;
			A979RoleCreDate = DateTime.MinValue;
			n979RoleCreDate = false;
			i979RoleCreDate = DateTime.MinValue;
			n979RoleCreDate = false;
			Z980RoleCreUser = "";
			n980RoleCreUser = false;
			A980RoleCreUser = "";
			n980RoleCreUser = false;
			i980RoleCreUser = "";
			n980RoleCreUser = false;
			INITTRN();
			/* Execute Start event if defined. */
			/* Execute user event: Start */
			E12012 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 when a confirmation pass succeeds; insert_Check clears it again.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error flag shared by every step. At 0 the following step runs; at 1 the chain stops and
		/// Errors returns 1.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short nIsMod_135 ;
		/// <summary>
		/// 1 when the last property lookup or scan found a row, else 0. RcdFound128 and RcdFound1
		/// play the same role for the languages and the parent.
		/// </summary>
		private short RcdFound135 ;
		private short nIsMod_128 ;
		private short RcdFound128 ;
		private short GX_JID ;
		/// <summary>
		/// 0 normally. CheckExtendedTable01128 and CheckExtendedTable01135 raise it to 1 around the
		/// child rules.
		/// </summary>
		private short Gx_BScreen ;
		private short RcdFound1 ;
		private short nRcdExists_128 ;
		private short Gxremove128 ;
		private short nRcdExists_135 ;
		private short Gxremove135 ;
		/// <summary>
		/// Set by EndLevel011 on success and consumed by AfterTrn.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z-prefixed fields hold the old image: the values last read or confirmed. They are
		/// compared with the A keys to detect a key change and with the stored row by the
		/// concurrency checks.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private int Z4RoleSecPolId ;
		private int A4RoleSecPolId ;
		private long Z2RoleId ;
		private long A2RoleId ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Current mode: INS, UPD, DLT, DSP or empty. It is read from and written to bcRole and is
		/// temporarily overridden by the load and child steps, which save it in sMode1, sMode128 or
		/// sMode135.
		/// </summary>
		private String Gx_mode ;
		private String sMode1 ;
		private String Z13RoleGUID ;
		private String A13RoleGUID ;
		private String Z15RoleName ;
		private String A15RoleName ;
		private String Z740RoleDsc ;
		private String A740RoleDsc ;
		private String AV24UserGUIDLoged ;
		private String Z689RoleNameLng ;
		private String A689RoleNameLng ;
		private String Z742RoleDscLng ;
		private String A742RoleDscLng ;
		private String Z688RoleLngId ;
		private String A688RoleLngId ;
		private String sMode128 ;
		private String Z695RolePropId ;
		private String A695RolePropId ;
		private String Z696RolePropToken ;
		private String A696RolePropToken ;
		private String sMode135 ;
		private String i13RoleGUID ;
		private DateTime Z979RoleCreDate ;
		private DateTime A979RoleCreDate ;
		private DateTime Z981RoleUpdDate ;
		private DateTime A981RoleUpdDate ;
		private DateTime AV23Now ;
		private DateTime i979RoleCreDate ;
		/// <summary>
		/// n-prefixed flags mark a nullable column as null. Each travels with its value to the
		/// write cursors, and to bcRole as 0 or 1.
		/// </summary>
		private bool n980RoleCreUser ;
		private bool n979RoleCreDate ;
		private bool n3RoleExtId ;
		private bool n15RoleName ;
		private bool n740RoleDsc ;
		private bool n981RoleUpdDate ;
		private bool n982RoleUpdUser ;
		private bool n4RoleSecPolId ;
		private bool Gx_longc ;
		private bool n689RoleNameLng ;
		private bool n742RoleDscLng ;
		private bool n697RolePropValue ;
		private String Z3RoleExtId ;
		private String A3RoleExtId ;
		private String Z980RoleCreUser ;
		private String A980RoleCreUser ;
		private String Z982RoleUpdUser ;
		private String A982RoleUpdUser ;
		private String Z697RolePropValue ;
		private String A697RolePropValue ;
		private String i980RoleCreUser ;
		/// <summary>
		/// The role object that the public methods read from and write to; SetSDT replaces it.
		/// </summary>
		private SdtRole bcRole ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the default data store; every cursor index used in this class refers to it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] BC000110_A2RoleId ;
		private String[] BC000110_A13RoleGUID ;
		private String[] BC000110_A3RoleExtId ;
		private bool[] BC000110_n3RoleExtId ;
		private String[] BC000110_A15RoleName ;
		private bool[] BC000110_n15RoleName ;
		private String[] BC000110_A740RoleDsc ;
		private bool[] BC000110_n740RoleDsc ;
		private DateTime[] BC000110_A979RoleCreDate ;
		private bool[] BC000110_n979RoleCreDate ;
		private String[] BC000110_A980RoleCreUser ;
		private bool[] BC000110_n980RoleCreUser ;
		private DateTime[] BC000110_A981RoleUpdDate ;
		private bool[] BC000110_n981RoleUpdDate ;
		private String[] BC000110_A982RoleUpdUser ;
		private bool[] BC000110_n982RoleUpdUser ;
		private int[] BC000110_A1RepId ;
		private int[] BC000110_A4RoleSecPolId ;
		private bool[] BC000110_n4RoleSecPolId ;
		private int[] BC00018_A1RepId ;
		private int[] BC00019_A1RepId ;
		private int[] BC000111_A1RepId ;
		private bool[] BC00017_n15RoleName ;
		private int[] BC000112_A1RepId ;
		private long[] BC000112_A2RoleId ;
		private long[] BC00017_A2RoleId ;
		private String[] BC00017_A13RoleGUID ;
		private String[] BC00017_A3RoleExtId ;
		private bool[] BC00017_n3RoleExtId ;
		private String[] BC00017_A15RoleName ;
		private String[] BC00017_A740RoleDsc ;
		private bool[] BC00017_n740RoleDsc ;
		private DateTime[] BC00017_A979RoleCreDate ;
		private bool[] BC00017_n979RoleCreDate ;
		private String[] BC00017_A980RoleCreUser ;
		private bool[] BC00017_n980RoleCreUser ;
		private DateTime[] BC00017_A981RoleUpdDate ;
		private bool[] BC00017_n981RoleUpdDate ;
		private String[] BC00017_A982RoleUpdUser ;
		private bool[] BC00017_n982RoleUpdUser ;
		private int[] BC00017_A1RepId ;
		private int[] BC00017_A4RoleSecPolId ;
		private bool[] BC00017_n4RoleSecPolId ;
		private long[] BC00016_A2RoleId ;
		private String[] BC00016_A13RoleGUID ;
		private String[] BC00016_A3RoleExtId ;
		private bool[] BC00016_n3RoleExtId ;
		private String[] BC00016_A15RoleName ;
		private bool[] BC00016_n15RoleName ;
		private String[] BC00016_A740RoleDsc ;
		private bool[] BC00016_n740RoleDsc ;
		private DateTime[] BC00016_A979RoleCreDate ;
		private bool[] BC00016_n979RoleCreDate ;
		private String[] BC00016_A980RoleCreUser ;
		private bool[] BC00016_n980RoleCreUser ;
		private DateTime[] BC00016_A981RoleUpdDate ;
		private bool[] BC00016_n981RoleUpdDate ;
		private String[] BC00016_A982RoleUpdUser ;
		private bool[] BC00016_n982RoleUpdUser ;
		private int[] BC00016_A1RepId ;
		private int[] BC00016_A4RoleSecPolId ;
		private bool[] BC00016_n4RoleSecPolId ;
		private int[] BC000116_A1RepId ;
		private int[] BC000117_A1RepId ;
		private int[] BC000118_A1RepId ;
		private long[] BC000118_A2RoleId ;
		private long[] BC000118_A131AppId ;
		private String[] BC000118_A596AppPrmGUID ;
		private String[] BC000118_A889RoleAppPrmToken ;
		private String[] BC000119_A286UserGUID ;
		private int[] BC000119_A1RepId ;
		private long[] BC000119_A78UserMemRoleRoleId ;
		private String[] BC000120_A286UserGUID ;
		private int[] BC000120_A1RepId ;
		private long[] BC000120_A493UserMemAppRoleAppId ;
		private long[] BC000120_A494UserMemAppRoleRoleId ;
		private String[] BC000121_A286UserGUID ;
		private int[] BC000121_A1RepId ;
		private int[] BC000122_A1RepId ;
		private long[] BC000122_A487AppRoleAppId ;
		private long[] BC000122_A488AppRoleRoleId ;
		private int[] BC000123_A1RepId ;
		private long[] BC000123_A2RoleId ;
		private long[] BC000123_A328AppTypeId ;
		private long[] BC000123_A169AppTypePrmId ;
		private int[] BC000124_A1RepId ;
		private long[] BC000124_A18RoleMemRoleParent ;
		private long[] BC000124_A19RoleMemRoleChild ;
		private int[] BC000125_A1RepId ;
		private long[] BC000125_A18RoleMemRoleParent ;
		private long[] BC000125_A19RoleMemRoleChild ;
		private long[] BC000126_A2RoleId ;
		private String[] BC000126_A13RoleGUID ;
		private String[] BC000126_A3RoleExtId ;
		private bool[] BC000126_n3RoleExtId ;
		private String[] BC000126_A15RoleName ;
		private bool[] BC000126_n15RoleName ;
		private String[] BC000126_A740RoleDsc ;
		private bool[] BC000126_n740RoleDsc ;
		private DateTime[] BC000126_A979RoleCreDate ;
		private bool[] BC000126_n979RoleCreDate ;
		private String[] BC000126_A980RoleCreUser ;
		private bool[] BC000126_n980RoleCreUser ;
		private DateTime[] BC000126_A981RoleUpdDate ;
		private bool[] BC000126_n981RoleUpdDate ;
		private String[] BC000126_A982RoleUpdUser ;
		private bool[] BC000126_n982RoleUpdUser ;
		private int[] BC000126_A1RepId ;
		private int[] BC000126_A4RoleSecPolId ;
		private bool[] BC000126_n4RoleSecPolId ;
		private long[] BC000127_A2RoleId ;
		private String[] BC000127_A688RoleLngId ;
		private String[] BC000127_A689RoleNameLng ;
		private bool[] BC000127_n689RoleNameLng ;
		private String[] BC000127_A742RoleDscLng ;
		private bool[] BC000127_n742RoleDscLng ;
		private int[] BC000127_A1RepId ;
		private int[] BC000128_A1RepId ;
		private long[] BC000128_A2RoleId ;
		private String[] BC000128_A688RoleLngId ;
		private long[] BC00015_A2RoleId ;
		private String[] BC00015_A688RoleLngId ;
		private String[] BC00015_A689RoleNameLng ;
		private bool[] BC00015_n689RoleNameLng ;
		private String[] BC00015_A742RoleDscLng ;
		private bool[] BC00015_n742RoleDscLng ;
		private int[] BC00015_A1RepId ;
		private long[] BC00014_A2RoleId ;
		private String[] BC00014_A688RoleLngId ;
		private String[] BC00014_A689RoleNameLng ;
		private bool[] BC00014_n689RoleNameLng ;
		private String[] BC00014_A742RoleDscLng ;
		private bool[] BC00014_n742RoleDscLng ;
		private int[] BC00014_A1RepId ;
		private long[] BC000132_A2RoleId ;
		private String[] BC000132_A688RoleLngId ;
		private String[] BC000132_A689RoleNameLng ;
		private bool[] BC000132_n689RoleNameLng ;
		private String[] BC000132_A742RoleDscLng ;
		private bool[] BC000132_n742RoleDscLng ;
		private int[] BC000132_A1RepId ;
		private long[] BC000133_A2RoleId ;
		private String[] BC000133_A695RolePropId ;
		private String[] BC000133_A696RolePropToken ;
		private String[] BC000133_A697RolePropValue ;
		private bool[] BC000133_n697RolePropValue ;
		private int[] BC000133_A1RepId ;
		private int[] BC000134_A1RepId ;
		private long[] BC000134_A2RoleId ;
		private String[] BC000134_A695RolePropId ;
		private String[] BC000134_A696RolePropToken ;
		private long[] BC00013_A2RoleId ;
		private String[] BC00013_A695RolePropId ;
		private String[] BC00013_A696RolePropToken ;
		private String[] BC00013_A697RolePropValue ;
		private bool[] BC00013_n697RolePropValue ;
		private int[] BC00013_A1RepId ;
		private long[] BC00012_A2RoleId ;
		private String[] BC00012_A695RolePropId ;
		private String[] BC00012_A696RolePropToken ;
		private String[] BC00012_A697RolePropValue ;
		private bool[] BC00012_n697RolePropValue ;
		private int[] BC00012_A1RepId ;
		private long[] BC000138_A2RoleId ;
		private String[] BC000138_A695RolePropId ;
		private String[] BC000138_A696RolePropToken ;
		private String[] BC000138_A697RolePropValue ;
		private bool[] BC000138_n697RolePropValue ;
		private int[] BC000138_A1RepId ;
		/// <summary>
		/// BackMsgLst keeps the caller's message list while LclMsgLst collects this component's
		/// messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int[] BC000139_A1RepId ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Row indexes into the 1-based child collections.
		/// </summary>
		private short nGXsfl_135_idx=1 ;
		private short nGXsfl_128_idx=1 ;
	}

}
