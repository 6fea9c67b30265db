using System;

namespace com.rational.rose.rte.common.xmlDiff.input
{
    /**
    Generated exceptions in the input phase.  Lots
    of I/O, Exception throwing, and client exception handling!
    */
    public class BadInputFileException : SystemException
    {
        /// <summary>
        /// Both constructors are internal, so the exception is only raised inside this assembly.
        /// </summary>
        internal BadInputFileException()
        {
        }

        internal BadInputFileException(string msg) : base(msg)
        {
        }
    }
}
