/*
 * Drives the Role business component through SdtRole against the test database: insert with
 * languages and a property, update, delete, validation, InsertOrUpdate and row locking. Each test
 * uses the context made in the constructor, whose session names admin-guid as the acting user.
 * Tests commit that context before reading tables directly, since those reads use their own
 * connections. Repository 1 is inserted first because roles refer to it.
 */
using System;
using System.Collections.Generic;
using EldeRen.Application;
using EldeRen.Utils;
using Jalnora.Security.API;
using Xunit;

namespace Tests
{
	public class RoleTests : DatabaseTest
	{
		private readonly IGxContext context;

		public RoleTests( )
		{
			context = NewContext();
			Execute("INSERT INTO Repository (RepId) VALUES (1)");
			// The saved RoleCreUser and RoleUpdUser come from this session's User.GUID.
			context.GetSession().Set("GAMSession", "{\"User\":{\"GUID\":\"admin-guid\"}}");
		}

		private SdtRole NewRole( string name )
		{
			SdtRole role = new SdtRole(context);
			role.gxTpr_Repid = 1;
			role.gxTpr_Rolename = name;
			return role;
		}

		/// <summary>
		/// A role with the languages en and es and one property, saved and committed.
		/// </summary>
		private SdtRole SavedRole( )
		{
			SdtRole role = NewRole("Auditors");
			foreach ( string id in new[] {"en", "es"} )
			{
				SdtRole_Language language = new SdtRole_Language(context);
				language.gxTpr_Rolelngid = id;
				language.gxTpr_Rolenamelng = "Auditors " + id;
				// Index 0 appends, so the languages keep the order en, es.
				role.gxTpr_Lng.Add(language, 0);
			}
			SdtRole_Property property = new SdtRole_Property(context);
			property.gxTpr_Rolepropid = "color";
			property.gxTpr_Roleproptoken = "ui";
			property.gxTpr_Rolepropvalue = "blue";
			role.gxTpr_Prop.Add(property, 0);
			role.Save();
			Assert.Equal(0, role.getTransaction().Errors());
			// Commits so that other contexts and the direct queries see the role.
			context.CommitDataStores("test", null);
			return role;
		}

		private SdtRole Loaded( IGxContext from, long roleId )
		{
			SdtRole role = new SdtRole(from);
			role.Load(1, roleId);
			return role;
		}

		private static List<string> Ids( SdtRole role )
		{
			return role.getTransaction().GetMessages().ConvertAll(m => m.Id);
		}

		[Fact]
		public void ANewRoleIsSavedWithItsLanguagesAndProperty( )
		{
			// With the Role counter of repository 1 at 41, the new role takes number 42 from
			// RepositoryNum.
			Execute("INSERT INTO RepositoryNum VALUES (1, 'Role', 41, now())");
			SdtRole role = SavedRole();
			Assert.Equal(42, role.gxTpr_Roleid);
			Assert.Contains("SuccessfullyAdded", Ids(role));
			Assert.Equal(new[] {"1|42|" + role.gxTpr_Roleguid + "|Auditors|admin-guid|admin-guid"}, Rows("SELECT RepId, RoleId, RoleGUID, RoleName, RoleCreUser, RoleUpdUser FROM Role"));
			Assert.True(Guid.TryParse(role.gxTpr_Roleguid, out _));
			// The creation time must lie within a minute of the database's local time.
			Assert.Equal(new[] {"True"}, Rows("SELECT abs(extract(epoch FROM RoleCreDate - localtimestamp)) < 60 FROM Role"));
			// Loading in a fresh context shows the rows were committed; a loaded role comes back
			// in UPD mode.
			SdtRole loaded = Loaded(NewContext(), 42);
			Assert.Equal("Auditors", loaded.gxTpr_Rolename);
			Assert.Equal("UPD", loaded.gxTpr_Mode);
			Assert.Equal(new[] {"Auditors en", "Auditors es"}, loaded.gxTpr_Lng.ConvertAll(l => l.gxTpr_Rolenamelng));
			Assert.Equal("blue", loaded.gxTpr_Prop.Item(1).gxTpr_Rolepropvalue);
		}

		[Fact]
		public void ASaveUpdatesTheRoleAndItsChangedRowsAndDeletesTheMarkedOnes( )
		{
			long id = SavedRole().gxTpr_Roleid;
			// An old update date lets the check below show that the save set a new one.
			Execute("UPDATE Role SET RoleUpdDate = '2001-01-01'");
			SdtRole role = Loaded(context, id);
			role.gxTpr_Rolename = "Reviewers";
			role.gxTpr_Lng.Item(1).gxTpr_Rolenamelng = "Reviewers en";
			// Mode DLT marks just this language for deletion, while the save updates the rest.
			role.gxTpr_Lng.Item(2).gxTpr_Mode = "DLT";
			role.Save();
			Assert.Equal(0, role.getTransaction().Errors());
			context.CommitDataStores("test", null);
			Assert.Equal(new[] {"Reviewers|True"}, Rows("SELECT RoleName, RoleUpdDate > '2001-01-02' FROM Role"));
			Assert.Equal(new[] {"en|Reviewers en"}, Rows("SELECT RoleLngId, RoleNameLng FROM RoleLng"));
			// The deleted language is also gone from the collection after the save.
			Assert.Single(role.gxTpr_Lng);
			// A role stored without a name takes one.
			Execute("UPDATE Role SET RoleName = NULL");
			role = Loaded(context, id);
			role.gxTpr_Rolename = "Named";
			role.Save();
			Assert.Equal(0, role.getTransaction().Errors());
			context.CommitDataStores("test", null);
			Assert.Equal(new[] {"Named"}, Rows("SELECT RoleName FROM Role"));
		}

