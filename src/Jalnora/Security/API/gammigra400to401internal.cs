/*
 * Upgrades security data in the "Default" store in one run. It gives device users a password built
 * from their GUID and name, and it gives two backend menus and their options fixed GUIDs. It also
 * gives environments without a GUID a new one, makes sure every application has an environment 1
 * and adds a GAMVersion system parameter if none exists. executePrivate does these steps in order,
 * each as an outer key cursor plus an inner reread of one row, and commits after most of them. All
 * steps share the A-prefixed row fields and run statements on pr_default by cursor number, which
 * is the index into gammigra400to401internal__default's statement list. initialize must run before
 * executePrivate, because it builds pr_default and the buffers that rows land in.
 */
using System;
using System.Threading;
using EldeRen.Application;
using EldeRen.Data;
using EldeRen.Data.NTier;
using EldeRen.Data.NTier.ADO;
using EldeRen.Procedure;
using EldeRen.Utils;
namespace Jalnora.Security.API {
	/// <summary>
	/// GXProcedure gammigra400to401internal.
	/// </summary>
	public class gammigra400to401internal : GXProcedure
	{
		/// <summary>
		/// Standalone start: builds its own context and loads the stores, so IsMain is true and
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public gammigra400to401internal( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the connections open for the caller
		/// when cleanup runs.
		/// </summary>
		public gammigra400to401internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come first, since executePrivate reads every row through the buffers
		/// and pr_default it creates.
		/// </summary>
		public void execute()
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the upgrade in the background: a fresh standalone instance takes this context's
		/// submit settings, is initialized here, and is handed to a thread-pool thread, so the
		/// caller returns at once and the new instance closes its own connections.
		/// </summary>
		public void executeSubmit(  )
		{
			gammigra400to401internal objgammigra400to401internal;
			objgammigra400to401internal = new gammigra400to401internal();
			objgammigra400to401internal.context.SetSubmitInitialConfig(context);
			objgammigra400to401internal.initialize();
			// The new instance, not this one, is the state object that executePrivateCatch casts
			// and runs.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgammigra400to401internal);
		}

		/// <summary>
		/// Runs on the pool thread; any failure is written to the event log under a fixed source
		/// text and then thrown again there.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra400to401internal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "EldeRen 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Starts true; the GAMVersion insert at the end runs only while it is still true.
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.0 to 4.0.1", "")) ;
			/* Using cursor P00GZ3 */
			pr_default.execute(1);
			// Each loop here ends when its cursor's status is 101; cursor 1 gives every user GUID
			// in order, and cursor 0 rereads that user's full row.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P00GZ3_A286UserGUID[0];
				/* Using cursor P00GZ2 */
				pr_default.execute(0, new Object[] {A286UserGUID});
				if ( (pr_default.getStatus(0) != 101) )
				{
					A1102UserPwdEncryption = P00GZ2_A1102UserPwdEncryption[0];
					n1102UserPwdEncryption = P00GZ2_n1102UserPwdEncryption[0];
					A51UserPwd = P00GZ2_A51UserPwd[0];
					A1040UserIsDevice = P00GZ2_A1040UserIsDevice[0];
					A40UserName = P00GZ2_A40UserName[0];
					A286UserGUID = P00GZ2_A286UserGUID[0];
					if ( A1040UserIsDevice )
					{
						// The password is rebuilt when the stored password or its encryption tag
						// is blank after right-trimming; a device user with both filled in is left
						// as is.
						if ( ! ( ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A51UserPwd))) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption))) ) ) )
						{
							// The hash input is trimmed GUID, trimmed name, trimmed GUID again;
							// GUID "ab " with name "dev" hashes "abdevab", and the result replaces
							// A51UserPwd through the out argument.
							new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( A40UserName)+StringUtil.Trim( A286UserGUID), out  A51UserPwd) ;
							A1102UserPwdEncryption = "sh5";
							n1102UserPwdEncryption = false;
							/* Using cursor P00GZ4 */
							pr_default.execute(2, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, A286UserGUID});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("User");
						}
					}
				}
				// The inner cursor is closed on every pass, whether or not the reread found a row,
				// before the outer cursor moves to the next GUID.
				pr_default.close(0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			pr_default.close(0);
			pr_default.close(0);
			// Commits the user step on its own, so a failure in a later step does not undo the
			// password changes.
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1RepId = P00GZ6_A1RepId[0];
				A131AppId = P00GZ6_A131AppId[0];
				A604AppMnuId = P00GZ6_A604AppMnuId[0];
				/* Using cursor P00GZ5 */
				pr_default.execute(3, new Object[] {A1RepId, A131AppId, A604AppMnuId});
				if ( (pr_default.getStatus(3) != 101) )
				{
					A606AppMnuName = P00GZ5_A606AppMnuName[0];
					n606AppMnuName = P00GZ5_n606AppMnuName[0];
					A605AppMnuGUID = P00GZ5_A605AppMnuGUID[0];
					A1RepId = P00GZ5_A1RepId[0];
					A131AppId = P00GZ5_A131AppId[0];
					A604AppMnuId = P00GZ5_A604AppMnuId[0];
					// Only the menu named GAMBackendMainMenu changes; its key is copied to the AV
					// fields that S111 reads, and S111 rewrites the option GUIDs before the menu's
					// own GUID is written.
					if ( StringUtil.StrCmp(A606AppMnuName, "GAMBackendMainMenu") == 0 )
					{
						A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam001";
						AV10RepId = A1RepId;
						AV11AppId = A131AppId;
						AV9AppMnuId = A604AppMnuId;
						/* Execute user subroutine: 'MENUOPTION' */
						S111 ();
						// If S111 asks for an early return, the two open cursors are closed and
						// cleanup commits and ends the run.
						if ( returnInSub )
						{
							pr_default.close(4);
							pr_default.close(3);
							this.cleanup();
							return  ;
						}
						/* Using cursor P00GZ7 */
						pr_default.execute(5, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("AppMenu");
					}
				}
				pr_default.close(3);
				pr_default.readNext(4);
			}
			pr_default.close(4);
			pr_default.close(3);
			pr_default.close(3);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ9 */
			pr_default.execute(7);
			// Same pass as the one above, for the menu named GAMBackendSettingsMenu with its own
			// fixed GUID.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1RepId = P00GZ9_A1RepId[0];
				A131AppId = P00GZ9_A131AppId[0];
				A604AppMnuId = P00GZ9_A604AppMnuId[0];
				/* Using cursor P00GZ8 */
				pr_default.execute(6, new Object[] {A1RepId, A131AppId, A604AppMnuId});
				if ( (pr_default.getStatus(6) != 101) )
				{
					A606AppMnuName = P00GZ8_A606AppMnuName[0];
					n606AppMnuName = P00GZ8_n606AppMnuName[0];
					A605AppMnuGUID = P00GZ8_A605AppMnuGUID[0];
					A1RepId = P00GZ8_A1RepId[0];
					A131AppId = P00GZ8_A131AppId[0];
					A604AppMnuId = P00GZ8_A604AppMnuId[0];
					if ( StringUtil.StrCmp(A606AppMnuName, "GAMBackendSettingsMenu") == 0 )
					{
						A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam002";
						AV10RepId = A1RepId;
						AV11AppId = A131AppId;
						AV9AppMnuId = A604AppMnuId;
						/* Execute user subroutine: 'MENUOPTION' */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(7);
							pr_default.close(6);
							this.cleanup();
							return  ;
						}
						/* Using cursor P00GZ10 */
						pr_default.execute(8, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("AppMenu");
					}
				}
				pr_default.close(6);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			pr_default.close(6);
			pr_default.close(6);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ12 */
			pr_default.execute(10);
			// Gives each AppEnvironment row whose GUID is blank after right-trimming a newly
			// generated one; rows that have a GUID keep it. No commit follows this step, so its
			// writes are committed together with the application step below.
			while ( (pr_default.getStatus(10) != 101) )
			{
				A1RepId = P00GZ12_A1RepId[0];
				A131AppId = P00GZ12_A131AppId[0];
				A576AppEnvId = P00GZ12_A576AppEnvId[0];
				/* Using cursor P00GZ11 */
				pr_default.execute(9, new Object[] {A1RepId, A131AppId, A576AppEnvId});
				if ( (pr_default.getStatus(9) != 101) )
				{
					A577AppEnvGUID = P00GZ11_A577AppEnvGUID[0];
					A1RepId = P00GZ11_A1RepId[0];
					A131AppId = P00GZ11_A131AppId[0];
					A576AppEnvId = P00GZ11_A576AppEnvId[0];
					if ( ! ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A577AppEnvGUID))) ) )
					{
						new gamgenerateguid(context ).execute( out  A577AppEnvGUID) ;
						/* Using cursor P00GZ13 */
						pr_default.execute(11, new Object[] {A577AppEnvGUID, A1RepId, A131AppId, A576AppEnvId});
						pr_default.close(11);
						dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
					}
				}
				pr_default.close(9);
				pr_default.readNext(10);
			}
			pr_default.close(10);
			pr_default.close(9);
			pr_default.close(9);
			/* Using cursor P00GZ14 */
			pr_default.execute(12);
			// Cursor 12 returns at most the first environment by RepId, AppId and AppEnvId, and
			// the loop breaks after one row. That row's server settings become the template for
			// environments created below. With no environments, the AV fields keep their starting
			// values: empty strings, false and port 0.
			while ( (pr_default.getStatus(12) != 101) )
			{
				A580AppEnvSrvVirDir = P00GZ14_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00GZ14_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00GZ14_A715AppEnvName[0];
				n715AppEnvName = P00GZ14_n715AppEnvName[0];
				A576AppEnvId = P00GZ14_A576AppEnvId[0];
				A1RepId = P00GZ14_A1RepId[0];
				A581AppEnvSrvHttps = P00GZ14_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00GZ14_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00GZ14_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00GZ14_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00GZ14_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00GZ14_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00GZ14_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00GZ14_n583AppEnvSrvPgmExt[0];
				A131AppId = P00GZ14_A131AppId[0];
				OV13Secure = AV13Secure;
				AV26Repositoryid = A1RepId;
				AV13Secure = A581AppEnvSrvHttps;
				AV14ServerHost = A578AppEnvSrvHost;
				AV15ServerPort = A579AppEnvSrvPort;
				AV18VirtualDir = A580AppEnvSrvVirDir;
				AV17Package = A582AppEnvSrvPgmPac;
				AV16Extension = A583AppEnvSrvPgmExt;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(12);
			// The message text for "Default" names every environment this procedure creates.
			AV12Name = context.GetMessage( "Default", "");
			/* Using cursor P00GZ16 */
			pr_default.execute(14);
			// Walks every Application. One with no environment first gets an environment with id
			// 1, and each application read here ends with AppCurEnvId set to 1.
			while ( (pr_default.getStatus(14) != 101) )
			{
				A1RepId = P00GZ16_A1RepId[0];
				A131AppId = P00GZ16_A131AppId[0];
				/* Using cursor P00GZ15 */
				pr_default.execute(13, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(13) != 101) )
				{
					A131AppId = P00GZ15_A131AppId[0];
					A1RepId = P00GZ15_A1RepId[0];
					A641AppCurEnvId = P00GZ15_A641AppCurEnvId[0];
					n641AppCurEnvId = P00GZ15_n641AppCurEnvId[0];
					/* Using cursor P00GZ17 */
					pr_default.execute(15, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
					A625AppEnvUpdUser = P00GZ17_A625AppEnvUpdUser[0];
					n625AppEnvUpdUser = P00GZ17_n625AppEnvUpdUser[0];
					A623AppEnvCreUser = P00GZ17_A623AppEnvCreUser[0];
					n623AppEnvCreUser = P00GZ17_n623AppEnvCreUser[0];
					// Stays 0 unless cursor 16 finds at least one environment for this
					// application.
					AV28GXLvl58 = 0;
					/* Using cursor P00GZ18 */
					pr_default.execute(16, new Object[] {A1RepId, A131AppId});
					while ( (pr_default.getStatus(16) != 101) )
					{
						A576AppEnvId = P00GZ18_A576AppEnvId[0];
						AV28GXLvl58 = 1;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(16);
					if ( AV28GXLvl58 == 0 )
					{
						// Saves the A fields before the insert overwrites them, so they can be
						// restored afterwards and cursor 19 below still updates this application's
						// RepId and AppId.
						W1RepId = A1RepId;
						W131AppId = A131AppId;
						W576AppEnvId = A576AppEnvId;
						W577AppEnvGUID = A577AppEnvGUID;
						W715AppEnvName = A715AppEnvName;
						n715AppEnvName = false;
						W581AppEnvSrvHttps = A581AppEnvSrvHttps;
						W578AppEnvSrvHost = A578AppEnvSrvHost;
						W579AppEnvSrvPort = A579AppEnvSrvPort;
						n579AppEnvSrvPort = false;
						W580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
						n580AppEnvSrvVirDir = false;
						W582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
						n582AppEnvSrvPgmPac = false;
						W583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
						n583AppEnvSrvPgmExt = false;
						W584AppEnvOrder = A584AppEnvOrder;
						W622AppEnvCreDate = A622AppEnvCreDate;
						n622AppEnvCreDate = false;
						W624AppEnvUpdDate = A624AppEnvUpdDate;
						n624AppEnvUpdDate = false;
						// Fills the new row: id 1, a generated GUID, the name above, the
						// template's host, port, HTTPS flag, folder, package and extension, order
						// 1, and created and updated now. A template on port 8080 gives a new row
						// on port 8080.
						A576AppEnvId = 1;
						new gamgenerateguid(context ).execute( out  A577AppEnvGUID) ;
						A715AppEnvName = AV12Name;
						n715AppEnvName = false;
						A581AppEnvSrvHttps = AV13Secure;
						A578AppEnvSrvHost = AV14ServerHost;
						A579AppEnvSrvPort = AV15ServerPort;
						n579AppEnvSrvPort = false;
						A580AppEnvSrvVirDir = AV18VirtualDir;
						n580AppEnvSrvVirDir = false;
						A582AppEnvSrvPgmPac = AV17Package;
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = AV16Extension;
						n583AppEnvSrvPgmExt = false;
						A584AppEnvOrder = 1;
						A622AppEnvCreDate = DateTimeUtil.Now( context);
						n622AppEnvCreDate = false;
						A624AppEnvUpdDate = DateTimeUtil.Now( context);
						n624AppEnvUpdDate = false;
						/* Using cursor P00GZ19 */
						pr_default.execute(17, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
						pr_default.close(17);
						dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
						// Insert status 1 sets Gx_err to 1 with the GXM_noupdate message, and any
						// other status clears both; the loop continues in either case.
						if ( pr_default.getStatus(17) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1RepId = W1RepId;
						A131AppId = W131AppId;
						A576AppEnvId = W576AppEnvId;
						A577AppEnvGUID = W577AppEnvGUID;
						A715AppEnvName = W715AppEnvName;
						n715AppEnvName = false;
						A581AppEnvSrvHttps = W581AppEnvSrvHttps;
						A578AppEnvSrvHost = W578AppEnvSrvHost;
						A579AppEnvSrvPort = W579AppEnvSrvPort;
						n579AppEnvSrvPort = false;
						A580AppEnvSrvVirDir = W580AppEnvSrvVirDir;
						n580AppEnvSrvVirDir = false;
						A582AppEnvSrvPgmPac = W582AppEnvSrvPgmPac;
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = W583AppEnvSrvPgmExt;
						n583AppEnvSrvPgmExt = false;
						A584AppEnvOrder = W584AppEnvOrder;
						A622AppEnvCreDate = W622AppEnvCreDate;
						n622AppEnvCreDate = false;
						A624AppEnvUpdDate = W624AppEnvUpdDate;
						n624AppEnvUpdDate = false;
						W1RepId = A1RepId;
						W131AppId = A131AppId;
						// Starts an "AppEnv" counter for this application at 1, dated today with
						// the time reset, to match the single environment just created.
						A677AppNumId = "AppEnv";
						A678AppNumLast = 1;
						A679AppNumDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
						/* Using cursor P00GZ20 */
						pr_default.execute(18, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum");
						if ( pr_default.getStatus(18) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1RepId = W1RepId;
						A131AppId = W131AppId;
					}
					// Runs for every application whose row was found, whether or not an
					// environment was just inserted.
					A641AppCurEnvId = 1;
					n641AppCurEnvId = false;
					/* Using cursor P00GZ21 */
					pr_default.execute(19, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
					pr_default.close(19);
					dsDefault.SmartCacheProvider.SetUpdated("Application");
				}
				pr_default.close(13);
				pr_default.readNext(14);
			}
			pr_default.close(14);
			pr_default.close(13);
			pr_default.close(13);
			pr_default.close(15);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			// Cursor 20 only checks whether a GAMVersion row exists. The row is inserted with
			// value 4.0.1 only when none is found, and an existing row keeps its value.
			if ( AV8IsOk )
			{
				AV29GXLvl96 = 0;
				/* Using cursor P00GZ22 */
				pr_default.execute(20);
				if ( (pr_default.getStatus(20) != 101) )
				{
					AV29GXLvl96 = 1;
				}
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV29GXLvl96 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.1";
					/* Using cursor P00GZ23 */
					pr_default.execute(21, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar");
					if ( pr_default.getStatus(21) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			context.CommitDataStores("gammigra400to401internal",pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Rewrites the option GUIDs of the menu keyed by AV10RepId, AV11AppId and AV9AppMnuId.
		/// Cursor 23 gets that key twice, as the lower and upper bound of a row-value range, so it
		/// returns only that menu's options, ordered by option id. Each option is reread through
		/// cursor 22, and every option found is written back with a GUID. Options with a known name
		/// get a fixed GUID; any other option is written with the GUID it was read with.
		/// </summary>
		protected void S111( )
		{
			/* 'MENUOPTION' Routine */
			/* Using cursor P00GZ25 */
			pr_default.execute(23, new Object[] {AV10RepId, AV11AppId, AV9AppMnuId, AV10RepId, AV11AppId, AV9AppMnuId});
			while ( (pr_default.getStatus(23) != 101) )
			{
				A614AppMnuOptId = P00GZ25_A614AppMnuOptId[0];
				A1RepId = P00GZ25_A1RepId[0];
				A131AppId = P00GZ25_A131AppId[0];
				A604AppMnuId = P00GZ25_A604AppMnuId[0];
				/* Using cursor P00GZ24 */
				pr_default.execute(22, new Object[] {A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A604AppMnuId = P00GZ24_A604AppMnuId[0];
					A131AppId = P00GZ24_A131AppId[0];
					A1RepId = P00GZ24_A1RepId[0];
					A616AppMnuOptName = P00GZ24_A616AppMnuOptName[0];
					n616AppMnuOptName = P00GZ24_n616AppMnuOptName[0];
					A615AppMnuOptGUID = P00GZ24_A615AppMnuOptGUID[0];
					A614AppMnuOptId = P00GZ24_A614AppMnuOptId[0];
					// Names are compared with StrCmp against the fixed list; an option named
					// "Users" gets the gam003 GUID, while a name matching none falls through with
					// A615AppMnuOptGUID unchanged.
					if ( StringUtil.StrCmp(A616AppMnuOptName, "Users") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam003";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Roles") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam004";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Settings") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam005";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Security Policies") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam006";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Configuration") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam008";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Connections") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam009";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Authentication Types") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam010";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Password") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam011";
					}
					else if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Working Repository") == 0 )
					{
						A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam012";
					}
					/* Using cursor P00GZ26 */
					pr_default.execute(24, new Object[] {A615AppMnuOptGUID, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
					pr_default.close(24);
					dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption");
				}
				pr_default.close(22);
				pr_default.readNext(23);
			}
			pr_default.close(23);
			pr_default.close(22);
			pr_default.close(22);
		}

		/// <summary>
		/// Every path out of executePrivate ends here: commit, close cursors, close connections
		/// only when IsMain, then exit the application.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra400to401internal",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Builds a one-slot buffer for each column of each query cursor and passes them to
		/// pr_default. The position in the outer array is the cursor number, and each inner list
		/// follows that cursor's SELECT column order. Rows are read from slot 0 in executePrivate
		/// and S111. Statements that return nothing get an empty list, and the whole list must stay
		/// aligned with the statement list in gammigra400to401internal__default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GZ3_A286UserGUID = new String[] {""} ;
			A286UserGUID = "";
			P00GZ2_A1102UserPwdEncryption = new String[] {""} ;
			P00GZ2_n1102UserPwdEncryption = new bool[] {false} ;
			P00GZ2_A51UserPwd = new String[] {""} ;
			P00GZ2_A1040UserIsDevice = new bool[] {false} ;
			P00GZ2_A40UserName = new String[] {""} ;
			P00GZ2_A286UserGUID = new String[] {""} ;
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A40UserName = "";
			P00GZ6_A1RepId = new int[1] ;
			P00GZ6_A131AppId = new long[1] ;
			P00GZ6_A604AppMnuId = new long[1] ;
			P00GZ5_A606AppMnuName = new String[] {""} ;
			P00GZ5_n606AppMnuName = new bool[] {false} ;
			P00GZ5_A605AppMnuGUID = new String[] {""} ;
			P00GZ5_A1RepId = new int[1] ;
			P00GZ5_A131AppId = new long[1] ;
			P00GZ5_A604AppMnuId = new long[1] ;
			A606AppMnuName = "";
			A605AppMnuGUID = "";
			P00GZ9_A1RepId = new int[1] ;
			P00GZ9_A131AppId = new long[1] ;
			P00GZ9_A604AppMnuId = new long[1] ;
			P00GZ8_A606AppMnuName = new String[] {""} ;
			P00GZ8_n606AppMnuName = new bool[] {false} ;
			P00GZ8_A605AppMnuGUID = new String[] {""} ;
			P00GZ8_A1RepId = new int[1] ;
			P00GZ8_A131AppId = new long[1] ;
			P00GZ8_A604AppMnuId = new long[1] ;
			P00GZ12_A1RepId = new int[1] ;
			P00GZ12_A131AppId = new long[1] ;
			P00GZ12_A576AppEnvId = new long[1] ;
			P00GZ11_A577AppEnvGUID = new String[] {""} ;
			P00GZ11_A1RepId = new int[1] ;
			P00GZ11_A131AppId = new long[1] ;
			P00GZ11_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			P00GZ14_A580AppEnvSrvVirDir = new String[] {""} ;
			P00GZ14_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00GZ14_A715AppEnvName = new String[] {""} ;
			P00GZ14_n715AppEnvName = new bool[] {false} ;
			P00GZ14_A576AppEnvId = new long[1] ;
			P00GZ14_A1RepId = new int[1] ;
			P00GZ14_A581AppEnvSrvHttps = new bool[] {false} ;
			P00GZ14_A578AppEnvSrvHost = new String[] {""} ;
			P00GZ14_A579AppEnvSrvPort = new int[1] ;
			P00GZ14_n579AppEnvSrvPort = new bool[] {false} ;
			P00GZ14_A582AppEnvSrvPgmPac = new String[] {""} ;
			P00GZ14_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00GZ14_A583AppEnvSrvPgmExt = new String[] {""} ;
			P00GZ14_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00GZ14_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			AV13Secure = false;
			AV14ServerHost = "";
			AV18VirtualDir = "";
			AV17Package = "";
			AV16Extension = "";
			AV12Name = "";
			P00GZ16_A1RepId = new int[1] ;
			P00GZ16_A131AppId = new long[1] ;
			P00GZ15_A131AppId = new long[1] ;
			P00GZ15_A1RepId = new int[1] ;
			P00GZ15_A641AppCurEnvId = new long[1] ;
			P00GZ15_n641AppCurEnvId = new bool[] {false} ;
			P00GZ17_A625AppEnvUpdUser = new String[] {""} ;
			P00GZ17_n625AppEnvUpdUser = new bool[] {false} ;
			P00GZ17_A623AppEnvCreUser = new String[] {""} ;
			P00GZ17_n623AppEnvCreUser = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			A623AppEnvCreUser = "";
			P00GZ18_A1RepId = new int[1] ;
			P00GZ18_A131AppId = new long[1] ;
			P00GZ18_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
			W715AppEnvName = "";
			W578AppEnvSrvHost = "";
			W580AppEnvSrvVirDir = "";
			W582AppEnvSrvPgmPac = "";
			W583AppEnvSrvPgmExt = "";
			W622AppEnvCreDate = DateTime.MinValue;
			A622AppEnvCreDate = DateTime.MinValue;
			W624AppEnvUpdDate = DateTime.MinValue;
			A624AppEnvUpdDate = DateTime.MinValue;
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			A36SysParId = "";
			A37SysParVal = "";
			P00GZ25_A614AppMnuOptId = new long[1] ;
			P00GZ25_A1RepId = new int[1] ;
			P00GZ25_A131AppId = new long[1] ;
			P00GZ25_A604AppMnuId = new long[1] ;
			P00GZ24_A604AppMnuId = new long[1] ;
			P00GZ24_A131AppId = new long[1] ;
			P00GZ24_A1RepId = new int[1] ;
			P00GZ24_A616AppMnuOptName = new String[] {""} ;
			P00GZ24_n616AppMnuOptName = new bool[] {false} ;
			P00GZ24_A615AppMnuOptGUID = new String[] {""} ;
			P00GZ24_A614AppMnuOptId = new long[1] ;
			A616AppMnuOptName = "";
			A615AppMnuOptGUID = "";
			// pr_gam gets no cursor buffers; every statement in this procedure runs on pr_default.
			pr_gam = new DataStoreProvider(context, new gammigra400to401internal__gam(),
			new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new gammigra400to401internal__default(),
			new Object[][] {
			new Object[] {
			P00GZ2_A1102UserPwdEncryption, P00GZ2_n1102UserPwdEncryption, P00GZ2_A51UserPwd, P00GZ2_A1040UserIsDevice, P00GZ2_A40UserName, P00GZ2_A286UserGUID
			}
			, new Object[] {
			P00GZ3_A286UserGUID
			}
			, new Object[] {
			}
			, new Object[] {
			P00GZ5_A606AppMnuName, P00GZ5_n606AppMnuName, P00GZ5_A605AppMnuGUID, P00GZ5_A1RepId, P00GZ5_A131AppId, P00GZ5_A604AppMnuId
			}
			, new Object[] {
			P00GZ6_A1RepId, P00GZ6_A131AppId, P00GZ6_A604AppMnuId
			}
			, new Object[] {
			}
			, new Object[] {
			P00GZ8_A606AppMnuName, P00GZ8_n606AppMnuName, P00GZ8_A605AppMnuGUID, P00GZ8_A1RepId, P00GZ8_A131AppId, P00GZ8_A604AppMnuId
			}
			, new Object[] {
			P00GZ9_A1RepId, P00GZ9_A131AppId, P00GZ9_A604AppMnuId
			}
			, new Object[] {
			}
			, new Object[] {
			P00GZ11_A577AppEnvGUID, P00GZ11_A1RepId, P00GZ11_A131AppId, P00GZ11_A576AppEnvId
			}
			, new Object[] {
			P00GZ12_A1RepId, P00GZ12_A131AppId, P00GZ12_A576AppEnvId
			}
			, new Object[] {
			}
			, new Object[] {
			P00GZ14_A580AppEnvSrvVirDir, P00GZ14_n580AppEnvSrvVirDir, P00GZ14_A715AppEnvName, P00GZ14_n715AppEnvName, P00GZ14_A576AppEnvId, P00GZ14_A1RepId, P00GZ14_A581AppEnvSrvHttps, P00GZ14_A578AppEnvSrvHost, P00GZ14_A579AppEnvSrvPort, P00GZ14_n579AppEnvSrvPort,
			P00GZ14_A582AppEnvSrvPgmPac, P00GZ14_n582AppEnvSrvPgmPac, P00GZ14_A583AppEnvSrvPgmExt, P00GZ14_n583AppEnvSrvPgmExt, P00GZ14_A131AppId
			}
			, new Object[] {
			P00GZ15_A131AppId, P00GZ15_A1RepId, P00GZ15_A641AppCurEnvId, P00GZ15_n641AppCurEnvId
			}
			, new Object[] {
			P00GZ16_A1RepId, P00GZ16_A131AppId
			}
			, new Object[] {
			P00GZ17_A625AppEnvUpdUser, P00GZ17_n625AppEnvUpdUser, P00GZ17_A623AppEnvCreUser, P00GZ17_n623AppEnvCreUser
			}
			, new Object[] {
			P00GZ18_A1RepId, P00GZ18_A131AppId, P00GZ18_A576AppEnvId
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			}
			, new Object[] {
			P00GZ24_A604AppMnuId, P00GZ24_A131AppId, P00GZ24_A1RepId, P00GZ24_A616AppMnuOptName, P00GZ24_n616AppMnuOptName, P00GZ24_A615AppMnuOptGUID, P00GZ24_A614AppMnuOptId
			}
			, new Object[] {
			P00GZ25_A614AppMnuOptId, P00GZ25_A1RepId, P00GZ25_A131AppId, P00GZ25_A604AppMnuId
			}
			, new Object[] {
			}
			}
			);
			/* EldeRen formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Becomes 1 when cursor 16 finds an environment for the current application; 0 means one
		/// must be inserted.
		/// </summary>
		private short AV28GXLvl58 ;
		/// <summary>
		/// Becomes 1 when a GAMVersion row already exists, which skips the insert.
		/// </summary>
		private short AV29GXLvl96 ;
		/// <summary>
		/// A-prefixed fields hold the current row's columns and are shared by every step and by
		/// S111; each nullable one has an n-prefixed bool written and read alongside it.
		/// </summary>
		private int A1RepId ;
		private int AV10RepId ;
		private int A579AppEnvSrvPort ;
		private int AV26Repositoryid ;
		private int AV15ServerPort ;
		private int GX_INS105 ;
		/// <summary>
		/// W-prefixed fields keep the A values across the environment insert so they can be put
		/// back afterwards.
		/// </summary>
		private int W1RepId ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		private int GX_INS6 ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV11AppId ;
		private long AV9AppMnuId ;
		private long A576AppEnvId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private long A614AppMnuOptId ;
		private String scmdbuf ;
		private String A286UserGUID ;
		private String A1102UserPwdEncryption ;
		private String A51UserPwd ;
		private String A606AppMnuName ;
		private String A605AppMnuGUID ;
		private String A577AppEnvGUID ;
		private String A580AppEnvSrvVirDir ;
		private String A715AppEnvName ;
		private String A578AppEnvSrvHost ;
		private String A582AppEnvSrvPgmPac ;
		private String A583AppEnvSrvPgmExt ;
		private String AV14ServerHost ;
		private String AV18VirtualDir ;
		private String AV17Package ;
		private String AV16Extension ;
		private String AV12Name ;
		private String W577AppEnvGUID ;
		private String W715AppEnvName ;
		private String W578AppEnvSrvHost ;
		private String W580AppEnvSrvVirDir ;
		private String W582AppEnvSrvPgmPac ;
		private String W583AppEnvSrvPgmExt ;
		private String Gx_emsg ;
		private String A677AppNumId ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String A616AppMnuOptName ;
		private String A615AppMnuOptGUID ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool AV8IsOk ;
		private bool n1102UserPwdEncryption ;
		private bool A1040UserIsDevice ;
		private bool n606AppMnuName ;
		/// <summary>
		/// Checked after each S111 call to end the run early.
		/// </summary>
		private bool returnInSub ;
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool OV13Secure ;
		private bool AV13Secure ;
		private bool n641AppCurEnvId ;
		private bool n625AppEnvUpdUser ;
		private bool n623AppEnvCreUser ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n616AppMnuOptName ;
		private String A40UserName ;
		private String A625AppEnvUpdUser ;
		private String A623AppEnvCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot buffers, one per column per cursor, that pr_default fills with the current row.
		/// </summary>
		private String[] P00GZ3_A286UserGUID ;
		private String[] P00GZ2_A1102UserPwdEncryption ;
		private bool[] P00GZ2_n1102UserPwdEncryption ;
		private String[] P00GZ2_A51UserPwd ;
		private bool[] P00GZ2_A1040UserIsDevice ;
		private String[] P00GZ2_A40UserName ;
		private String[] P00GZ2_A286UserGUID ;
		private int[] P00GZ6_A1RepId ;
		private long[] P00GZ6_A131AppId ;
		private long[] P00GZ6_A604AppMnuId ;
		private String[] P00GZ5_A606AppMnuName ;
		private bool[] P00GZ5_n606AppMnuName ;
		private String[] P00GZ5_A605AppMnuGUID ;
		private int[] P00GZ5_A1RepId ;
		private long[] P00GZ5_A131AppId ;
		private long[] P00GZ5_A604AppMnuId ;
		private int[] P00GZ9_A1RepId ;
		private long[] P00GZ9_A131AppId ;
		private long[] P00GZ9_A604AppMnuId ;
		private String[] P00GZ8_A606AppMnuName ;
		private bool[] P00GZ8_n606AppMnuName ;
		private String[] P00GZ8_A605AppMnuGUID ;
		private int[] P00GZ8_A1RepId ;
		private long[] P00GZ8_A131AppId ;
		private long[] P00GZ8_A604AppMnuId ;
		private int[] P00GZ12_A1RepId ;
		private long[] P00GZ12_A131AppId ;
		private long[] P00GZ12_A576AppEnvId ;
		private String[] P00GZ11_A577AppEnvGUID ;
		private int[] P00GZ11_A1RepId ;
		private long[] P00GZ11_A131AppId ;
		private long[] P00GZ11_A576AppEnvId ;
		private String[] P00GZ14_A580AppEnvSrvVirDir ;
		private bool[] P00GZ14_n580AppEnvSrvVirDir ;
		private String[] P00GZ14_A715AppEnvName ;
		private bool[] P00GZ14_n715AppEnvName ;
		private long[] P00GZ14_A576AppEnvId ;
		private int[] P00GZ14_A1RepId ;
		private bool[] P00GZ14_A581AppEnvSrvHttps ;
		private String[] P00GZ14_A578AppEnvSrvHost ;
		private int[] P00GZ14_A579AppEnvSrvPort ;
		private bool[] P00GZ14_n579AppEnvSrvPort ;
		private String[] P00GZ14_A582AppEnvSrvPgmPac ;
		private bool[] P00GZ14_n582AppEnvSrvPgmPac ;
		private String[] P00GZ14_A583AppEnvSrvPgmExt ;
		private bool[] P00GZ14_n583AppEnvSrvPgmExt ;
		private long[] P00GZ14_A131AppId ;
		private int[] P00GZ16_A1RepId ;
		private long[] P00GZ16_A131AppId ;
		private long[] P00GZ15_A131AppId ;
		private int[] P00GZ15_A1RepId ;
		private long[] P00GZ15_A641AppCurEnvId ;
		private bool[] P00GZ15_n641AppCurEnvId ;
		private String[] P00GZ17_A625AppEnvUpdUser ;
		private bool[] P00GZ17_n625AppEnvUpdUser ;
		private String[] P00GZ17_A623AppEnvCreUser ;
		private bool[] P00GZ17_n623AppEnvCreUser ;
		private int[] P00GZ18_A1RepId ;
		private long[] P00GZ18_A131AppId ;
		private long[] P00GZ18_A576AppEnvId ;
		private long[] P00GZ25_A614AppMnuOptId ;
		private int[] P00GZ25_A1RepId ;
		private long[] P00GZ25_A131AppId ;
		private long[] P00GZ25_A604AppMnuId ;
		private long[] P00GZ24_A604AppMnuId ;
		private long[] P00GZ24_A131AppId ;
		private int[] P00GZ24_A1RepId ;
		private String[] P00GZ24_A616AppMnuOptName ;
		private bool[] P00GZ24_n616AppMnuOptName ;
		private String[] P00GZ24_A615AppMnuOptGUID ;
		private long[] P00GZ24_A614AppMnuOptId ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursors of the "Default" store, by the number that gammigra400to401internal runs them
	/// with.
	/// </summary>
	public class gammigra400to401internal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Wraps each definition in a new Cursor on every call; the definitions themselves are
		/// shared.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return Array.ConvertAll(def, d => new Cursor(d));
		}

		/// <summary>
		/// Static, so the statement list is built on the first call and then shared by every
		/// instance in the process.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// These three AppMenu statements appear twice in the list, as cursors 3 to 5 and 6
				// to 8, one set for each backend menu pass.
				CursorDef menu = new CursorDef("SELECT AppMnuName, AppMnuGUID, RepId, AppId, AppMnuId FROM AppMenu WHERE RepId = @p1 AND AppId = @p2 AND AppMnuId = @p3");
				CursorDef menuKeys = new CursorDef("SELECT RepId, AppId, AppMnuId FROM AppMenu ORDER BY RepId, AppId, AppMnuId");
				CursorDef menuUpdate = new CursorDef("UPDATE AppMenu SET AppMnuGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppMnuId = @p4");
				// The index in this array is the cursor number used in executePrivate and S111,
				// and it must match the buffer list built in initialize.
				def= new CursorDef[] {
					new CursorDef("SELECT UserPwdEncryption, UserPwd, UserIsDevice, UserName, UserGUID FROM \"User\" WHERE UserGUID = @p1"),
					new CursorDef("SELECT UserGUID FROM \"User\" ORDER BY UserGUID"),
					new CursorDef("UPDATE \"User\" SET UserPwdEncryption = @p1, UserPwd = @p2 WHERE UserGUID = @p3"),
					menu, menuKeys, menuUpdate,
					menu, menuKeys, menuUpdate,
					new CursorDef("SELECT AppEnvGUID, RepId, AppId, AppEnvId FROM AppEnvironment WHERE RepId = @p1 AND AppId = @p2 AND AppEnvId = @p3"),
					new CursorDef("SELECT RepId, AppId, AppEnvId FROM AppEnvironment ORDER BY RepId, AppId, AppEnvId"),
					new CursorDef("UPDATE AppEnvironment SET AppEnvGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppEnvId = @p4"),
					new CursorDef("SELECT AppEnvSrvVirDir, AppEnvName, AppEnvId, RepId, AppEnvSrvHttps, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppId FROM AppEnvironment ORDER BY RepId, AppId, AppEnvId LIMIT 1"),
					new CursorDef("SELECT AppId, RepId, AppCurEnvId FROM Application WHERE RepId = @p1 AND AppId = @p2"),
					new CursorDef("SELECT RepId, AppId FROM Application ORDER BY RepId, AppId"),
					new CursorDef("SELECT AppEnvUpdUser, AppEnvCreUser FROM AppEnvironment WHERE RepId = @p1 AND AppId = @p2 AND AppEnvId = @p3"),
					new CursorDef("SELECT RepId, AppId, AppEnvId FROM AppEnvironment WHERE RepId = @p1 AND AppId = @p2 ORDER BY AppEnvId LIMIT 1"),
					new CursorDef("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)"),
					new CursorDef("INSERT INTO ApplicationNum (RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES (@p1, @p2, @p3, @p4, @p5)"),
					new CursorDef("UPDATE Application SET AppCurEnvId = @p1 WHERE RepId = @p2 AND AppId = @p3"),
					new CursorDef("SELECT SysParId FROM SysPar WHERE SysParId = 'GAMVersion'"),
					new CursorDef("INSERT INTO SysPar (SysParId, SysParVal) VALUES (@p1, @p2)"),
					new CursorDef("SELECT AppMnuId, AppId, RepId, AppMnuOptName, AppMnuOptGUID, AppMnuOptId FROM AppMenuOption WHERE RepId = @p1 AND AppId = @p2 AND AppMnuId = @p3 AND AppMnuOptId = @p4"),
					new CursorDef("SELECT AppMnuOptId, RepId, AppId, AppMnuId FROM AppMenuOption WHERE (RepId, AppId, AppMnuId) >= (@p1, @p2, @p3) AND (RepId, AppId, AppMnuId) <= (@p4, @p5, @p6) ORDER BY RepId, AppId, AppMnuId, AppMnuOptId"),
					new CursorDef("UPDATE AppMenuOption SET AppMnuOptGUID = @p1 WHERE RepId = @p2 AND AppId = @p3 AND AppMnuId = @p4 AND AppMnuOptId = @p5")
				};
			}
		}

		/// <summary>
		/// The numbers are the positions of n-flag arrays within each cursor's buffer list from
		/// initialize. For cursor 0 the buffers are tag, flag, password, device, name and GUID, so
		/// position 1 is the flag. For cursor 12, positions 1, 3, 9, 11 and 13 are its five flags.
		/// Other cursors have no flag buffers.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
				case 3 :
				case 6 :
					ReadResults(rslt, buf, 1);
					return;
				case 12 :
					ReadResults(rslt, buf, 1, 3, 9, 11, 13);
					return;
				case 13 :
					ReadResults(rslt, buf, 3);
					return;
				case 15 :
					ReadResults(rslt, buf, 1, 3);
					return;
				case 22 :
					ReadResults(rslt, buf, 4);
					return;
				default :
					ReadResults(rslt, buf);
					return;
			}
		}

		public override void setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			switch ( cursor )
			{
				case 2 :
				case 19 :
					BindParameters(stmt, parms, 0);
					return;
				case 15 :
					BindParameters(stmt, parms, 2);
					return;
				case 17 :
					BindParameters(stmt, parms, 5, 7, 10, 12, 15, 17, 19, 21, 23);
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

	/// <summary>
	/// The "GAM" store: this procedure runs no cursor on it.
	/// </summary>
	public class gammigra400to401internal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an empty list, which matches the empty buffer list pr_gam receives in
		/// initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
