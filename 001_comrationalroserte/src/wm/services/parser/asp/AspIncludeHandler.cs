/*
 * Recognises a server-side include directive. After optional whitespace, it matches the #include
 * keyword, then parses the directive's attributes with the ASP include state machine chosen in
 * AbstractHandler.handle. correctTokenData then normalises the result, moving a virtual path under
 * the file key and trimming a leading './'.
 */
using System;
using System.Text;

using com.rational.rose.rte.common.models.storage;
using com.rational.rose.rte.common.services.parser;
using com.rational.rose.rte.common.fileSystem;
using com.rational.rose.rte.wm.constants;
using com.rational.rose.rte.common.utility;

namespace com.rational.rose.rte.wm.services.parser.asp
{
	public class AspIncludeHandler:AbstractHandler, IAspHandler
	{
		public const System.String INCLUDE_TOKEN = "#include";
		public const System.String NAME = "AspInclude";
		public static readonly System.String FILE_KEY = WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS[0];
		public static readonly System.String VIRTUAL_KEY = WebModelerAddin.ASP_Include.TAGVALUEDEFINITIONS[1];
		
		public override System.String KeyName
		{
			get
			{
				return NAME;
			}
			
		}
		
		internal AspIncludeHandler(IParserCallback parserCallback):base(parserCallback)
		{
		}
		public override ITokenData handle()
		{
			chewWhiteSpace();
			ICharacterBuffer characterBuffer = m_ParserCallback.CurrentCharacterBuffer;
			System.Text.StringBuilder uppercaseSB = new System.Text.StringBuilder();
			bool isIncludeTag = false;
			// Compares the characters read so far against the keyword case-insensitively and stops
			// once they are no longer a prefix of it. The mismatching character stays consumed.
			while (characterBuffer.hasMoreCharacters() && !isIncludeTag)
			{
				char ch = characterBuffer.NextCharacter;
				uppercaseSB.Append(ch);
				if (INCLUDE_TOKEN.ToUpper().Equals(uppercaseSB.ToString().ToUpper()))
				{
					isIncludeTag = true;
				}
				else if (INCLUDE_TOKEN.ToUpper().IndexOf(uppercaseSB.ToString().ToUpper()) != 0)
				{
					break;
				}
			}
			
			// No start token is set for this handler, so base.handle uses the current index as the
			// start offset; AspParser replaces it with the comment's offset.
			if (isIncludeTag)
			{
				return base.handle();
			}
			else
			{
				return null;
			}
		}
		internal virtual void  correctTokenData(ITokenData tokenData)
		{
			// Copies a virtual path to the file key, then re-adds the virtual key holding "True"
			// as a flag.
			if (tokenData.containsKey(VIRTUAL_KEY))
			{
				System.String valueUnderKey = tokenData.getValueByKey(VIRTUAL_KEY);
				tokenData.addValue(FILE_KEY, valueUnderKey);
				int index = tokenData.getIndexOfKey(VIRTUAL_KEY);
				tokenData.removeValueAtIndex(index);
				tokenData.addValue(VIRTUAL_KEY, "True");
			}
			
			if (tokenData.containsKey(FILE_KEY))
			{
				System.String filename = Utilities.removeQuotes(tokenData.getValueByKey(FILE_KEY));
				// Takes at most the first two characters. A value starting with './' loses them,
				// so './a.asp' becomes 'a.asp'; any other value is left as stored.
				System.String junk = filename.Length >= "./".Length ? filename.Substring(0, "./".Length) : filename;
				if (junk.ToUpper().Equals("./".ToUpper()))
				{
					filename = filename.Substring("./".Length);
					int index = tokenData.getIndexOfKey(FILE_KEY);
					tokenData.removeValueAtIndex(index);
					tokenData.addValue(FILE_KEY, filename);
				}
			}
		}
	}
}
