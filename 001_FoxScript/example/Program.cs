using System;
using System.IO;

namespace FoxScript.Example
{
    /// <summary>
    /// Runs the FoxScript file named on the command line and prints what the engine returns.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// args[0] is the path of the script to run.
        /// </summary>
        public static void Main(string[] args)
        {
            ScriptEngine engine = new ScriptEngine(new InterpreterListener(), new NullHostInterpreter(), "example");
            Console.Write(engine.RunScriptStringBlocking(File.ReadAllText(args[0]), true, out object result));
        }
    }
}
