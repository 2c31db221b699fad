namespace FoxScript
{
    /// <summary>
    /// A way of doing absolutely nothing with a script.
    /// </summary>
    public class NullHostInterpreter : IHostInterpreter
    {
        /// <summary>
        /// This interpreter does nothing
        /// </summary>
        public object EvalAST(FoxScript.FoxScriptAST ast)
        {
            // Any host-evaluated node yields null to the script.
            return null;
        }


        /// <summary>
        /// Not used in this interpreter
        /// </summary>
        public bool TestMode { get; set; }

        /// <summary>
        /// Set by the ScriptEngine constructor even though this interpreter never uses it.
        /// </summary>
        public ScriptEngine Engine { get; set; }
    }
}
