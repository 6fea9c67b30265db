namespace com.rational.rose.rte.common.fileSystem
{
	
	using System;
	
	/// <summary>
	/// Wraps one path on disk; the name and extension are parsed once at construction, while
	/// directory and existence checks query the disk on every call.
	/// </summary>
	public class FileSystemElement : IFileSystemElement
	{
		virtual public ICharacterBuffer CharacterBuffer
		{
			get
			{
				return m_CharacterBuffer;
			}
			
		}
		virtual public string FullyQualifiedName
		{
			get
			{
				return m_FullyQualifiedName;
			}
		}
		virtual public string Path
		{
			get
			{
				
				// The separator is the one the name is written with: "/" once the name holds one,
				// else a backslash; both split the name.
				string sep = m_FullyQualifiedName.IndexOf('/') < 0 ? "\\" : "/";
				// A directory path always ends in a separator; a three-character name such as
				// "C:\" is returned as it stands.
				if (Directory == true)
				{
					if (m_FullyQualifiedName.Length == 3)
						return m_FullyQualifiedName;
					if ("\\/".IndexOf(m_FullyQualifiedName[m_FullyQualifiedName.Length - 1]) >= 0)
						return m_FullyQualifiedName;
					return FullyQualifiedName + sep;
				}
				
				// Counts the leading separators so a share name like "\\server\share" keeps its
				// "\\" prefix after tokenizing.
				int i = 0;
				while (m_FullyQualifiedName[i++] == sep[0]);
				
				SupportClass.Tokenizer tokenizer = new SupportClass.Tokenizer(m_FullyQualifiedName.Substring(i - 1), "\\/");
				int tokenCount;
				
				if ((tokenCount = tokenizer.Count) == 0)
				{
					tokenizer = new SupportClass.Tokenizer(m_Name, "/");
					if (tokenCount == 0)
					{
						return "";
					}
				}
				
				string token = "";
				System.Text.StringBuilder path = new System.Text.StringBuilder();
				
				for (int j = 0; j < i - 1; j++)
					path.Append(sep);
				// The first pass appends an empty token, so the last segment (the file name) is
				// never appended; "C:\temp\file1.jsp" yields "C:\temp\".
				for (int j = 0; j < tokenCount; j++)
				{
					path.Append(token);
					token = tokenizer.NextToken();
					if (j > 0)
						path.Append(sep);
				}
				
				return path.ToString();
			}
			
		}
		virtual public string Name
		{
			get
			{
				return m_Name;
			}
			
		}
		virtual public string Extension
		{
			get
			{
				return m_Extension;
			}
			
		}
		/// <summary>
		/// Decided by the disk, so an element whose path does not exist reports File as true and
		/// Directory as false.
		/// </summary>
		virtual public bool Directory
		{
			get
			{
				return System.IO.Directory.Exists(m_File.FullName);
			}
			
		}
		virtual public bool File
		{
			get
			{
				return !System.IO.Directory.Exists(m_File.FullName);
			}
			
		}
		private System.IO.FileInfo m_File;
		
		private System.String m_FullyQualifiedName = null;
		private System.String m_Name = null;
		private System.String m_Extension = null;
		private ICharacterBuffer m_CharacterBuffer = null;
		
		public FileSystemElement(System.String fullyQualifiedName)
		{
			
			m_File = new System.IO.FileInfo(fullyQualifiedName);
			m_FullyQualifiedName = fullyQualifiedName;
			m_Name = parseFileName();
			m_Extension = parseExtension();
		}
		
		public virtual bool exists()
		{
			return System.IO.File.Exists(m_File.FullName) || System.IO.Directory.Exists(m_File.FullName);
		}
		
		/// <summary>
		/// Returns false while no buffer is held, that is, before readInFile has run or when it
		/// returned early for a directory.
		/// </summary>
		public virtual bool hasFileBeenReadIn()
		{
			if (m_CharacterBuffer != null)
				return true;
			return false;
		}
		
		
		/// <summary>
		/// Comparison ignores case by upper-casing both names; a null argument throws.
		/// </summary>
		public virtual bool isNamed(System.String fullyQualifiedName)
		{
			
			if (m_FullyQualifiedName.ToUpper().Equals(fullyQualifiedName.ToUpper()))
				return true;
			return false;
		}
		
		public virtual System.String[] listFiles()
		{
			return System.IO.Directory.GetFileSystemEntries(m_File.FullName);
		}
		
		/// <summary>
		/// Does nothing for a directory; an empty file still gets an empty buffer, so a buffer
		/// exists after any call on a file.
		/// </summary>
		public virtual void  readInFile()
		{
			
			
			if (Directory == true)
				return ;
			if (SupportClass.FileLength(m_File) == 0)
			{
				m_CharacterBuffer = new CharacterBuffer("");
				return ;
			}
			
			// Read as UTF-8, the encoding writeFile writes; the reader is closed so the file can be
			// written back. Every line ending becomes CR LF, the last line's included.
			System.IO.StreamReader reader = new System.IO.StreamReader(m_File.FullName, System.Text.Encoding.UTF8);
			System.String text = reader.ReadToEnd();
			reader.Close();
			char[] buf = text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "\r\n").ToCharArray();
			
			m_CharacterBuffer = new CharacterBuffer(buf);
		}
		
		
		/// <summary> Writes text to a file.  If the path of the file does not exist,
		/// a directory is created for it.  
		/// 
		/// This method is only supported when this FileSystemElement is of type FILE.
		/// It is not supported or valid if this FileSystemElement is of type DIRECTORY.
		/// 
		/// NOTE: Any existing text in the file will be replaced with the text given in
		/// the call to this method.  
		/// 
		/// </summary>
		/// <param name="text">       the text to write to the file.  This String will fully
		/// replace the text in the file, i.e. no appends take place.
		/// </param>
		/// <returns>           true if the text was successfully written.  returns false if the
		/// text could not be written to the file.  
		/// </returns>
		public virtual bool  writeFile(System.String text)
		{
			
			bool written = false;
			
			// Writing is refused for directories and returns false.
			if (Directory)
				return written;
			try
			{
				
				
				// Path is the containing folder, so this creates the parent folders when they are
				// missing.
				System.IO.FileInfo tempFile = new System.IO.FileInfo(Path);
				if (!(System.IO.File.Exists(tempFile.FullName)) && !(System.IO.Directory.Exists(tempFile.FullName)))
				{
					try
					{
						System.IO.Directory.CreateDirectory(tempFile.FullName);
						System.IO.Directory.Exists(tempFile.FullName);
					}
					catch (System.Exception createDir)
					{
						System.Console.WriteLine("Create Directory was failed: {0}", createDir.ToString());
					}
				}
				
				if ((System.IO.File.Exists(tempFile.FullName)) || (System.IO.Directory.Exists(tempFile.FullName)))
				{
					// The text replaces the whole file; a folder that still does not exist leaves
					// written false.
					System.IO.StreamWriter writer = new System.IO.StreamWriter(m_File.FullName);
					writer.Write(text);
					writer.Close();
					written = true;
				}
				else
				{
					written = false;
				}
			}
			catch (System.IO.IOException ioe)
			{
				System.Console.Out.WriteLine(ioe.Message);
			}
			
			return written;
		}
		
		private System.String parseExtension()
		{
			
			// The extension is the text after the last dot; with no dot after the last separator,
			// that is, none in the file's own name, it is empty.
			SupportClass.Tokenizer strTok = new SupportClass.Tokenizer(m_FullyQualifiedName, ".");
			int count = strTok.Count;
			if (count == 1 || m_FullyQualifiedName.LastIndexOf('.') < m_FullyQualifiedName.LastIndexOfAny(new char[] {'\\', '/'}))
				return "";
			
			System.String ext = null;
			for (int i = 0; i < count; i++)
			{
				ext = strTok.NextToken();
			}
			
			return ext;
		}
		
		/// <summary>
		/// The name is the last token separated by a backslash or "/", so a path ending in a
		/// separator gives the folder's own name.
		/// </summary>
		private System.String parseFileName()
		{
			
			SupportClass.Tokenizer strTok = new SupportClass.Tokenizer(m_FullyQualifiedName, "\\/");
			int count = strTok.Count;
			
			System.String name = null;
			for (int i = 0; i < count; i++)
			{
				name = strTok.NextToken();
			}
			
			return name;
		}
		
		public static void  main(System.String[] args)
		{
			IFileSystemElement pe = new FileSystemElement("C:\\");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("C:\\temp");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("C:\\temp\\");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("C:\\temp\\file1.jsp");
			System.Console.Out.WriteLine(pe.Path);
			
			pe = new FileSystemElement("\\\\fileserver.example");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("\\\\fileserver.example\\");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("\\\\fileserver.example\\share");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("\\\\fileserver.example\\share\\");
			System.Console.Out.WriteLine(pe.Path);
			pe = new FileSystemElement("\\\\fileserver.example\\share\\test.jsp");
			System.Console.Out.WriteLine(pe.Path);
		}
	}
}
