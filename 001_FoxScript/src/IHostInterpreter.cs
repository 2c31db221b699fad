namespace FoxScript
{
    using System.Linq;

    /// <summary>
    /// The interpreter engine doesn't know how to do anything but
    /// pure functions.  However, client programs can pass an
    /// object that implements IHostInterpreter, allowing the
    /// interpreter to do things "outside" of the script.  For example, this
    /// may include making a call to a subprogram, printing to the
    /// file system, etc.
    /// </summary>
    public interface IHostInterpreter
    {
        /// <summary>
        /// Evaluate a tree of type <c>FoxScriptAST</c>.
        /// </summary>
        /// <param name="ast">A tree from an instance of <c>FoxScriptAST</c></param>
        /// <returns>Some object which had better be castable to whatever the script expects it to be.</returns>
        object EvalAST(FoxScriptAST ast);

        /// <summary>
        /// Mirrors ScriptEngine.TestMode in whatever way the host chooses.
        /// </summary>
        bool TestMode { get; set; }

        /// <summary>
        /// Set by the ScriptEngine constructor so the host can reach the engine back.
        /// </summary>
        ScriptEngine Engine { get; set; }
    }
}
