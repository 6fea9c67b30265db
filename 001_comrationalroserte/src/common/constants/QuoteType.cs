/*
 * Three distinct instances, created once in the static constructor, name quoting styles and are
 * told apart by reference.
 */
namespace com.rational.rose.rte.common.constants
{
	public class QuoteType
	{
		public static QuoteType DOUBLE_QUOTE;
		public static QuoteType SINGLE_QUOTE;
		public static QuoteType NO_QUOTE;

		private QuoteType(){}

		static QuoteType()
		{
			DOUBLE_QUOTE = new QuoteType();
			SINGLE_QUOTE = new QuoteType();
			NO_QUOTE = new QuoteType();
		}
	}
}