		[Fact]
		public void ADeleteRemovesTheRoleWithItsRowsOnceNoRepositoryUsesIt( )
		{
			long id = SavedRole().gxTpr_Roleid;
			// A repository whose default role is this one blocks the delete.
			Execute("UPDATE Repository SET RepDefRoleId = @p1", id);
			SdtRole role = Loaded(context, id);
			role.gxTpr_Mode = "DLT";
			role.Save();
			Assert.Contains("CannotDeleteReferencedRecord", Ids(role));
			Execute("UPDATE Repository SET RepDefRoleId = NULL");
			role = Loaded(context, id);
			role.gxTpr_Mode = "DLT";
			role.Save();
			Assert.Equal(0, role.getTransaction().Errors());
			context.CommitDataStores("test", null);
			Assert.Empty(Rows("SELECT RoleId FROM Role UNION ALL SELECT RoleId FROM RoleLng UNION ALL SELECT RoleId FROM RoleProp"));
		}

		[Fact]
		public void ABlankNameAnUnknownRepositoryOrATakenGuidIsRefused( )
		{
			SdtRole blank = NewRole("  ");
			blank.Save();
			// Error 176 is matched by its description text, since its message id is not checked.
			Assert.Contains(gxdomaingamerrormessages.getDescription(context, 176), blank.getTransaction().GetMessages().ConvertAll(m => m.Text));
			SdtRole elsewhere = NewRole("Elsewhere");
			elsewhere.gxTpr_Repid = 9;
			elsewhere.Save();
			// Repository 9 was never inserted.
			Assert.Contains("ForeignKeyNotFound", Ids(elsewhere));
			context.CommitDataStores("test", null);
			Assert.Empty(Rows("SELECT RoleId FROM Role"));
			// The refused saves leave neither a role nor a counter row.
			Assert.Empty(Rows("SELECT RepId FROM RepositoryNum"));
			SdtRole twin = NewRole("Twin");
			twin.gxTpr_Roleguid = SavedRole().gxTpr_Roleguid;
			twin.Save();
			// A GUID already held by another role counts as exactly one error, and no second row
			// is written.
			Assert.Equal(1, twin.getTransaction().Errors());
			Assert.Single(Rows("SELECT RoleId FROM Role"));
		}

		[Fact]
		public void CheckReportsErrorsAndWritesNothing( )
		{
			long id = SavedRole().gxTpr_Roleid;
			SdtRole role = Loaded(context, id);
			role.gxTpr_Rolename = "";
			// Check validates without saving; the second Check shows that its error count starts
			// over.
			role.getTransaction().Check();
			Assert.Equal(1, role.getTransaction().Errors());
			role.gxTpr_Rolename = "Fine";
			role.getTransaction().Check();
			Assert.Equal(0, role.getTransaction().Errors());
			context.CommitDataStores("test", null);
			// The committed row keeps the first name, so Check wrote nothing.
			Assert.Equal(new[] {"Auditors"}, Rows("SELECT RoleName FROM Role"));
		}

		[Fact]
		public void InsertOrUpdateUpdatesAnExistingKey( )
		{
			// Without a Role counter the next number is 1, which this role already has.
			Execute("INSERT INTO Role (RepId, RoleId, RoleGUID, RoleName) VALUES (1, 1, 'guid-1', 'Old')");
			SdtRole role = NewRole("New");
			role.gxTpr_Roleid = 1;
			// The key already exists, so InsertOrUpdate updates it, keeps RoleGUID guid-1 and
			// returns true.
			Assert.True(role.getTransaction().InsertOrUpdate());
			context.CommitDataStores("test", null);
			Assert.Equal(new[] {"1|guid-1|New"}, Rows("SELECT RoleId, RoleGUID, RoleName FROM Role"));
		}

		[Fact]
		public void ARoleLockedByAnotherTransactionIsReported( )
		{
			long id = SavedRole().gxTpr_Roleid;
			IGxContext other = NewContext();
			SdtRole holder = Loaded(other, id);
			holder.gxTpr_Rolename = "Held";
			// The other context saves without committing, so it keeps holding the role's row.
			holder.Save();
			SdtRole role = Loaded(context, id);
			role.gxTpr_Rolename = "Blocked";
			role.Save();
			Assert.Contains("RecordIsLocked", Ids(role));
			// Rolling back releases the row held by the other context.
			other.RollbackDataStores("test", null);
		}
	}
}
