using System;
using Antlr.Runtime.Tree;
namespace FoxScript
{
    /// <summary>
    /// The default listener to the interpreter, just puts things into a big
    /// message buffer that gets returned at the end.
    /// </summary>
    public class InterpreterListener : IInterpreterListener
    {
        /// <summary>
        /// The accumulation of messages
        /// </summary>
        public string ErrorBuffer { get; private set; }

        /// <summary>
        /// Text from Informational calls, kept apart from ErrorBuffer; it starts out null until the
        /// first message arrives.
        /// </summary>
        public string InformationalBuffer { get; private set; }

        /// <summary>
        /// Get all the messages in the buffer.
        /// </summary>
        /// <returns>The buffer's value.</returns>
        public string GetMessages()
        {
            return ErrorBuffer;
        }

        /// <summary>
        /// Returns only the informational text, never the error messages.
        /// </summary>
        public string GetInformational()
        {
            return InformationalBuffer;
        }

        public void Informational(string msg)
        {
            // Concatenating a null string gives "", so the first message needs no empty initial
            // value.
            InformationalBuffer = InformationalBuffer + msg + System.Environment.NewLine;  
        }

        /// <summary>
        /// Clear the buffer back to an empty string.
        /// </summary>
        public void Clear()
        {
            // Only the error buffer is reset here; informational text keeps accumulating across
            // runs.
            ErrorBuffer = "";
        }
        

        /// <summary>
        /// Add an info message to the buffer
        /// </summary>
        /// <param name="msg">A string to append to the buffer</param>
        public void Info(string msg)
        {
            // Info messages share ErrorBuffer with errors, so GetMessages returns both interleaved
            // in arrival order.
            ErrorBuffer = ErrorBuffer + msg + System.Environment.NewLine;
        }

        /// <summary>
        /// Add an error message to the buffer.
        /// The error here should be an error in the interpreter itself rather than
        /// an error in the script being interpreted.
        /// </summary>
        /// <param name="msg">A string to append to the buffer</param>
        public void Error(string msg)
        {
            ErrorBuffer = ErrorBuffer + msg + System.Environment.NewLine;
        }

        /// <summary>
        /// Add an error message to the buffer that has an exception that needs to be appended
        /// </summary>
        /// <param name="msg">A string to append to the buffer</param>
        /// <param name="e">An exception whose message also gets added</param>
        public void Error(string msg, Exception e)
        {
            ErrorBuffer = ErrorBuffer + msg + System.Environment.NewLine;
            // The exception message goes on its own indented line under msg, e.g. "load failed"
            // then "   file not found".
            ErrorBuffer = ErrorBuffer + "   " + e.Message + System.Environment.NewLine;
        }

        public void Error(string msg, CommonTree ast)
        {
            // The line number comes from the node's token, so ast and its Token must not be null.
            ErrorBuffer = ErrorBuffer + "line " + ast.Token.Line + ": " + msg + Environment.NewLine;
        }
        public void Error(string msg, int lineNumber)
        {
            ErrorBuffer = ErrorBuffer + "line " + lineNumber + ": " + msg + Environment.NewLine;
        }

        /// <summary>
        /// In this implementation, send all of the data in the buffer to
        /// the console.
        /// </summary>
        public void PostMessage()
        {
            // Writes without a trailing newline; each buffered message already ends with one.
            Console.Write(ErrorBuffer);
        }

        /// <summary>
        /// In this implementation, send all of the data in the buffer to
        /// the console.
        /// Add one extra item that is not in the buffer.
        /// </summary>
        public void PostMessage(string addition)
        {
            Console.Write(ErrorBuffer + addition);
        }

        /// <summary>
        /// This listener keeps no trace; anything passed here is dropped and GetTrace always
        /// returns "".
        /// </summary>
        public void AddTrace(string trace)
        {
          
        }
        public string GetTrace()
        {
            return "";
        }
    }
}
