using System.Collections;
using System.Text;

namespace com.rational.rose.rte.common.utility
{
    public class Utilities
    {
        /*
        Convert an input vector into a hashtable,
        with key and object being the same.  Note
        that this cannot be done with, say, Hashtable.Keys,
        since we would no longer have an order.

        @param vector The vector we want to convert.
        @return The resulting hashtable.
        */
        public static Hashtable hashtableFromVector(ArrayList vector)
        {
            // The whole method runs under a lock on the Utilities type, so it is serialized with
            // every other locked helper here; a null vector throws before anything is built.
            lock (typeof(Utilities))
            {
                Hashtable hashtable = new Hashtable();
                IEnumerator enum_Renamed = vector.GetEnumerator();
                while (enum_Renamed.MoveNext())
                {
                    // Each element becomes both key and value, so a duplicate in the vector leaves
                    // one entry, and a null element cannot be used as a key.
                    SupportClass.PutElement(hashtable, enum_Renamed.Current, enum_Renamed.Current);
                }
                return hashtable;
            }
        }

        /*
        Determine whether an object is contained in a collection.

        @param elements The collection of elements.
        @param o The object for which we are looking.
        @return true if it is, false otherwise
        */
        public static bool isObjectTypeContainedWithin(IEnumerator elements, object o)
        {
            // Matching is by runtime type, not equality: any element that is an instance of o's
            // type, including a subclass, counts, and a null o throws here.
            System.Type type = o.GetType();
            // The enumerator is consumed from its current position and left wherever the match
            // stopped, so it cannot be reused to search again.
            while (elements.MoveNext())
            {
                object current = elements.Current;
                if (type.IsInstanceOfType(current))
                    return true;
            }
            return false;
        }

        /**
        Copy one vector into another.

        @param source The vector we are copying.
        @param target The vector we are copying into.
        */
        public static void vectorCopyInto(ArrayList source, ArrayList target)
        {
            // Elements are appended after whatever target already holds; target is never cleared
            // first.
            IEnumerator enum_Renamed = source.GetEnumerator();
            while (enum_Renamed.MoveNext())
            {
                target.Add(enum_Renamed.Current);
            }
        }

        /**
        Compute the mathematical difference of v1 and v2.

        @param v1 Vector of objects.
        @param v2 Vector of objects.
        @return v1 - v2 -- v1 with all the occurrences of every object in v2 removed.
        */
        public static ArrayList vectorDifference(ArrayList v1, ArrayList v2)
        {
            lock (typeof(Utilities))
            {
                int size = v2.Count;
                // The clone is shallow, so v1 itself is left untouched but the result shares its
                // element objects.
                ArrayList result = (ArrayList) v1.Clone();
                size = v2.Count;
                for (int i = 0; i < size; i++)
                {
                    // Each entry of v2 removes just one match, so v1 = [a, a, b] minus v2 = [a]
                    // gives [a, b], not [b].
                    vectorRemoveObject(result, v2[i]);
                }
                return result;
            }
        }

        /*
        Create a vector given the contents of a given enumeration.

        @param en The enumeration from which we are converting.
        @return A vector with all the elements of the given enumeration.
        */
        public static ArrayList vectorFromEnumeration(IEnumerator enum_Renamed)
        {
            lock (typeof(Utilities))
            {
                ArrayList theVector = new ArrayList(10);
                while (enum_Renamed.MoveNext())
                {
                    theVector.Add(enum_Renamed.Current);
                }
                return theVector;
            }
        }

        /**
        Given a hashtable, translate it into a vector containing the keys and values.

        @param hashtable The hashtable from which we are extracting.
        @return the vector.
        */
        public static ArrayList vectorFromHashtable(Hashtable hashtable)
        {
            lock (typeof(Utilities))
            {
                // The result alternates key then value, so a table of n entries yields 2n
                // elements.
                ArrayList theVector = new ArrayList(10);
                IEnumerator keys = hashtable.Keys.GetEnumerator();
                IEnumerator values = hashtable.Values.GetEnumerator();
                while (keys.MoveNext())
                {
                    // The values enumerator is advanced in step with the keys, relying on Keys and
                    // Values of one Hashtable enumerating in the same order.
                    values.MoveNext();
                    theVector.Add(keys.Current);
                    theVector.Add(values.Current);
                }
                return theVector;
            }
        }

        /*
        Convert the given short array into an array list.

        @param sArray The array we are converting.
        @return It's in ArrayList form.
        */
        public static ArrayList vectorFromShortArray(short[] sArray)
        {
            lock (typeof(Utilities))
            {
                ArrayList stringVector = new ArrayList(10);
                for (int i = 0, iSize = sArray.Length; i < iSize; i++)
                {
                    // Each short is boxed, so shortArrayFromVector can unbox it with a short cast.
                    stringVector.Add(sArray[i]);
                }
                return stringVector;
            }
        }

        /*
        Convert the given string array into a vector.

        @param sArray The array we are converting.
        @return It's in ArrayList form.
        */
        public static ArrayList vectorFromStringArray(string[] sArray)
        {
            lock (typeof(Utilities))
            {
                ArrayList stringVector = new ArrayList(10);
                for (int i = 0, iSize = sArray.Length; i < iSize; i++)
                {
                    stringVector.Add(sArray[i]);
                }
                return stringVector;
            }
        }

