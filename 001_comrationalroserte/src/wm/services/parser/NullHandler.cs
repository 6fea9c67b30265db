/*
 * Reads characters after a matched start token until the text read so far contains the stop token,
 * ignoring case, and returns a token spanning start to stop. If the characters run out first, it
 * throws EndOfFileWhileParsingException.
 */
using System;
using System.Text;

using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.common.models.storage;

namespace com.rational.rose.rte.wm.services.parser
{	
	public abstract class NullHandler : AbstractHandler
	{
		protected internal NullHandler(IParserCallback parserCallback) : base(parserCallback)
		{}

		public override ITokenData handle()
		{
			ICharacterBuffer cb = m_ParserCallback.CurrentCharacterBuffer;
			ITokenData td = new TokenData();
			StringBuilder sb = new StringBuilder();

			// Steps back from the current index by the start token's length, so index 10 with
			// start token "<!--" gives a start offset of 6.
			int index = cb.Index - m_HandlerStartToken.Length;
			td.StartTagOffset = index;
			td.StartTagLineColumn = cb.getLineColumn(index);
		
			while(cb.hasMoreCharacters())
			{
				char c = cb.NextCharacter;
				sb.Append(c);

				if(sb.ToString().ToUpper().IndexOf(m_HandlerStopToken.ToUpper()) >= 0)
				{
					index = cb.Index - 1;
					td.EndTagOffset = index;
					td.EndTagLineColumn = cb.getLineColumn(index);
					return td;
				}
			}

			throw new EndOfFileWhileParsingException(KeyName,td.StartTagLineColumn.m_Line);
		}
	}
}
