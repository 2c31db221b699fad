using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace FoxScript
{
    /// <summary>
    /// Tells the parser to build its tree out of <see cref="FoxScriptAST"/> nodes.
    /// </summary>
    public class FoxTreeAdaptor : CommonTreeAdaptor
    {
        /// <summary>
        /// Every node, nil nodes included, is a FoxScriptAST.
        /// </summary>
        public override object Create(IToken payload)
        {
            return new FoxScriptAST(payload);
        }

        /// <summary>
        /// The node standing for input the parser could not match: an invalid-type FoxScriptAST
        /// that keeps the first token's text and line.
        /// </summary>
        public override object ErrorNode(ITokenStream input, IToken start, IToken stop, RecognitionException e)
        {
            IToken token = CreateToken(start);
            token.Type = TokenTypes.Invalid;
            return Create(token);
        }
    }
}
