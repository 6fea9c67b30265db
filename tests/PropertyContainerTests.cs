/*
 * Checks that PropertyContainer reads "key=value|" pairs with keys in order, finds values by key
 * and writes the same string back.
 */
using com.rational.rose.rte.common.utility;
using Xunit;

namespace Tests
{
	public class PropertyContainerTests
	{
		[Fact]
		public void ParsesAndWritesTheTaggedValueFormat()
		{
			PropertyContainer container = new PropertyContainer("a=1|b=22|");
			Assert.Equal(new[] { "a", "b" }, container.Keys);
			Assert.Equal("22", container.getValueByKey("b"));
			Assert.Equal("a=1|b=22|", container.ToString());
		}
	}
}
