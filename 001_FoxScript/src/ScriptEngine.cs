using System.Collections.Generic;
using System.Linq;
using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;


namespace FoxScript
{
    /// <summary>
    /// An interface to the scripting engine.  Creates an interpreter
    /// and uses it whenever called with a script.
    /// </summary>
    public class ScriptEngine
    {
        /// <summary>
        /// Since the interpreter is a non-static and may have state, we have created
        /// an "InterpreterEngine" object that is non-static, and give access to it
        /// through this property.
        /// </summary>
        public Interpreter TheInterpreter { get; private set; }

        /// <summary>
        /// A name for the engine, for use in debugging
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Access to any objects that have been added through the global register.
        /// Cleared at the start of each blocking script run.
        /// </summary>
        public List<object> Globals = new List<object>();

        /// <summary>
        /// Create a new scripting environment
        /// </summary>
        /// <param name="listener">Where messages go</param>
        /// <param name="hostInterpreter">Access to the host program and, through
        /// <c>Engine</c>, this object.</param>
        /// <param name="name">A name for the engine</param>
        public ScriptEngine(IInterpreterListener listener, IHostInterpreter hostInterpreter, string name)
        {
            // Each engine owns one interpreter, so state persists between runs of the same engine.
            TheInterpreter = new Interpreter();
            TheInterpreter.listener = listener;
            TheInterpreter.HostInterpreter = hostInterpreter;
            TheInterpreter.Engine = this;
            // Gives the host a route back to this engine; hostInterpreter must not be null.
            TheInterpreter.HostInterpreter.Engine = this;
            TestMode = false;
            Name = name;
        }

        /// <summary>
        /// Runs the contents of a script.
        /// </summary>
        public string RunAST(FoxScriptAST ast)
        {
            string output = "";
            try
            {               
                // Any exception from execution becomes the returned text instead of propagating.
                Object result = TheInterpreter.Execute(ast);

                if (result == null)
                {
                    // A null result becomes "" so callers never see null.
                    output = "";
                }
                else if (result is string)
                {
                    output = (string)result;
                }
                else
                {
                    output = result.ToString();
                }

            }
            catch (Exception e)
            {
                return e.Message;
            }
            return output;
        }



        /// <summary>
        /// Whether the interpreter runs in test mode.
        /// </summary>
        public bool TestMode
        {
            get
            {
                return TheInterpreter.TestMode;
            }
            set
            {
                TheInterpreter.TestMode = value;
            }
        }

        /// <summary>
        /// Interpret a string containing one of our script, in blocking mode.
        /// </summary>
        /// <param name="theScript">String containing the script</param>
        /// <returns>Errors encountered, along with any output from the pr statement</returns>
        public string RunScriptStringBlocking(string theScript, bool initialize, out Object returnResult)
        {
            // Globals are cleared at the start of each blocking run.
            Globals.Clear();
            String output = "";
            returnResult = null;
            try
            {
                ANTLRStringStream stream = new ANTLRStringStream(theScript);

                returnResult = TheInterpreter.interp(stream, initialize);
                // Errors and info messages come first, then print output, each followed by a
                // newline if not empty.
                output = TheInterpreter.listener.GetMessages();

                if (output != "")
                {
                    output += Environment.NewLine;
                }

                output += TheInterpreter.OutputBuffer;

                if(output!="")
                {
                  output+=Environment.NewLine;
                }
                
            }
            //This can happen when the parser runs off the end of input
            catch (RewriteEmptyStreamException)
            {
                // On a parse failure, partial messages and output are still returned ahead of the
                // explanation.
                output = output + TheInterpreter.listener.GetMessages() + Environment.NewLine + TheInterpreter.OutputBuffer+Environment.NewLine;
                output = output + "Parsing error, ran out of input, possibly due to mismatched quotes or begin/end statements"+ Environment.NewLine;
            }
            catch (RewriteEarlyExitException)
            {
                output = output + TheInterpreter.listener.GetMessages() + Environment.NewLine + TheInterpreter.OutputBuffer + Environment.NewLine;
                output = output + "Parsing error, ran out of input, possibly due to a function with no statements." + Environment.NewLine;
            }
            catch (Exception ex)
            {
                output = output + TheInterpreter.listener.GetMessages() + Environment.NewLine + TheInterpreter.OutputBuffer + Environment.NewLine;
              
                // Only the message is kept; the stack trace is dropped.
                output = output + ex.Message;
            }
            return output;
        }


        /// <summary>
        /// A way of registering .NET objects so they are available as variables
        /// in the script.  The class of the Global must be a non-generic .NET collection
        /// that implements the ICollection interface (so the FoxScript interpreter will
        /// be able to call CopyTo and make them visible).  Examples include:
        /// Hashtable, ArrayList and SortedList.
        /// 
        /// Note that modifications made to the contents of the global collection within the
        /// script will permanently change whatever object was passed in, so it is generally
        /// a bad idea to modify the contents of the collection within the script.
        /// </summary>
        /// <param name="globalObj">An object whose name will be defined as a script variable</param>
        public void RegisterGlobal(object globalObj)
        {
            // The object is stored by reference, so script changes affect the caller's instance.
            Globals.Add(globalObj);
        }

    }
}
