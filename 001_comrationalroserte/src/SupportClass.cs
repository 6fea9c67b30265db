/*
 * Static helpers that let the rest of the program use library calls in a style that returns values
 * or accepts integer codes. They cover a directory-aware file length, ArrayList, Hashtable and
 * Stack wrappers that report removed, replaced or pushed values, an integer-to-FormBorderStyle map
 * and font builders. Tokenizer hands out delimiter-separated tokens by re-splitting and trimming
 * its source string on every NextToken call. DataStream is a FileStream that wraps itself in a
 * BinaryReader and BinaryWriter and reads and writes typed values at its own Position.
 * SafeArraySupport copies between untyped System.Array values and typed arrays and maps VarEnum
 * codes to types, while VariantSupport maps a value's runtime type to a short code.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

public class SupportClass
{
	/// <summary>
	/// Method that provides length of a specified file
	/// </summary>
	/// <param name="file">Length of this file is being requested.</param>
	/// <returns>Size of file in bytes.</returns>
	public static long FileLength(FileInfo file)
	{
		// Directories are to be assigned a length of zero,
		// otherwise they get an error in the File class.
		if (Directory.Exists(file.FullName))
		{
			return 0;
		}
		else
		{
			// For a path that is neither a directory nor an existing file, FileInfo.Length throws
			// FileNotFoundException; no default is returned for that case.
			return file.Length;
		}
	}

	/// <summary>
	/// Method that removes element from a vector
	/// </summary>
	/// <param name="arrayList">Vector to maniplulate.</param>
	/// <param name="element">Element to remove.</param>
	/// <returns>"true" element is found and removed, "false" element not found.</returns>
	public static bool VectorRemoveElement(ArrayList arrayList, object element)
	{
		// Contains is checked first because ArrayList.Remove returns nothing and silently ignores
		// a missing element, so the result reports whether a removal happened. Only the first
		// match is removed: with [x, y, x], removing x leaves [y, x] and returns true.
		bool containsItem = arrayList.Contains(element);
		arrayList.Remove(element);
		return containsItem;
	}

	public static FormBorderStyle MapFormBorder(int border)
	{
		// Codes 0 to 6 map to the seven border styles. Any other value, such as -1 or 9, falls
		// through the switch and keeps this None default. For example, 4 yields Sizable and 3
		// yields FixedDialog.
		FormBorderStyle result = FormBorderStyle.None;
		switch (border)
		{
			case 2: 
				result = FormBorderStyle.Fixed3D;
				break;
			case 1: 
				result = FormBorderStyle.FixedSingle;
				break;
			case 0: 
				result = FormBorderStyle.None;
				break;
			case 3: 
				result = FormBorderStyle.FixedDialog;
				break;
			case 5: 
				result = FormBorderStyle.FixedToolWindow;
				break;
			case 4: 
				result = FormBorderStyle.Sizable;
				break;
			case 6: 
				result = FormBorderStyle.SizableToolWindow;
				break;
		}
		return result;
	}

	/// <summary>
	/// Method that creates a new font, with the style indicated.
	/// </summary>
	/// <param name="size">The size of the new Font object.</param>
	/// <returns>A new Font object with the specified attributes.</returns>
	public static Font Font(FontStyle fontStyle, bool italic, bool underline, bool strikeOut, float size, GraphicsUnit graphicsUnit)
	{
		// The flags only add bits to the given style and never clear them. A fontStyle of Bold
		// with italic true gives Bold | Italic, while Italic already set in fontStyle stays even
		// when italic is false. The font uses the generic sans-serif family at the given size and
		// unit.
		FontStyle style = fontStyle;

		if (italic) style = style | FontStyle.Italic;
		if (underline) style = style | FontStyle.Underline;
		if (strikeOut) style = style | FontStyle.Strikeout;

		Font result = new Font(FontFamily.GenericSansSerif, size, style, graphicsUnit);

		return result;
	}

	/// <summary>
	/// Method that creates a new font, with the style indicated.
	/// </summary>
	/// <param name="size">The size of the new Font object.</param>
	/// <returns>A new Font object with the specified attributes.</returns>
	public static Font Font(FontStyle fontStyle, bool italic, bool underline, bool strikeOut, float size, GraphicsUnit graphicsUnit, string fontName)
	{
		// Same flag merging as the previous overload, but the family comes from fontName rather
		// than the generic sans-serif family.
		FontStyle style = fontStyle;

		if (italic) style = style | FontStyle.Italic;
		if (underline) style = style | FontStyle.Underline;
		if (strikeOut) style = style | FontStyle.Strikeout;

		Font result = new Font(fontName, size, style, graphicsUnit);

		return result;
	}

	/// <summary>
	/// Method that creates a new font, with the style indicated.
	/// </summary>
	/// <returns>A new Font object with the specified attributes.</returns>
	public static Font Font(FontStyle fontStyle, bool italic, bool underline, bool strikeOut, Font baseFont)
	{
		// Same flag merging again; the Font(Font, FontStyle) constructor keeps baseFont's family,
		// size and unit, applies only the merged style and returns a new Font, leaving baseFont as
		// it was.
		FontStyle style = fontStyle;

		if (italic) style = style | FontStyle.Italic;
		if (underline) style = style | FontStyle.Underline;
		if (strikeOut) style = style | FontStyle.Strikeout;

		Font result = new Font(baseFont, style);

		return result;
	}

	/// <summary>
	/// Supplies an explicit literal type.
	/// </summary>
	/// <param name="literal">A literal that is of long literal type.</param>
	/// <returns>The same literal that was passed in.</returns>
	public static long Identity(long literal)
	{
		// Each Identity overload returns its argument unchanged. The overload picked at the call
		// site fixes the static type of the expression, so Identity(5L) is a long and
		// Identity(5.0) is a double.
		return literal;
	}

	/// <summary>
	/// Supplies an explicit literal type.
	/// </summary>
	/// <param name="literal">A literal that is of ulong literal type.</param>
	/// <returns>The same literal that was passed in.</returns>
	public static ulong Identity(ulong literal)
	{
		return literal;
	}

	/// <summary>
	/// Supplies an explicit literal type.
	/// </summary>
	/// <param name="literal">A literal that is of float literal type.</param>
	/// <returns>The same literal that was passed in.</returns>
	public static float Identity(float literal)
	{
		return literal;
	}

	/// <summary>
	/// Supplies an explicit literal type.
	/// </summary>
	/// <param name="literal">A literal that is of double literal type.</param>
	/// <returns>The same literal that was passed in.</returns>
	public static double Identity(double literal)
	{
		return literal;
	}

	/// <summary>
	/// Receives the value of the specified key and puts a new calculated value in it.
	/// </summary>
	/// <param name="collection">The source collection of elements.</param>
	/// <param name="key">The key of the object that will be replaced.</param>
	/// <param name="newValue">The new value for the object with the specified key.</param>
	/// <returns>Returns the old object that was associated with the specified key.</returns>
	public static Object PutElement(IDictionary collection, Object key, Object newValue)
	{
		// The old value is read through the indexer before it is overwritten so it can be
		// returned. What a missing key yields on that read depends on the dictionary; a Hashtable
		// gives null.
		Object element = collection[key];
		collection[key] = newValue;
		return element;
	}

	/// <summary>
	/// Adds a new element to a Stack collection.
	/// </summary>
	/// <param name="stack">The Stack instance.</param>
	/// <param name="element">The element to be inserted in the stack.</param>
	/// <returns>The element that has been inserted in the stack.</returns>
	public static Object StackPush(Stack stack, Object element)
	{
		// Stack.Push returns void, so the element is handed back to let a push be used inside an
		// expression.
		stack.Push(element);
		return element;
	}

	/// <summary>
	/// Writes the exception stack trace to the received stream
	/// </summary>
	/// <param name="throwable">Exception to obtain information from</param>
	/// <param name="stream">Output sream used to write to</param>
	public static void WriteStackTrace(System.Exception throwable, System.IO.TextWriter stream)
	{
		// Only the stack trace text is written, not the message or exception type. Flush pushes
		// any buffered text out before the method returns.
		stream.Write(throwable.StackTrace);
		stream.Flush();
	}

	/// <summary>
	/// Removes an element from the specified dictionary and returns it.
	/// </summary>
	/// <param name="hashtable">The dictionary to remove the element from.</param>
	/// <param name="key">The key of the element to remove.</param>
	/// <returns>The element removed.</returns>
	public static Object HashtableRemove(Hashtable hashtable, Object key)
	{
		// The Hashtable indexer returns null for an absent key and Remove ignores such a key, so a
		// missing key gives null without an exception. A key mapped to null also gives null.
		Object element = hashtable[key];
		hashtable.Remove(key);
		return element;
	}

	/// <summary>
	/// Holds the remaining source text, the active delimiter set and the token list from the most
	/// recent split. Count and HasMoreTokens read that list, and NextToken rebuilds it from the
	/// shortened source, so after each call they describe only the tokens still left.
	/// </summary>
	public class Tokenizer
	{
		private ArrayList elements;
		private string source;
		private string delimiters = " \t\n\r";		//The tokenizer uses the default delimiter set: the space character, the tab character, the newline character, and the carriage-return character
		public Tokenizer(string source)
		{
			elements = new ArrayList();
			// Split yields empty strings between adjacent delimiters and at the ends: " a  b"
			// gives ["", "a", "", "b"], which RemoveEmptyStrings reduces to ["a", "b"]. A source
			// made only of delimiters leaves the list empty.
			elements.AddRange(source.Split(this.delimiters.ToCharArray()));
			RemoveEmptyStrings();
			this.source = source;
		}
		public Tokenizer(string source, string delimiters)
		{
			elements = new ArrayList();
			// The delimiters are stored before splitting so this split and every later NextToken
			// use the caller's set. Each character of the string is a separate delimiter.
			this.delimiters = delimiters;
			elements.AddRange(source.Split(this.delimiters.ToCharArray()));
			RemoveEmptyStrings();
			this.source = source;
		}
		//This method counts the tokens in the source string
		public int Count
		{
			get
			{
				// Counts the tokens of the latest split, so the value drops by one after each
				// NextToken.
				return elements.Count;
			}
		}
		//The method returns true or false depending on whether there are more tokens in the source string
		public bool HasMoreTokens()
		{
			// True while the latest split still holds a token. For a source made only of
			// delimiters it is false from the start.
			return (elements.Count > 0);
		}
		//The method returns the next token in the source string
		public string NextToken()
		{
			//If a delimiter has not been specified, the delimiter set will be that of the default constructor
			if(source == "")
				throw new Exception();
			else
			{
				//Re-splits the string every time the NextToken method is called, because the string
				//could change in between calls to the method
				elements = new ArrayList();
				// An empty source throws a bare Exception before reaching here, and once the last
				// token has been taken source is empty, so a further call throws. A non-empty
				// source holding only delimiters splits to an empty list, and elements[0] then
				// throws ArgumentOutOfRangeException.
				elements.AddRange(source.Split(delimiters.ToCharArray()));
				RemoveEmptyStrings();

				//Gets the first token and removes it from the token list
				string result = (string)elements[0];
				elements.RemoveAt(0);

				//Removes the token and all of the characters preceding it from the source string
				source = source.Remove(source.IndexOf(result), result.Length);
				source = source.TrimStart(delimiters.ToCharArray());

				return result;
			}
		}
		//Returns the next token and also allows you to specify a string containing a new set of delimiters
		public string NextToken(string delimiters)
		{
			// The new set replaces the stored delimiters for this call and for every later call,
			// not just this token.
			this.delimiters = delimiters;
			return NextToken();
		}
		private void RemoveEmptyStrings()
		{
			for(int index = 0; index < elements.Count; index++)
				if((string)elements[index] == "")
				{
					// After RemoveAt the next element shifts into this index, so index is stepped
					// back to test it too. Without that, two adjacent empty strings would leave
					// one behind.
					elements.RemoveAt(index);
					index--;
				}
		}
	}

	/// <summary>
	/// A FileStream that also owns a BinaryReader and a BinaryWriter built over itself in
	/// setInternalVars. Each typed read or write sets the helper's BaseStream position to
	/// this.Position, performs the operation and stores the resulting position back. Values use the
	/// BinaryReader and BinaryWriter layout: little-endian primitives, length-prefixed strings and
	/// UTF-8 chars by default. Reads on a non-readable stream return 0, false, '\0' or null, and
	/// writes on a non-writable stream do nothing.
	/// </summary>
	public class DataStream : System.IO.FileStream
	{
		/// <summary>
		/// Null when the stream cannot read; every read method that uses it checks CanRead first.
		/// </summary>
		private BinaryReader myBinaryReader;
		/// <summary>
		/// Null when the stream cannot write; every write method that uses it checks CanWrite
		/// first.
		/// </summary>
		private BinaryWriter myBinaryWriter;

		/// <summary>
		/// Every constructor lets the base FileStream open the file or handle first and then calls
		/// setInternalVars, so CanRead and CanWrite already reflect the access granted.
		/// </summary>
		public DataStream(string path, System.IO.FileMode mode) 
			: base(path, mode)
		{
			setInternalVars();
		}

		/// <summary>
		/// The integers are cast straight to FileMode, FileAccess and FileShare, so they must be
		/// those enums' numeric values; the values are passed on to FileStream unchecked.
		/// </summary>
		public DataStream(string path, int mode, int access, int share) 
			: base(path, (System.IO.FileMode)mode, (System.IO.FileAccess)access, (System.IO.FileShare)share)
		{
			setInternalVars();
		}

		public DataStream(string path, int mode, int access) 
			: base(path, (System.IO.FileMode)mode, (System.IO.FileAccess)access)
		{
			setInternalVars();
		}

		public DataStream(string path, int mode) 
			: base(path, (System.IO.FileMode)mode)
		{
			setInternalVars();
		}

		/// <summary>
		/// Wraps an existing operating-system handle given as an int, opened for reading and
		/// writing. arg2 becomes FileStream's ownsHandle flag, which decides whether closing this
		/// stream also closes the handle.
		/// </summary>
		public DataStream(int arg, bool arg2) 
			: base(new IntPtr(arg), System.IO.FileAccess.ReadWrite, arg2)
		{
			setInternalVars();
		}

		/// <summary>
		/// Same handle wrapping without the ownership flag, so FileStream's default ownership
		/// applies.
		/// </summary>
		public DataStream(int arg) 
			: base(new IntPtr(arg), System.IO.FileAccess.ReadWrite)
		{
			setInternalVars();
		}

		/// <summary>
		/// Creates the reader only for a readable stream and the writer only for a writable one.
		/// GetResource opens read-only, so its streams get no writer.
		/// </summary>
		private void setInternalVars()
		{
			if(this.CanRead)
				myBinaryReader = new BinaryReader((Stream)this);
			if(this.CanWrite)
				myBinaryWriter = new BinaryWriter((Stream)this);
		}

		
		/// <summary>
		/// Returns the stream itself, so code written against a reader's BaseStream can seek or
		/// query the length on this object directly.
		/// </summary>
		public Stream BaseStream
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Each protected static error helper throws one fixed exception: EndOfStreamException
		/// here, and IOException with its own message in ReadError, SeekError, UTFError and
		/// WriteError.
		/// </summary>
		protected static void eofError() 
		{
			throw new System.IO.EndOfStreamException("Unexpected End Of File");
		}
		
		/// <summary>
		/// Reads four bytes as a little-endian Int32, exactly as ReadInt does. It returns 0 when
		/// the stream cannot read, which a caller cannot tell apart from a stored zero. With fewer
		/// than four bytes left, ReadInt32 throws EndOfStreamException.
		/// </summary>
		public int Read()
		{
			int returnValue = 0;
			if(this.CanRead)
			{
				// myBinaryReader wraps this very stream, so BaseStream.Position is this.Position.
				// The read advances it by four, for example from 8 to 12, and the line after the
				// read stores that value.
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadInt32();
				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}

		/// <summary>
		/// BinaryReader.ReadBytes returns fewer than count bytes, possibly an empty array, when the
		/// end of the file comes first, and does not throw in that case. A null result means the
		/// stream cannot read.
		/// </summary>
		public virtual byte[] ReadBytes(int count) 
		{
			byte[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadBytes(count);
				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Fills array from offset with up to count bytes. The number actually read is not
		/// returned, so near the end of the file part of the range may keep its old contents.
		/// </summary>
		public virtual void ReadBytes(byte[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				myBinaryReader.Read(array, offset, count);
				this.Position = myBinaryReader.BaseStream.Position;
			}
		}
	
		/// <summary>
		/// Reads one raw byte with FileStream.ReadByte and returns the char with that code, 0 to
		/// 255, without any text decoding. At end of file ReadByte gives -1, and Convert.ToChar
		/// throws OverflowException.
		/// </summary>
		public virtual char ReadChar() 
		{
			if(this.CanRead)
			{
				return Convert.ToChar( this.ReadByte() );
			}
			return '\0';
		}
		/// <summary>
		/// Decodes count characters with the reader's encoding, which is UTF-8 for a BinaryReader
		/// built from a stream alone, so one character may consume more than one byte.
		/// </summary>
		public virtual char[] ReadChars(int count) 
		{
			char[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadChars(count);
				this.Position = myBinaryReader.BaseStream.Position + count;
			}
			return returnValue;
		}
	
		/// <summary>
		/// Reads up to count characters into array from offset, decoded as in ReadChars(int); the
		/// number read is not returned.
		/// </summary>
		public virtual void ReadChars(char[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				myBinaryReader.Read(array, offset, count);
				this.Position = myBinaryReader.BaseStream.Position + count;
			}
		}
		
		/// <summary>
		/// Reads eight bytes as a little-endian IEEE double and returns 0.0 when the stream cannot
		/// read.
		/// </summary>
		public virtual double ReadDouble() 
		{
			double returnValue = 0.0;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadDouble();
				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}

		/// <summary>
		/// Allocates count slots and reads count consecutive 8-byte doubles, so count 0 gives an
		/// empty array. Running out of data makes ReadDouble throw EndOfStreamException partway.
		/// </summary>
		public virtual double[] ReadDoubles(int count) 
		{
			double[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = new double[count];

				for(int i = 0; i < count;)
					returnValue[i++] = myBinaryReader.ReadDouble();

				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Fills array[offset] through array[offset + count - 1]; with offset 2 and count 3 that is
		/// indices 2, 3 and 4. The array must already be long enough.
		/// </summary>
		public virtual void ReadDoubles(double[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				int end = offset + count;
				
				for(int i = offset; i < end; i++)
				{
					array[i] = myBinaryReader.ReadDouble();
				}

				this.Position = myBinaryReader.BaseStream.Position;
			}
		}
	
		protected static void ReadError() 
		{
			throw new System.IO.IOException("Read Operation Failed");
		}
		
		/// <summary>
		/// Reads four bytes as a little-endian float.
		/// </summary>
		public virtual float ReadFloat() 
		{
			float returnValue = 0.0f;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadSingle();
				this.Position = myBinaryReader.BaseStream.Position + 4;
			}
			return returnValue;
		}

		/// <summary>
		/// Reads count consecutive 4-byte floats into a new array.
		/// </summary>
		public virtual float[] ReadFloats(int count) 
		{
			float[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = new float[count];

				for(int i = 0; i < count;)
					returnValue[i++] = myBinaryReader.ReadSingle();
				
				this.Position = myBinaryReader.BaseStream.Position + (count * 4);
			}
			return returnValue;
		}
		
		public virtual void ReadFloats(float[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				int end = offset + count;
				
				for(int i = offset; i < end; i++)
				{
					array[i] = myBinaryReader.ReadSingle();
				}

				this.Position = myBinaryReader.BaseStream.Position + (count * 4);
			}
		}
		
		/// <summary>
		/// Same as Read(): a little-endian Int32, or 0 when the stream cannot read.
		/// </summary>
		public virtual int ReadInt() 
		{
			int returnValue = 0;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadInt32();
				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}

		/// <summary>
		/// Reads count Int32 values back to back, so count 3 consumes 12 bytes; the position is
		/// stored back once, after the loop.
		/// </summary>
		public virtual int[] ReadInts(int count) 
		{
			int[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = new int[count];

				for(int i = 0; i < count;)
					returnValue[i++] = myBinaryReader.ReadInt32();

				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}
		
		/// <summary>
		/// Fills array[offset] through array[offset + count - 1] with Int32 values, four bytes
		/// each.
		/// </summary>
		public virtual void ReadInts(int[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				int end = offset + count;
				
				for(int i = offset; i < end; i++)
				{
					array[i] = myBinaryReader.ReadInt32();
				}

				this.Position = myBinaryReader.BaseStream.Position;
			}
		}
		
		/// <summary>
		/// Reads eight bytes as a little-endian Int64.
		/// </summary>
		public virtual long ReadLong() 
		{
			long returnValue = 0;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadInt64();
				this.Position = myBinaryReader.BaseStream.Position + 8;
			}
			return returnValue;
		}

		/// <summary>
		/// Reads count consecutive 8-byte longs into a new array.
		/// </summary>
		public virtual long[] ReadLongs(int count) 
		{
			long[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = new long[count];

				for(int i = 0; i < count;)
					returnValue[i++] = myBinaryReader.ReadInt64();

				this.Position = myBinaryReader.BaseStream.Position + (count * 8);
			}
			return returnValue;
		}
		
		public virtual void ReadLongs(long[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				int end = offset + count;
				
				for(int i = offset; i < end; i++)
				{
					array[i] = myBinaryReader.ReadInt64();
				}

				this.Position = myBinaryReader.BaseStream.Position + (count * 8);
			}
		}
		
		/// <summary>
		/// Reads two bytes as a little-endian Int16.
		/// </summary>
		public virtual short ReadShort() 
		{
			short returnValue = 0;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadInt16();
				this.Position = myBinaryReader.BaseStream.Position + 2;
			}
			return returnValue;
		}

		/// <summary>
		/// Reads count consecutive 2-byte shorts into a new array.
		/// </summary>
		public virtual short[] ReadShorts(int count) 
		{
			short[] returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = new short[count];

				for(int i = 0; i < count;)
					returnValue[i++] = myBinaryReader.ReadInt16();

				this.Position = myBinaryReader.BaseStream.Position + (count * 2);
			}
			return returnValue;
		}
		
		public virtual void ReadShorts(short[] array, int offset, int count) 
		{
			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				int end = offset + count;
				
				for(int i = offset; i < end; i++)
				{
					array[i] = myBinaryReader.ReadInt16();
				}

				this.Position = myBinaryReader.BaseStream.Position + (count * 2);
			}
		}
		
		/// <summary>
		/// Reads every byte from the current position to the end: with Length 100 and Position 30
		/// it requests 70 bytes, and at the end of the file it returns an empty array. It returns
		/// null only when the stream cannot read.
		/// </summary>
		public virtual byte[] ReadToEnd() 
		{
			if(this.CanRead)
			{
				return ReadBytes((int)(this.Length - this.Position));
			}
		
			return null;
		}

		protected static void SeekError() 
		{
			throw new System.IO.IOException("Seek Operation Failed or not supported");
		}

		/// <summary>
		/// Reads one byte; any nonzero byte gives true.
		/// </summary>
		public virtual bool ReadBoolean() 
		{
			bool returnValue = false;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadBoolean();
				this.Position = myBinaryReader.BaseStream.Position + 1;
			}
			return returnValue;
		}

		/// <summary>
		/// Reads a string in BinaryWriter's layout, a 7-bit encoded byte length followed by the
		/// encoded text, so it pairs with WriteString. this.Position ends just after the text.
		/// </summary>
		public virtual string ReadString() 
		{
			string returnValue = null;

			if(this.CanRead)
			{
				myBinaryReader.BaseStream.Position = this.Position;
				returnValue = myBinaryReader.ReadString();
				this.Position = myBinaryReader.BaseStream.Position;
			}
			return returnValue;
		}

		/// <summary>
		/// Builds a string from count chars decoded as in ReadChars. ReadStringCharsAnsi below has
		/// the same body, so it decodes the same way.
		/// </summary>
		public virtual string ReadStringChars(int arg) 
		{
			if(this.CanRead)
			{
				return new string(ReadChars(arg));
			}
		
			return null;
		}

		public virtual string ReadStringCharsAnsi(int arg) 
		{
			if(this.CanRead)
			{
				return new string(ReadChars(arg));
			}
		
			return null;
		}

		protected static void UTFError() 
		{
			throw new System.IO.IOException("utf Error");
		}

		/// <summary>
		/// Writes val as four little-endian bytes, the inverse of Read(), so the position moves
		/// forward by four.
		/// </summary>
		public void Write(int val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position;
			}
		}

		/// <summary>
		/// Writes one byte, 1 for true and 0 for false, which ReadBoolean reads back.
		/// </summary>
		public virtual void WriteBoolean(bool val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position + 1;
			}
		}

		/// <summary>
		/// Writes the raw bytes with no length prefix, so a reader must already know the count to
		/// use ReadBytes(int). A null array makes BinaryWriter throw ArgumentNullException.
		/// </summary>
		public virtual void WriteBytes(byte[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(array);
				this.Position = myBinaryWriter.BaseStream.Position + array.Length;
			}
		}

		/// <summary>
		/// Writes a single byte holding the char's code, the inverse of ReadChar. Convert.ToByte
		/// throws OverflowException for a char above 255, so such text has to go through WriteChars
		/// or WriteString.
		/// </summary>
		public virtual void WriteChar(char val) 
		{
			if(this.CanWrite)
			{
				this.WriteByte(Convert.ToByte(val));
			}
		}

		/// <summary>
		/// Encodes the chars with the writer's encoding, UTF-8 by default, so a non-ASCII character
		/// takes more than one byte.
		/// </summary>
		public virtual void WriteChars(char[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(array);
				this.Position = myBinaryWriter.BaseStream.Position + array.Length;
			}
		}
	
		/// <summary>
		/// Writes count chars starting at array[offset], encoded in the same way as the overload
		/// above.
		/// </summary>
		public virtual void WriteChars(char[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(array, offset, count);
				this.Position = myBinaryWriter.BaseStream.Position + count;
			}
		}

		/// <summary>
		/// Writes val as eight little-endian bytes.
		/// </summary>
		public virtual void WriteDouble(double val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position + 8;
			}
		}

		/// <summary>
		/// Writes every element in order as eight bytes each; an empty array writes nothing.
		/// </summary>
		public virtual void WriteDoubles(double[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = array.Length;
				
				for(int i = 0; i < end; )
				{
					myBinaryWriter.Write(array[i++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (array.Length * 8);
			}
		}

		/// <summary>
		/// i counts the values written while j walks the source from offset; with offset 1 and
		/// count 2 it writes array[1] and then array[2].
		/// </summary>
		public virtual void WriteDoubles(double[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = count;
				
				for(int i = 0, j = offset; i < end; i++)
				{
					myBinaryWriter.Write(array[j++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (count * 8);
			}
		}

		protected static void WriteError() 
		{
			throw new System.IO.IOException("Write Operation Failed");
		}

		/// <summary>
		/// Writes val as four little-endian bytes.
		/// </summary>
		public virtual void WriteFloat(float val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position + 4;
			}
		}

		/// <summary>
		/// Writes every element in order as four bytes each.
		/// </summary>
		public virtual void WriteFloats(float[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = array.Length;
				
				for(int i = 0; i < end; )
				{
					myBinaryWriter.Write(array[i++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (array.Length * 4);
			}
		}

		/// <summary>
		/// Writes count floats starting at array[offset], four bytes each.
		/// </summary>
		public virtual void WriteFloats(float[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = count;
				
				for(int i = 0, j = offset; i < end; i++)
				{
					myBinaryWriter.Write(array[j++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (count * 4);
			}
		}

		/// <summary>
		/// Uses the same four-byte encoding as Write(int).
		/// </summary>
		public virtual void WriteInt(int val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position;
			}
		}

		/// <summary>
		/// Writes each Int32 in turn, four bytes each; the position is stored back once, after the
		/// loop.
		/// </summary>
		public virtual void WriteInts(int[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = array.Length;
				
				for(int i = 0; i < end; )
				{
					myBinaryWriter.Write(array[i++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position;
			}
		}

		/// <summary>
		/// Writes count Int32 values starting at array[offset]; offset 3 with count 2 writes
		/// array[3] and array[4].
		/// </summary>
		public virtual void WriteInts(int[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = count;
				
				for(int i = 0, j = offset; i < end; i++)
				{
					myBinaryWriter.Write(array[j++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position;
			}
		}

		/// <summary>
		/// Writes val as eight little-endian bytes.
		/// </summary>
		public virtual void WriteLong(long val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position + 8;
			}
		}

		/// <summary>
		/// Writes every element in order as eight bytes each.
		/// </summary>
		public virtual void WriteLongs(long[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = array.Length;
				
				for(int i = 0; i < end; )
				{
					myBinaryWriter.Write(array[i++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (array.Length * 8);
			}
		}

		/// <summary>
		/// Writes count longs starting at array[offset], eight bytes each.
		/// </summary>
		public virtual void WriteLongs(long[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = count;
				
				for(int i = 0, j = offset; i < end; i++)
				{
					myBinaryWriter.Write(array[j++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (count * 8);
			}
		}

		/// <summary>
		/// Writes val as two little-endian bytes.
		/// </summary>
		public virtual void WriteShort(short val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position + 2;
			}
		}

		/// <summary>
		/// Writes every element in order as two bytes each.
		/// </summary>
		public virtual void WriteShorts(short[] array) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = array.Length;
				
				for(int i = 0; i < end; )
				{
					myBinaryWriter.Write(array[i++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (array.Length * 2);
			}
		}

		/// <summary>
		/// Writes count shorts starting at array[offset], two bytes each.
		/// </summary>
		public virtual void WriteShorts(short[] array, int offset, int count) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				int end = count;
				
				for(int i = 0, j = offset; i < end; i++)
				{
					myBinaryWriter.Write(array[j++]);
				}

				this.Position = myBinaryWriter.BaseStream.Position + (count * 2);
			}
		}

		/// <summary>
		/// Writes a 7-bit encoded length prefix followed by the UTF-8 bytes of val, the layout
		/// ReadString expects. A null string makes BinaryWriter throw ArgumentNullException.
		/// </summary>
		public virtual void WriteString(string val) 
		{
			if(this.CanWrite)
			{
				myBinaryWriter.BaseStream.Position = this.Position;
				myBinaryWriter.Write(val);
				this.Position = myBinaryWriter.BaseStream.Position;
			}
		}
		
		/// <summary>
		/// Returns null when no file exists at fileName. Otherwise it opens the file with
		/// FileMode.Open and FileAccess.Read, so only the reader is created and the write methods
		/// do nothing.
		/// </summary>
		public static DataStream GetResource(string fileName)
		{
			DataStream d = null;
			if (System.IO.File.Exists(fileName))
				d = new DataStream(fileName, (int)System.IO.FileMode.Open, (int)System.IO.FileAccess.Read);

			return d;
		}
	}

	/// <summary>
	/// This class provides support methods to use in the conversion of System.Array
	/// types.
	/// </summary>
	public class SafeArraySupport
	{
		/// <summary>
		/// Each From method copies destinationArray.Length elements from the start of the source
		/// into the start of the destination, so the source must hold at least that many or
		/// Array.Copy throws ArgumentException. Array.Copy allows only widening conversions between
		/// primitive element types. The ref parameter is never reassigned; only its elements
		/// change.
		/// </summary>
		public static void FromBooleanArray(bool[] boolArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(boolArray, destinationArray, arrayLength);
		}

		public static void FromByteArray(sbyte[] byteArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(byteArray, destinationArray, arrayLength);
		}

		public static void FromDoubleArray(double[] doubleArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(doubleArray, destinationArray, arrayLength);
		}

		public static void FromFloatArray(float[] floatArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(floatArray, destinationArray, arrayLength);
		}

		public static void FromIntArray(int[] intArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(intArray, destinationArray, arrayLength);
		}

		public static void FromShortArray(short[] shortArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(shortArray, destinationArray, arrayLength);
		}

		public static void FromStringArray(string[] stringArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(stringArray, destinationArray, arrayLength);
		}

		/// <summary>
		/// Each object is cast to the destination's element type during the copy, and a value that
		/// cannot be stored there throws InvalidCastException.
		/// </summary>
		public static void FromVariantArray(Object[] objectArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(objectArray, destinationArray, arrayLength);
		}

		public static void FromCharArray(char[] shortArray,
			ref Array destinationArray)
		{
			int arrayLength = destinationArray.Length;
			Array.Copy(shortArray, destinationArray, arrayLength);
		}

		/// <summary>
		/// Each To method allocates a typed array as long as sourceArray and copies every element.
		/// sourceArray must be one-dimensional, since Array.Copy throws RankException when the
		/// ranks differ.
		/// </summary>
		public static char[] ToCharArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			char[] destinationArray = new char[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static bool[] ToBooleanArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			bool[] destinationArray = new bool[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static sbyte[] ToByteArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			sbyte[] destinationArray = new sbyte[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static double[] ToDoubleArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			double[] destinationArray = new double[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static float[] ToFloatArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			float[] destinationArray = new float[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static int[] ToIntArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			int[] destinationArray = new int[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static short[] ToShortArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			short[] destinationArray = new short[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		public static string[] ToStringArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			string[] destinationArray = new string[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		/// <summary>
		/// The object destination boxes value-type elements, so any one-dimensional array can be
		/// copied here.
		/// </summary>
		public static object[] ToVariantArray(Array sourceArray)
		{
			int arrayLength = sourceArray.Length;
			object[] destinationArray = new object[arrayLength];
			Array.Copy(sourceArray, destinationArray, arrayLength);

			return destinationArray;
		}

		/// <summary>
		/// Each Get method copies elementsNumber elements from sourceArray, starting at
		/// sourceFirstIndex, into targetArray from targetFirstIndex; i counts the copies while both
		/// indexes advance together. With source start 2, count 3 and target start 0, source
		/// elements 2, 3 and 4 land in target 0, 1 and 2. GetValue(int) needs a one-dimensional
		/// source and takes the index in the source's own numbering.
		/// </summary>
		public static void GetBooleans(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref bool[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				// The cast unboxes, so each element must be a boxed bool; a boxed int, for
				// instance, throws InvalidCastException.
				targetArray[targetCount] = (bool)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetBytes(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref sbyte[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (sbyte)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetChars(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref char[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (char)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetDoubles(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref double[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				// Unboxing needs an exact double, so a source holding boxed floats throws
				// InvalidCastException instead of widening.
				targetArray[targetCount] = (double)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetFloats(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref float[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (float)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetInts(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref int[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (int)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetStrings(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref string[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (string)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetVariants(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref object[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				// No cast is applied, so elements of any type are copied, with value types
				// arriving boxed.
				targetArray[targetCount] = sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void GetShorts(Array sourceArray,
			int sourceFirstIndex,
			int elementsNumber,
			ref short[] targetArray,
			int targetFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray[targetCount] = (short)sourceArray.GetValue(
					sourceCount);
				sourceCount++;
				targetCount++;
			}
		}

		/// <summary>
		/// Each Set method mirrors the matching Get: elementsNumber elements from
		/// sourceArray[sourceFirstIndex] onward are stored with SetValue at
		/// targetArray[targetFirstIndex] onward. SetValue checks each value against the target's
		/// element type at run time, so a mismatch shows up there rather than at compile time.
		/// </summary>
		public static void SetBooleans(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			bool[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetBytes(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			sbyte[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetChars(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			char[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetDoubles(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			double[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetFloats(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			float[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetInts(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			int[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetStrings(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			string[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetVariants(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			object[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static void SetShorts(
			ref Array targetArray,
			int targetFirstIndex,
			int elementsNumber,
			short[] sourceArray,
			int sourceFirstIndex)
		{
			for (int i = 0, sourceCount = sourceFirstIndex,
				targetCount = targetFirstIndex;
				i < elementsNumber; i++)
			{
				targetArray.SetValue(sourceArray[sourceCount],
					targetCount);
				sourceCount++;
				targetCount++;
			}
		}

		public static Type VT_TypeToType(System.Runtime.InteropServices.VarEnum VT_Type)
		{
			// Maps a VarEnum code to the managed type listed for it below. VT_EMPTY gives null
			// rather than a type, and any code not listed, such as VT_I8, throws a plain
			// System.Exception. For example, VT_I4 gives int and VT_BSTR gives string.
			if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_ARRAY)
				return typeof(System.Array);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_BOOL)
				return typeof(bool);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_EMPTY)
				return null;
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_NULL)
				return typeof(System.DBNull);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_I2)
				return typeof(short);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_DATE)
				return typeof(System.DateTime);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_I1)
				return typeof(sbyte);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_R8)
				return typeof(double);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_R4)
				return typeof(float);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_I4)
				return typeof(int);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_STORED_OBJECT)
				return typeof(object);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_BSTR)
				return typeof(string);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_ERROR)
				return typeof(System.Reflection.Missing);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_DISPATCH)
				return typeof(System.Runtime.InteropServices.DispatchWrapper);
			else if (VT_Type == System.Runtime.InteropServices.VarEnum.VT_CY)
				return typeof(System.Runtime.InteropServices.CurrencyWrapper);
			else
				throw new System.Exception("UnmanagedType not supported");
		}
	}

	/// <summary>
	/// Support class used to handle Variant conversions
	/// </summary>
	public class VariantSupport
	{
		public static short ObjectToVT_Type(Object type)
		{
			// Takes a value and maps its runtime type to a code. Null returns 0 before GetType is
			// called, and any array returns 8192 through the is test. Every later test compares
			// the exact runtime type, so a subclass of a listed type does not match. A boxed int
			// returns 3, while a boxed long falls through to the System.Exception; only an
			// instance created as a plain object returns 69.
			if (type == null)
				return 0;
			else if (type is System.Array)
				return 8192;
			else if (type.GetType() == typeof(bool))
				return 11;
			else if (type.GetType() == typeof(System.DBNull))
				return 1;
			else if (type.GetType() == typeof(short))
				return 2;
			else if (type.GetType() == typeof(System.DateTime))
				return 7;
			else if (type.GetType().IsByRef)
				return 16384;
			else if ((object)type.GetType() == (object)typeof(System.SByte))
				return 16;
			else if (type.GetType() == typeof(double))
				return 5;
			else if (type.GetType() == typeof(float))
				return 4;
			else if (type.GetType() == typeof(int))
				return 3;
			else if (type.GetType() == typeof(object))
				return 69;
			else if (type.GetType() == typeof(string))
				return 8;
			else if (type.GetType() == typeof(System.Reflection.Missing))
				return 10;
			else if (type.GetType() == typeof(System.Runtime.InteropServices.DispatchWrapper))
				return 9;
			else if (type.GetType() == typeof(System.Runtime.InteropServices.CurrencyWrapper))
				return 6;
			else
				throw new System.Exception("UnmanagedType not supported");
		}
	}
}