        /**
        Remove the first occurrence of the given object, using
        the equals() method for equality.

        @param v The vector from which to remove.
        @param o The object we are looking to remove.
        */
        public static void vectorRemoveObject(ArrayList v, System.Object o)
        {
            lock (typeof(Utilities))
            {
                int index = -1;
                // The loop does not stop at a match, so index ends at the last equal element; [a,
                // b, a] loses its second a.
                for (int i = 0, iSize = v.Count; i < iSize; i++)
                {
                    object element = v[i];
                    // A null element in the list throws here, while a null o only fails to match.
                    if (element.Equals(o))
                    {
                        index = i;
                    }
                }
                if (index >= 0)
                {
                    v.RemoveAt(index);
                }
            }
        }

        /**
        Create an array of shorts from a vector of shorts.

        @param v The vector of shorts.
        @return The array of shorts.
        */
        public static short[] shortArrayFromVector(ArrayList v)
        {
            lock (typeof(Utilities))
            {
                short[] retval = new short[v.Count];
                for (int i = 0; i < v.Count; i++)
                {
                    // The unbox needs an exact boxed short; a boxed int or other numeric type
                    // throws InvalidCastException.
                    retval[i] = (short) v[i];
                }
                return retval;
            }
        }

        /*
        Remove leading and trailing spaces and,
        in addition, one space if there is more than
        one space inbetween a string of characters.

        @param inputString The input string.
        @return A new normalized string.
        */
        public static string compactAndTrimSpaces(string inputString)
        {
            lock (typeof(Utilities))
            {
                // Null and empty input come back unchanged.
                if ((inputString == null) || (inputString.Length == 0))
                {
                    return inputString;
                }

                // A string of only spaces becomes empty here; this also keeps the scans below from
                // running past either end.
                if (inputString.Trim(' ').Length == 0)
                {
                    return "";
                }

                // Rip off leading white space.
                char c = inputString[0];
                int counter = 1;
                // Only the space character counts as white space here; tabs and newlines are kept.
                while (c == ' ')
                {
                    c = inputString[counter++];
                }
                // counter is one past the first non-space, so "  ab " keeps "ab ".
                string strip = inputString.Substring(counter - 1);

                // Rip off trailing white space.
                c = inputString[inputString.Length - 1];
                // The trailing scan tests the last character of the original string but indexes
                // into strip; both end in the same characters, since only leading spaces were
                // taken off.
                counter = strip.Length - 2;
                while (c == ' ')
                {
                    c = strip[counter--];
                }
                // counter stops two below the last kept index, so counter + 2 is the new length;
                // "ab  " gives "ab".
                strip = strip.Substring(0, (counter + 2) - 0);

                // Remove multiple spaces
                StringBuilder answer = new StringBuilder();
                c = '\x0';
                char oldChar = '\x0';
                for (int i = 0; i < strip.Length; i++)
                {
                    c = strip[i];
                    // A space is written only when the previous character was not a space, so any
                    // run of spaces collapses to one: "a   b" gives "a b".
                    if ((c != ' ') ||
                        ((c == ' ') &&
                        (oldChar != ' ')))
                    {
                        answer.Append(c);
                    }
                    oldChar = c;
                }
                return answer.ToString();
            }
        }

