/*
 * Two exception types for script failures. ParseError carries the column, line, character index
 * and description of a syntax problem. ScriptException carries the position and script call stack
 * of a runtime failure. Only the message is set by the constructors; the position fields stay 0
 * unless the thrower sets them.
 */
using System;

namespace Velletra.Comm.ScriptCore
{
    #region Parsing Exceptions
    public class ParseError : Exception
    {
        public int Column { get; set; }
        public int LineNumber { get; set; }
        public int Index { get; set; }
        public string Description { get; set; }
        public ParseError(string message) : base(message)
        {
        }
    }
    #endregion Parsing Exceptions

    #region Runtime Exceptions
    public class ScriptException : Exception
    {
        public int Column { get; set; }
        public int LineNumber { get; set; }

        public string ScriptCallStack { get; set; }

        public ScriptException(string message) : base(message)
        { }
    }

    #endregion Runtime Exceptions
}
