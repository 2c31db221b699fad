using Antlr.Runtime.Tree;
using System;

namespace FoxScript
{
    /// <summary>
    /// Receiver for messages produced by the interpreter, intended to be implemented by a
    /// class written by the user.
    /// </summary>
    public interface IInterpreterListener
    {
        /// <summary>
        /// Clears the message buffer.
        /// </summary>
        void Clear();

        /// <summary>
        /// Get the error buffer as a string.
        /// </summary>
        string GetMessages();

        /// <summary>
        /// Text from print statements, kept apart from errors.
        /// </summary>
        string GetInformational();

        /// <summary>
        /// Returns the lines collected by AddTrace.
        /// </summary>
        string GetTrace();
        /// <summary>
        /// An anonymous error message
        /// </summary>
        void Error(string msg);

        /// <summary>
        /// The exception's message is added as well as msg.
        /// </summary>
        void Error(string msg, Exception e);

        /// <summary>
        /// The line is taken from the tree node's token.
        /// </summary>
        void Error(string msg, CommonTree ast);
        /// <summary>
        /// For callers that hold only a line number and no tree node.
        /// </summary>
        void Error(string msg, int lineNumber);

        /// <summary>
        /// An informational message, from a "p" or "print" statement
        /// </summary>
        void Informational(string msg);

        /// <summary>
        /// Output what's in the buffer using Console.Write
        /// </summary>
        void PostMessage();

        /// <summary>
        /// Output what's in the buffer using Console.Write plus a string.
        /// </summary>
        /// <param name="addition">String to write</param>
        void PostMessage(string addition);

        /// <summary>
        /// Add a line to the trace
        /// </summary>
        /// <param name="str">String to add to the trace</param>
        void AddTrace(string str);
    }
}