        /**
        Determine whether a given array of string contains
        a given string.

        @param nameArray The string array.
        @parem name The string we might find in nameArray.
        @return true if yes, false if no.
        */
        public static bool stringArrayContains(string[] nameArray, string name)
        {
            lock (typeof(Utilities))
            {
                // A short index limits the search to arrays of at most 32767 entries; a null entry
                // throws rather than being skipped.
                for (short i = 0; i < nameArray.Length; i++)
                {
                    if (nameArray[i].Equals(name))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /*
        Determine whether a given array of string contains
        a given string, ignoring case.

        @param nameArray The string array.
        @parem name The string we might find in nameArray.
        @return true if yes, false if no.
        */
        public static bool stringArrayContainsIgnoreCase(string[] nameArray, string name)
        {
            lock (typeof(Utilities))
            {
                for (short i = 0; i < nameArray.Length; i++)
                {
                    // Both sides are upper-cased with the current culture before comparing, so a
                    // null name throws.
                    if (nameArray[i].ToUpper().Equals(name.ToUpper()))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /*
        Accept 2 arrays of strings and combine them into
        a new string array.

        @param array1 The first string array.
        @param array2 The second.
        @return The concatenated form of the strings.
        */

        public static string[] stringArrayCombine(string[] array1, string[] array2)
        {
            string[] resultArray = new string[array1.Length + array2.Length];
            int i = 0, j = 0;

            for (i = 0; i < array1.Length; i++)
            {
                resultArray[i] = array1[i];
            }

            for (j = 0; j < array2.Length; j++)
            {
                // i still holds array1.Length from the first loop, so array2 is placed straight
                // after array1.
                resultArray[i++] = array2[j];
            }

            return resultArray;
        }

        /*
        Make a single element array of strings from a single string.

        @param oneString The string we want to convert.
        @return It's in String array form.
        */

        public static string[] stringArrayFromStrings(string oneString)
        {
            lock (typeof(Utilities))
            {
                string[] retval = new string[1];
                retval[0] = oneString;
                return retval;
            }
        }

        /*
        Make an array of strings from a set of input strings.

        @param oneString The string one we want to convert.
        @param secondString The second string.
        @return It's in String array form.
        */

        public static string[] stringArrayFromStrings(string oneString, string secondString)
        {
            lock (typeof(Utilities))
            {
                string[] retval = new string[2];
                retval[0] = oneString;
                retval[1] = secondString;
                return retval;
            }
        }

        /*
        Make an array of strings from a set of input strings.

        @param oneString The string one we want to convert.
        @param secondString The second string.
        @param thirdString The third string.
        @return It's in String array form.
        */
        public static string[] stringArrayFromStrings(string oneString, string secondString, string thirdString)
        {
            lock (typeof(Utilities))
            {
                string[] retval = new string[3];
                retval[0] = oneString;
                retval[1] = secondString;
                retval[2] = thirdString;
                return retval;
            }
        }

        /*
        Convert an array list into a string array.
        In other words, create an array of strings containing the
        array list's contents.

        @param v The array list we want to convert.
        @return It's in String array form.
        */
        public static string[] stringArrayFromVector(ArrayList v)
        {
            lock (typeof(Utilities))
            {
                string[] retval = new string[v.Count];
                for (int i = 0; i < retval.Length; i++)
                {
                    // Every element must be a string or null; any other type throws
                    // InvalidCastException.
                    retval[i] = (string)v[i];
                }
                return retval;
            }
        }

        /*
        Find the location of a given token in an array of strings.

        @param sArray The string array in which we are looking.
        @param s The possible token.
        @return -1 if not found, otherwise the location of the item.
        */
        public static int stringArrayIndexOf(string[] sArray, string s)
        {
            lock (typeof(Utilities))
            {
                for (int i = 0; i < sArray.Length; i++)
                {
                    // Returns the first match only; a null entry in the array throws.
                    if (sArray[i].Equals(s))
                    {
                        return i;
                    }
                }
                return -1;
            }
        }

        /*
        Create a String from an array of strings.

        @param sArray The array of strings.
        @return The string, which concatenates \n after each string.
        */
        public static string stringFromStringArray(string[] sArray)
        {
            lock (typeof(Utilities))
            {
                string theString = "";
                for (int i = 0; i < sArray.Length; i++)
                {
                    theString = theString + sArray[i];
                    // A newline follows every entry, including the last, so ["a", "b"] gives
                    // "a\nb\n" and an empty array gives "".
                    theString = theString + "\n";
                }
                return theString;
            }
        }

        /*
        A simple convenience method converting an integer
        into its string form.

        @param i The integer.
        @return The string from int.
        */
        public static string intToString(int i)
        {
            lock (typeof(Utilities))
            {
                return i.ToString();
            }
        }

        /**
        Remove the quotes from a string.
        @param str The string.
        @return The stripped string.
        */
        public static string removeQuotes(string str)
        {
            lock (typeof(Utilities))
            {
                int len;
                // The result of Trim is discarded, so surrounding white space is kept and stops a
                // quoted string from being recognised.
                str.Trim();
                if ((str.StartsWith("\"") && str.EndsWith("\"")) || (str.StartsWith("'") && str.EndsWith("'")))
                {
                    // Exactly one character is dropped from each end: "'ab'" gives "ab", and a
                    // lone quote gives an empty string.
                    len = str.Length - 1;
                    string substrResult = str.Substring(1, len - 1);
                    string retval = substrResult;
                    return retval;
                }
                return str;
            }
        }

        /**
        Given an input string, strip all of the delimiter characters.

        @param input The input string.
        @param charactersToStrip The delimiter characters.
        @return A string without any of those delimiter characters.
        */
        public static string stripCharactersFromString(string input, string charactersToStrip)
        {
            lock (typeof(Utilities))
            {
                // Tokenizing on the delimiter set drops every delimiter character, so "a,b;c" with
                // ",;" gives "abc".
                SupportClass.Tokenizer st = new SupportClass.Tokenizer(input, charactersToStrip);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                while (st.HasMoreTokens())
                {
                    sb.Append(st.NextToken());
                }

                return sb.ToString();
            }
        }

        /**
        Given an input string made up of tokens designated by
        tokenSeparator, return the last token.

        @param aString The string.
        @param tokenSeparator The token separator.
        @return The last token.
        */
        public static string getLastToken(string aString, string tokenSeparator)
        {
            lock (typeof(Utilities))
            {
                SupportClass.Tokenizer st = new SupportClass.Tokenizer(aString, tokenSeparator);
                // With no tokens at all, the whole input string is returned unchanged.
                string retVal = aString;
                while (st.HasMoreTokens())
                {
                    retVal = st.NextToken();
                }
                return retVal;
            }
        }
    }
}
