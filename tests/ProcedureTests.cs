/*
 * Checks gamhash, gamgenerateguid and getuserguidloged, each given a bare GxContext and no
 * database.
 */
using EldeRen.Application;
using Jalnora.Security.API;
using Xunit;

namespace Tests
{
	public class ProcedureTests
	{
		[Fact]
		public void GamhashSh5GivesTheBase64OfTheSha512( )
		{
			string hash;
			new gamhash(new GxContext()).execute("sh5", "password", out hash);
			Assert.Equal("sQnzu7wkTrgkQZF+0G1hi5AI3Qmzvv0bXgc5THBqi7mAsdd4Xll27ASbRt9fEyavWi6m0QP9B8lThf+rDKy8hg==", hash);
		}

		[Fact]
		public void GamhashOfAnotherEncryptionGivesNothing( )
		{
			// The rs2 name yields an empty string rather than an error.
			Assert.Equal("", new gamhash(new GxContext()).executeUdp("rs2", "password"));
		}

		[Fact]
		public void GamgenerateguidGivesANewGuidEachCall( )
		{
			string first, second;
			new gamgenerateguid(new GxContext()).execute(out first);
			new gamgenerateguid(new GxContext()).execute(out second);
			// 36 characters is the hyphenated GUID form without braces.
			Assert.Equal(36, first.Length);
			Assert.True(System.Guid.TryParse(first, out _));
			Assert.NotEqual(first, second);
		}

		[Fact]
		public void GetuserguidlogedReadsTheUserGuidOfTheSession( )
		{
			IGxContext context = new GxContext();
			// The session holds the user as JSON under GAMSession, and the procedure returns
			// User.GUID from it.
			context.GetSession().Set("GAMSession", "{\"User\":{\"GUID\":\"0b5c9a1e-user\",\"Name\":\"admin\"}}");
			string guid;
			new getuserguidloged(context).execute(out guid);
			Assert.Equal("0b5c9a1e-user", guid);
		}

		[Fact]
		public void GetuserguidlogedWithoutASessionGivesEmpty( )
		{
			IGxContext context = new GxContext();
			// A blank session value yields an empty GUID, not an exception.
			context.GetSession().Set("GAMSession", "  ");
			Assert.Equal("", new getuserguidloged(context).executeUdp());
		}
	}
}
