/*
 * Checks that DMResource finds a string, a 16-pixel bitmap and icon by name, and returns null for
 * an unknown bitmap.
 */
using RoseResource;
using Xunit;

namespace Tests
{
	public class DMResourceTests
	{
		[Fact]
		public void QueriesTheEmbeddedResourceSet()
		{
			DMResource res = new DMResource();
			Assert.Equal("placeholder", res.queryString("Sample"));
			Assert.Equal(16, res.queryBitmap("SampleBitmap").Width);
			Assert.Equal(16, res.queryIcon("SampleIcon").Width);
			Assert.Null(res.queryBitmap("NoSuchName"));
		}
	}
}
