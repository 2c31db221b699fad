/*
 * Turns a FoxScript token stream into FoxScriptAST trees by recursive descent, one public method
 * per grammar rule, each returning a *_return object that carries the rule's tree and its first
 * and last tokens. program() is the entry point: it loops over top-level function definitions,
 * struct definitions and statements, while statement, slist, expr, addexpr, mulexpr, atom, call,
 * qid and instance call one another to build the statement and expression subtrees. Alongside the
 * tree the parser fills the symbol table: currentScope is pushed and popped by functionDefinition
 * and structDefinition, vardef defines variables into it, and call, instance and vardef copy it
 * onto nodes. Definitions leave no node in the returned tree; a function body is kept only on its
 * FunctionSymbol. The Interpreter constructor must be the one used, because error reporting and
 * every definition dereference interp and currentScope, which only that constructor sets.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace FoxScript
{
/// <summary>
/// Token constants, rule methods, rule result types, prediction tables and follow sets all sit in
/// this one class; the rule methods read one shared token stream through input, so they consume
/// tokens in grammar order, with program() as the usual entry.
/// </summary>
public class FoxScriptParser : Parser 
{
	/// <summary>
	/// Indexed by token type: entry n is the display name of the token whose constant is n, e.g.
	/// ARGS = 4 is entry 4, and the quoted entries 85 to 92 are the punctuation tokens '(' ',' ')'
	/// ';' '{' '}' '[' ']'. The first four entries are the runtime's reserved types. Adding or
	/// reordering a token means keeping this array and the constants below in step, or error
	/// messages name the wrong token.
	/// </summary>
	public static readonly string[] tokenNames = new string[] 
	{
		"<invalid>", 
		"<EOR>", 
		"<DOWN>", 
		"<UP>", 
		"ARGS", 
		"FIELDS", 
		"BLOCK", 
		"CALL", 
		"PARMS", 
		"FUNC", 
		"OBJCALL", 
		"GUI", 
		"MEAS", 
		"COMPLEX", 
		"IF", 
		"ELSE", 
		"ASSIGN", 
		"PRINT", 
		"WHILE", 
		"RETURN", 
		"DEF", 
		"ADD", 
		"SUB", 
		"MUL", 
		"DIV", 
		"EQ", 
		"NEQ", 
		"LT", 
		"GT", 
		"STRUCT", 
		"DOT", 
		"NEW", 
		"DELETE", 
		"NULL", 
		"FORM", 
		"BUTTON", 
		"CHECKBOX", 
		"COMBOBOX", 
		"LABEL", 
		"LISTBOX", 
		"LISTVIEW", 
		"NUMERICUPDOWN", 
		"PANEL", 
		"PICTUREBOX", 
		"PROGRESSBAR", 
		"RADIOBUTTON", 
		"SPLITTER", 
		"TABCONTROL", 
		"TEXTBOX", 
		"TRACKBAR", 
		"TREEVIEW", 
		"DATETIME", 
		"GRID", 
		"FILELIST", 
		"STRINGEDIT", 
		"GRAPH", 
		"METER", 
		"MODE", 
		"MENU", 
		"MATH", 
		"CAL", 
		"SCREEN", 
		"CONTROL", 
		"IO", 
		"USB", 
		"SYS", 
		"ARRAY", 
		"DICTIONARY", 
		"ID", 
		"NL", 
		"INTEGER", 
		"CHAR", 
		"FLOAT", 
		"BOOLEAN", 
		"STRING", 
		"HEXNUM", 
		"ESC_SEQ", 
		"SIGN", 
		"INT", 
		"EXPONENT", 
		"COMMENT", 
		"WS", 
		"HEX_DIGIT", 
		"UNICODE_ESC", 
		"OCTAL_ESC", 
		"'('", 
		"','", 
		"')'", 
		"';'", 
		"'{'", 
		"'}'", 
		"'['", 
		"']'"
	};
	/// <summary>
	/// Token type constants; each value is the token's index in tokenNames. Several rules test
	/// membership with range checks (EQ..GT, ADD..SUB, MUL..DIV, PRINT..RETURN, FORM..TREEVIEW,
	/// DATETIME..METER and three ranges in sys), so any renumbering must keep those groups
	/// contiguous and in this relative order.
	/// </summary>
	public const int MEAS = 12;
	public const int COMBOBOX = 37;
	public const int SPLITTER = 46;
	public const int SIGN = 77;
	public const int TABCONTROL = 47;
	public const int STRUCT = 29;
	public const int EXPONENT = 79;
	public const int LT = 27;
	public const int GRAPH = 55;
	public const int OCTAL_ESC = 84;
	public const int SCREEN = 61;
	public const int NEW = 31;
	public const int NULL = 33;
	public const int CHAR = 71;
	public const int CHECKBOX = 36;
	public const int EQ = 25;
	public const int SYS = 65;
	public const int TRACKBAR = 49;
	public const int NUMERICUPDOWN = 41;
	public const int MUL = 23;
	public const int WHILE = 18;
	public const int WS = 81;
	public const int SUB = 22;
	public const int GRID = 52;
	public const int NL = 69;
	public const int CALL = 7;
	public const int NEQ = 26;
	public const int TEXTBOX = 48;
	public const int IF = 14;
	public const int BUTTON = 35;
	public const int METER = 56;
	public const int USB = 64;
	public const int PARMS = 8;
	public const int CAL = 60;
	public const int DEF = 20;
	public const int LABEL = 38;
	public const int COMPLEX = 13;
	public const int ESC_SEQ = 76;
	public const int ARGS = 4;
	public const int LISTVIEW = 40;
	public const int FORM = 34;
	public const int TREEVIEW = 50;
	public const int ARRAY = 66;
	public const int CONTROL = 62;
	/// <summary>
	/// EOF is -1 as in the runtime; program() has to match it after the last top-level item, so
	/// trailing tokens are reported rather than ignored.
	/// </summary>
	public const int EOF = -1;
	public const int ELSE = 15;
	public const int MATH = 59;
	/// <summary>
	/// T__85 to T__92 are the literal punctuation tokens; the rule methods refer to them by the
	/// bare numbers 85 to 92 rather than by these names.
	/// </summary>
	public const int T__91 = 91;
	public const int T__92 = 92;
	public const int DICTIONARY = 67;
	public const int T__90 = 90;
	public const int RADIOBUTTON = 45;
	public const int ID = 68;
	public const int HEXNUM = 75;
	public const int HEX_DIGIT = 82;
	public const int FIELDS = 5;
	public const int STRING = 74;
	public const int ADD = 21;
	public const int GUI = 11;
	public const int GT = 28;
	public const int RETURN = 19;
	public const int INTEGER = 70;
	public const int DELETE = 32;
	public const int INT = 78;
	public const int DATETIME = 51;
	public const int T__85 = 85;
	public const int UNICODE_ESC = 83;
	public const int T__86 = 86;
	public const int FUNC = 9;
	public const int FLOAT = 72;
	public const int DOT = 30;
	public const int MODE = 57;
	public const int BOOLEAN = 73;
	public const int COMMENT = 80;
	public const int FILELIST = 53;
	public const int T__87 = 87;
	public const int T__88 = 88;
	public const int STRINGEDIT = 54;
	public const int T__89 = 89;
	public const int OBJCALL = 10;
	public const int PRINT = 17;
	public const int PICTUREBOX = 43;
	public const int PANEL = 42;
	public const int MENU = 58;
	public const int LISTBOX = 39;
	public const int IO = 63;
	public const int ASSIGN = 16;
	public const int DIV = 24;
	public const int PROGRESSBAR = 44;
	public const int BLOCK = 6;

        #region Constructors

        /// <summary>
        /// Builds a parser with fresh recognizer state; interp and currentScope stay null, so any
        /// function or struct definition, and any reported error, dereferences a null field when
        /// this constructor is used alone.
        /// </summary>
        public FoxScriptParser(ITokenStream input)
    		: this(input, new RecognizerSharedState()) {
        }

        /// <summary>
        /// Shares the given RecognizerSharedState with the base recognizer; the DFA setup is
        /// required because statement() and atom() call dfa6 and dfa22, which would otherwise be
        /// null.
        /// </summary>
        public FoxScriptParser(ITokenStream input, RecognizerSharedState state)
    		: base(input, state) {
            InitializeCyclicDFAs();
        }

        #endregion

        #region TreeAdaptor

        /// <summary>
        /// Every rule casts nodes from this adaptor to FoxScriptAST, including nil roots and error
        /// nodes, so any adaptor set here must produce FoxScriptAST instances; set it before
        /// program() runs, since each rule reads the field as it builds.
        /// </summary>
        public ITreeAdaptor TreeAdaptor
        {
            get { return this.adaptor; }
            set { this.adaptor = value; }
        }

        /// <summary>
        /// Default adaptor; this one field backs TreeAdaptor and is used by every rule for node
        /// creation, rewriting, post-processing and error nodes.
        /// </summary>
        protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

        #endregion


    /// <summary>
    /// Lets the base recognizer turn token types into names in error messages by handing back the
    /// static tokenNames array.
    /// </summary>
    override public string[] TokenNames {
		get { return FoxScriptParser.tokenNames; }
    }

    /// <summary>
    /// Returns a fixed path string naming the grammar file that the rule comments in this class
    /// cite.
    /// </summary>
    override public string GrammarFileName {
		get { return "C:\\tfworkspaces\\Explorer\\Projects\\Magellan\\src\\projects\\MIB\\FoxScript\\Grammar\\FoxScript.g"; }
    }


    // constructor 
    public FoxScriptParser(ITokenStream tokenStream, Interpreter interpreter) : base(tokenStream)
    {
        // Same DFA setup as the other constructors, here after the single-argument base
        // constructor; without it statement() and atom() have no prediction tables.
        InitializeCyclicDFAs();
        // The interpreter's listener is the sink for every parser error reported through the two
        // overrides below.
        interp = interpreter;
        // Scope tracking starts at the interpreter's global scope, so top-level functions and
        // structs are defined there and every later push nests under it.
        currentScope = interp.GlobalScope;
    }
	/// <summary>
	/// Sends each recognition error to interp.listener instead of the base output, as "parser:"
	/// followed by the message built from the exception and tokenNames, together with the line
	/// stored in the exception.
	/// </summary>
	public override void DisplayRecognitionError(string[] tokenNames, RecognitionException e)
	{
		string hdr = GetErrorHeader(e);
		string msg = GetErrorMessage(e, tokenNames);
        interp.listener.Error("parser:" + msg, e.Line);
	}
    /// <summary>
    /// Messages the base recognizer emits through this path also go to interp.listener with the
    /// same "parser:" prefix, but without a line number.
    /// </summary>
    public override void EmitErrorMessage(string msg)
    {
        interp.listener.Error("parser:" + msg);
    }

    /// <summary>
    /// Interpreter whose listener receives every parser error; only the Interpreter constructor
    /// assigns it.
    /// </summary>
    Interpreter interp;
    /// <summary>
    /// Innermost scope at the current point of the parse. functionDefinition pushes a
    /// FunctionSymbol and then a LocalScope and pops both, structDefinition pushes and pops a
    /// StructSymbol, vardef defines into it, and call, instance and vardef copy it onto nodes. On a
    /// successful parse each definition rule restores it before returning.
    /// </summary>
    Scope currentScope;


    // $ANTLR start "program"
    // FoxScript.g:95:0: public program : ( functionDefinition | structDefinition | statement )+ EOF -> ^( BLOCK ( statement )+ ) ;
    public FoxScriptParser.program_return program() // throws RecognitionException [1]
    {   
        FoxScriptParser.program_return retval = new FoxScriptParser.program_return();
        // Start and Stop record the first and last tokens the rule covered; SetTokenBoundaries
        // copies them onto the finished tree so later error messages can point at source
        // positions.
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken EOF3 = null;
        FoxScriptParser.functionDefinition_return functionDefinition1 = default(FoxScriptParser.functionDefinition_return);

        FoxScriptParser.structDefinition_return structDefinition2 = default(FoxScriptParser.structDefinition_return);

        FoxScriptParser.statement_return statement4 = default(FoxScriptParser.statement_return);


        // Rewrite streams collect what each element matched so the rewrite step can pick the
        // pieces up afterwards; of these, only stream_statement feeds the BLOCK built below.
        RewriteRuleTokenStream stream_EOF = new RewriteRuleTokenStream(adaptor,"token EOF");
        RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
        RewriteRuleSubtreeStream stream_functionDefinition = new RewriteRuleSubtreeStream(adaptor,"rule functionDefinition");
        RewriteRuleSubtreeStream stream_structDefinition = new RewriteRuleSubtreeStream(adaptor,"rule structDefinition");
        try 
    	{
    	    // FoxScript.g:96:2: ( functionDefinition | structDefinition | statement )+
    	    int cnt1 = 0;
    	    // cnt1 counts the items read so the one-or-more loop can tell a legal end from an
    	    // empty program.
    	    while (true)
    	    {
    	        // The value 4 means no branch fits the next token and acts as the loop's exit
    	        // signal.
    	        int alt1 = 4;
    	        switch ( input.LA(1) ) 
    	        {
    	        case DEF:
    	            {
    	            alt1 = 1;
    	            }
    	            break;
    	        case STRUCT:
    	            {
    	            alt1 = 2;
    	            }
    	            break;
    	        case IF:
    	        case PRINT:
    	        case WHILE:
    	        case RETURN:
    	        case ID:
    	        case NL:
    	            {
    	            alt1 = 3;
    	            }
    	            break;
    	        }

    	        if (alt1 == 4)
    	        {
    	            // At least one top-level item is required; with none, EarlyExitException is
    	            // thrown and the catch below reports it and returns an error node.
    	            if (cnt1 >= 1) break;
    	            EarlyExitException eee =
    	                new EarlyExitException(1, input);
    	            throw eee;
    	        }

    	        switch (alt1) 
    	        {
    	            case 1 :
    	                // FoxScript.g:96:2: functionDefinition
    	                {
    	                	// Pushes this call site's follow set so recovery inside the called
    	                	// rule knows what may come next; the _fsp decrement after the call
    	                	// pops it. Every sub-rule call in this class is bracketed this way,
    	                	// and an unpaired push or pop would skew recovery in the rules that
    	                	// follow.
    	                	PushFollow(FOLLOW_functionDefinition_in_program1045);
    	                	functionDefinition1 = functionDefinition();
    	                	state._fsp--;
    	                	// A function definition's tree is null on success, because its rewrite
    	                	// empties it; it is added here only because the stream records every
    	                	// matched element.
    	                	stream_functionDefinition.Add(functionDefinition1.Tree);

    	                }
    	                break;
    	            case 2 :
    	                // FoxScript.g:97:4: structDefinition
    	                {
    	                	PushFollow(FOLLOW_structDefinition_in_program1049);
    	                	structDefinition2 = structDefinition();
    	                	state._fsp--;
    	                	stream_structDefinition.Add(structDefinition2.Tree);

    	                }
    	                break;
    	            case 3 :
    	                // FoxScript.g:98:4: statement
    	                {
    	                	PushFollow(FOLLOW_statement_in_program1053);
    	                	statement4 = statement();
    	                	state._fsp--;
    	                	stream_statement.Add(statement4.Tree);

    	                }
    	                break;
    	        }
    	        cnt1++;
    	    }

    		// Anything left after the last item that none of the three branches accepts, such as a
    		// stray '}' or a top-level ELSE, is reported as an error at this match.
    		EOF3=(IToken)Match(input,EOF,FOLLOW_EOF_in_program1058); 
    		stream_EOF.Add(EOF3);


    		// AST REWRITE
    		retval.Tree = root_0;
    		RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    		// Rewrite ^( BLOCK ( statement )+ ): a fresh imaginary BLOCK node becomes the root and
    		// each collected statement subtree is added as a child in source order.
    		root_0 = (FoxScriptAST)adaptor.Nil();
    		// 101:2: -> ^( BLOCK ( statement )+ )
    		{
    		    // FoxScript.g:101:5: ^( BLOCK ( statement )+ )
    		    {
    		    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    		    root_1 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(BLOCK, "BLOCK"), root_1);

    		    // If the stream holds no statement subtree, the one-or-more rewrite cannot be
    		    // satisfied and RewriteEarlyExitException is thrown.
    		    if ( !(stream_statement.HasNext) ) {
    		        throw new RewriteEarlyExitException();
    		    }
    		    while ( stream_statement.HasNext ) {
    		        adaptor.AddChild(root_1, stream_statement.NextTree());

    		    }
    		    stream_statement.Reset();

    		    adaptor.AddChild(root_0, root_1);
    		    }

    		}

    		retval.Tree = root_0;

    		retval.Stop = input.LT(-1);

    		// RulePostProcessing unwraps a nil root with one child to that child and turns a
    		// childless nil root into null, so the caller receives the BLOCK node itself rather
    		// than a list root.
    		retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
    		adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    // Recovery path used by every rule: report through DisplayRecognitionError, skip
    	    // tokens until one that can follow this rule, and return an error node spanning Start
    	    // to the last consumed token, so the caller carries on parsing.
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "functionDefinition"
    // FoxScript.g:108:0: public functionDefinition : DEF ID '(' ( vardef ( ',' vardef )* )? ')' '{' slist '}' ;
    public FoxScriptParser.functionDefinition_return functionDefinition() // throws RecognitionException [1]
    {   
        FoxScriptParser.functionDefinition_return retval = new FoxScriptParser.functionDefinition_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken DEF6 = null;
        IToken ID7 = null;
        IToken char_literal8 = null;
        IToken char_literal10 = null;
        IToken char_literal12 = null;
        FoxScriptParser.vardef_return vardef9 = default(FoxScriptParser.vardef_return);

        FoxScriptParser.vardef_return vardef11 = default(FoxScriptParser.vardef_return);

        FoxScriptParser.slist_return slist13 = default(FoxScriptParser.slist_return);


        RewriteRuleTokenStream stream_DEF = new RewriteRuleTokenStream(adaptor,"token DEF");
        RewriteRuleTokenStream stream_ID = new RewriteRuleTokenStream(adaptor,"token ID");
        RewriteRuleTokenStream stream_86 = new RewriteRuleTokenStream(adaptor,"token 86");
        RewriteRuleTokenStream stream_87 = new RewriteRuleTokenStream(adaptor,"token 87");
        RewriteRuleTokenStream stream_85 = new RewriteRuleTokenStream(adaptor,"token 85");
        RewriteRuleSubtreeStream stream_vardef = new RewriteRuleSubtreeStream(adaptor,"rule vardef");
        RewriteRuleSubtreeStream stream_slist = new RewriteRuleSubtreeStream(adaptor,"rule slist");
        try 
    	{
            // FoxScript.g:109:4: DEF ID '(' ( vardef ( ',' vardef )* )? ')' '{' slist '}'
            {
            	// Match consumes the expected token; on a mismatch the runtime either recovers in
            	// place and reports the error, or throws into the catch at the end of this rule.
            	DEF6=(IToken)Match(input,DEF,FOLLOW_DEF_in_functionDefinition1114); 
            	stream_DEF.Add(DEF6);

            	ID7=(IToken)Match(input,ID,FOLLOW_ID_in_functionDefinition1116); 
            	stream_ID.Add(ID7);

            	// Define runs on the enclosing scope before the switch, so the name belongs to the
            	// scope that contains the definition, and the function then becomes the parent
            	// scope of its parameters.
            	FunctionSymbol function = new FunctionSymbol((ID7 != null ? ID7.Text : null), currentScope);
            	// push scope
            	currentScope.Define(function);
            	currentScope = function;

            	char_literal8=(IToken)Match(input,85,FOLLOW_85_in_functionDefinition1137); 
            	stream_85.Add(char_literal8);

            	// FoxScript.g:114:2: ( vardef ( ',' vardef )* )?
            	int alt3 = 2;
            	// Parameters are optional: an ID right after '(' starts the list, while any other
            	// token leaves it empty and goes straight to matching ')'.
            	int LA3_0 = input.LA(1);

            	if ( (LA3_0 == ID) )
            	{
            	    alt3 = 1;
            	}
            	switch (alt3) 
            	{
            	    case 1 :
            	        // FoxScript.g:114:4: vardef ( ',' vardef )*
            	        {
            	        	PushFollow(FOLLOW_vardef_in_functionDefinition1140);
            	        	vardef9 = vardef();
            	        	state._fsp--;
            	        	stream_vardef.Add(vardef9.Tree);
            	        	// FoxScript.g:114:11: ( ',' vardef )*
            	        	while (true) 
            	        	{
            	        	    // Each ',' continues the list and the first token that is not ','
            	        	    // ends it, after which ')' must follow; def f(a,) reports an error
            	        	    // inside vardef, which expects an ID after the comma.
            	        	    int alt2 = 2;
            	        	    int LA2_0 = input.LA(1);

            	        	    if ( (LA2_0 == 86) )
            	        	    {
            	        	        alt2 = 1;
            	        	    }

            	        	    if (alt2 != 1) break;

            	        	    // FoxScript.g:114:12: ',' vardef
            	        	    char_literal10=(IToken)Match(input,86,FOLLOW_86_in_functionDefinition1143); 
            	        	    stream_86.Add(char_literal10);

            	        	    PushFollow(FOLLOW_vardef_in_functionDefinition1145);
            	        	    vardef11 = vardef();
            	        	    state._fsp--;
            	        	    stream_vardef.Add(vardef11.Tree);
            	        	}

            	        }
            	        break;

            	}

            	char_literal12=(IToken)Match(input,87,FOLLOW_87_in_functionDefinition1152); 
            	stream_87.Add(char_literal12);

            	// Parameters already sit in the function scope; the body gets its own LocalScope
            	// whose parent is the function, so body and parameters are separate levels of the
            	// scope chain.
            	currentScope = new LocalScope(function);

            	PushFollow(FOLLOW_slist_in_functionDefinition1159);
            	slist13 = slist();
            	state._fsp--;
            	stream_slist.Add(slist13.Tree);

            	// The body tree survives only here, on the symbol; the empty rewrite below keeps
            	// it out of the tree returned to the caller.
            	function.BlockAST = (FoxScriptAST)((slist13 != null) ? ((FoxScriptAST)slist13.Tree) : null);
            	// The two pops undo the LocalScope and FunctionSymbol pushes in reverse order and
            	// return to the scope current at DEF, which is the StructSymbol when the function
            	// is a struct member.
            	currentScope = currentScope.GetEnclosingScope(); // pop local
            	currentScope = currentScope.GetEnclosingScope(); // pop function


            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

            	// Empty rewrite: root_0 ends up null, so RulePostProcessing yields null and the
            	// caller gets no node for the definition.
            	root_0 = (FoxScriptAST)adaptor.Nil();
            	// 140:2: -> 
            	{
            	    root_0 = null;
            	}

            	retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "statement"
    // FoxScript.g:197:0: public statement : ( qid ASSIGN expr ';' NL -> ^( ASSIGN qid expr ) | RETURN expr ';' NL -> ^( RETURN expr ) | PRINT expr ';' NL -> ^( PRINT expr ) | IF '(' expr ')' c= slist ( ( NL )? ELSE el= slist )? -> ^( IF expr $c ( $el)? ) | WHILE '(' expr ')' slist -> ^( WHILE expr slist ) | call ';' NL -> call | NL ->);
    public FoxScriptParser.statement_return statement() // throws RecognitionException [1]
    {   
        FoxScriptParser.statement_return retval = new FoxScriptParser.statement_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken ASSIGN16 = null;
        IToken char_literal18 = null;
        IToken NL19 = null;
        IToken RETURN20 = null;
        IToken char_literal22 = null;
        IToken NL23 = null;
        IToken PRINT24 = null;
        IToken char_literal26 = null;
        IToken NL27 = null;
        IToken IF28 = null;
        IToken char_literal29 = null;
        IToken char_literal31 = null;
        IToken NL32 = null;
        IToken ELSE33 = null;
        IToken WHILE35 = null;
        IToken char_literal36 = null;
        IToken char_literal38 = null;
        IToken char_literal41 = null;
        IToken NL42 = null;
        IToken NL43 = null;
        FoxScriptParser.slist_return c = default(FoxScriptParser.slist_return);

        FoxScriptParser.slist_return el = default(FoxScriptParser.slist_return);

        FoxScriptParser.qid_return qid15 = default(FoxScriptParser.qid_return);

        FoxScriptParser.expr_return expr17 = default(FoxScriptParser.expr_return);

        FoxScriptParser.expr_return expr21 = default(FoxScriptParser.expr_return);

        FoxScriptParser.expr_return expr25 = default(FoxScriptParser.expr_return);

        FoxScriptParser.expr_return expr30 = default(FoxScriptParser.expr_return);

        FoxScriptParser.expr_return expr37 = default(FoxScriptParser.expr_return);

        FoxScriptParser.slist_return slist39 = default(FoxScriptParser.slist_return);

        FoxScriptParser.call_return call40 = default(FoxScriptParser.call_return);


        RewriteRuleTokenStream stream_NL = new RewriteRuleTokenStream(adaptor,"token NL");
        RewriteRuleTokenStream stream_WHILE = new RewriteRuleTokenStream(adaptor,"token WHILE");
        RewriteRuleTokenStream stream_PRINT = new RewriteRuleTokenStream(adaptor,"token PRINT");
        RewriteRuleTokenStream stream_87 = new RewriteRuleTokenStream(adaptor,"token 87");
        RewriteRuleTokenStream stream_IF = new RewriteRuleTokenStream(adaptor,"token IF");
        RewriteRuleTokenStream stream_ELSE = new RewriteRuleTokenStream(adaptor,"token ELSE");
        RewriteRuleTokenStream stream_88 = new RewriteRuleTokenStream(adaptor,"token 88");
        RewriteRuleTokenStream stream_85 = new RewriteRuleTokenStream(adaptor,"token 85");
        RewriteRuleTokenStream stream_RETURN = new RewriteRuleTokenStream(adaptor,"token RETURN");
        RewriteRuleTokenStream stream_ASSIGN = new RewriteRuleTokenStream(adaptor,"token ASSIGN");
        RewriteRuleSubtreeStream stream_call = new RewriteRuleSubtreeStream(adaptor,"rule call");
        RewriteRuleSubtreeStream stream_qid = new RewriteRuleSubtreeStream(adaptor,"rule qid");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        RewriteRuleSubtreeStream stream_slist = new RewriteRuleSubtreeStream(adaptor,"rule slist");
        try 
    	{
    	int alt6 = 7;
    	// One token is not enough here: an assignment target and a call both start with ID, so the
    	// DFA looks past the ID, telling x = … from x(…) or x.y(…), and returns the case number
    	// used below.
    	alt6 = dfa6.Predict(input);
    	switch (alt6) 
    	{
    	    case 1 :
    	        // FoxScript.g:198:3: qid ASSIGN expr ';' NL
    	        {
    	        	// Assignment target goes through qid, so it may be x, a dotted path a.b.c or
    	        	// one indexed element a[i]; no symbol is defined for it during the parse.
    	        	PushFollow(FOLLOW_qid_in_statement1200);
    	        	qid15 = qid();
    	        	state._fsp--;
    	        	stream_qid.Add(qid15.Tree);
    	        	ASSIGN16=(IToken)Match(input,ASSIGN,FOLLOW_ASSIGN_in_statement1202); 
    	        	stream_ASSIGN.Add(ASSIGN16);

    	        	PushFollow(FOLLOW_expr_in_statement1204);
    	        	expr17 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr17.Tree);
    	        	char_literal18=(IToken)Match(input,88,FOLLOW_88_in_statement1206); 
    	        	stream_88.Add(char_literal18);

    	        	NL19=(IToken)Match(input,NL,FOLLOW_NL_in_statement1208); 
    	        	stream_NL.Add(NL19);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 198:59: -> ^( ASSIGN qid expr )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    // The ASSIGN token itself becomes the root, with target then value as its
    	        	    // children: a.b = 3 ; NL gives ^(ASSIGN ^(DOT a b) 3).
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_ASSIGN.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_qid.NextTree());
    	        	    adaptor.AddChild(root_1, stream_expr.NextTree());

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 2 :
    	        // FoxScript.g:200:4: RETURN expr ';' NL
    	        {
    	        	// An expression is required after RETURN, so return ; NL is reported as an
    	        	// error inside expr.
    	        	RETURN20=(IToken)Match(input,RETURN,FOLLOW_RETURN_in_statement1256); 
    	        	stream_RETURN.Add(RETURN20);

    	        	PushFollow(FOLLOW_expr_in_statement1258);
    	        	expr21 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr21.Tree);
    	        	char_literal22=(IToken)Match(input,88,FOLLOW_88_in_statement1260); 
    	        	stream_88.Add(char_literal22);

    	        	NL23=(IToken)Match(input,NL,FOLLOW_NL_in_statement1262); 
    	        	stream_NL.Add(NL23);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 200:59: -> ^( RETURN expr )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    // The RETURN token is the root and the expression its only child; the ';'
    	        	    // and NL leave no node.
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_RETURN.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_expr.NextTree());

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 3 :
    	        // FoxScript.g:202:4: PRINT expr ';' NL
    	        {
    	        	// Same shape as return: print x + 1 ; NL gives ^(PRINT ^(ADD x 1)).
    	        	PRINT24=(IToken)Match(input,PRINT,FOLLOW_PRINT_in_statement1311); 
    	        	stream_PRINT.Add(PRINT24);

    	        	PushFollow(FOLLOW_expr_in_statement1313);
    	        	expr25 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr25.Tree);
    	        	char_literal26=(IToken)Match(input,88,FOLLOW_88_in_statement1315); 
    	        	stream_88.Add(char_literal26);

    	        	NL27=(IToken)Match(input,NL,FOLLOW_NL_in_statement1317); 
    	        	stream_NL.Add(NL27);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 202:58: -> ^( PRINT expr )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_PRINT.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_expr.NextTree());

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 4 :
    	        // FoxScript.g:204:4: IF '(' expr ')' c= slist ( ( NL )? ELSE el= slist )?
    	        {
    	        	// The condition must be parenthesised and the then-branch is a full slist, so
    	        	// braces are needed even around a single statement.
    	        	IF28=(IToken)Match(input,IF,FOLLOW_IF_in_statement1368); 
    	        	stream_IF.Add(IF28);

    	        	char_literal29=(IToken)Match(input,85,FOLLOW_85_in_statement1370); 
    	        	stream_85.Add(char_literal29);

    	        	PushFollow(FOLLOW_expr_in_statement1372);
    	        	expr30 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr30.Tree);
    	        	char_literal31=(IToken)Match(input,87,FOLLOW_87_in_statement1374); 
    	        	stream_87.Add(char_literal31);

    	        	PushFollow(FOLLOW_slist_in_statement1378);
    	        	c = slist();
    	        	state._fsp--;
    	        	stream_slist.Add(c.Tree);
    	        	// FoxScript.g:204:37: ( ( NL )? ELSE el= slist )?
    	        	int alt5 = 2;
    	        	// The else part is taken for ELSE, or for NL followed by ELSE, which lets else
    	        	// start on the line after the '}'. An NL followed by anything else is left
    	        	// unread and becomes the next, empty, statement; one token of lookahead alone
    	        	// could not tell these apart.
    	        	int LA5_0 = input.LA(1);

    	        	if ( (LA5_0 == NL) )
    	        	{
    	        	    int LA5_1 = input.LA(2);

    	        	    if ( (LA5_1 == ELSE) )
    	        	    {
    	        	        alt5 = 1;
    	        	    }
    	        	}
    	        	else if ( (LA5_0 == ELSE) )
    	        	{
    	        	    alt5 = 1;
    	        	}
    	        	switch (alt5) 
    	        	{
    	        	    case 1 :
    	        	        // FoxScript.g:204:38: ( NL )? ELSE el= slist
    	        	        {
    	        	        	// FoxScript.g:204:38: ( NL )?
    	        	        	int alt4 = 2;
    	        	        	int LA4_0 = input.LA(1);

    	        	        	// This NL is consumed only because the check above already saw
    	        	        	// ELSE right behind it.
    	        	        	if ( (LA4_0 == NL) )
    	        	        	{
    	        	        	    alt4 = 1;
    	        	        	}
    	        	        	switch (alt4) 
    	        	        	{
    	        	        	    case 1 :
    	        	        	        // FoxScript.g:204:38: NL
    	        	        	        {
    	        	        	        	NL32=(IToken)Match(input,NL,FOLLOW_NL_in_statement1381); 
    	        	        	        	stream_NL.Add(NL32);

    	        	        	        }
    	        	        	        break;

    	        	        	}

    	        	        	ELSE33=(IToken)Match(input,ELSE,FOLLOW_ELSE_in_statement1384); 
    	        	        	stream_ELSE.Add(ELSE33);

    	        	        	PushFollow(FOLLOW_slist_in_statement1389);
    	        	        	// The else branch is itself an slist, so ELSE must be followed by
    	        	        	// an optional NL and '{'; else if without braces is rejected.
    	        	        	el = slist();
    	        	        	state._fsp--;
    	        	        	stream_slist.Add(el.Tree);

    	        	        }
    	        	        break;

    	        	}


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);
    	        	// The labelled streams c and el wrap the then and else trees; el keeps its
    	        	// default null when there is no else, and the optional child below is then
    	        	// skipped.
    	        	RewriteRuleSubtreeStream stream_el=new RewriteRuleSubtreeStream(adaptor, "rule el", el!=null ? (FoxScriptAST)el.Tree : null);
    	        	RewriteRuleSubtreeStream stream_c=new RewriteRuleSubtreeStream(adaptor, "rule c", c!=null ? (FoxScriptAST)c.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 207:4: -> ^( IF expr $c ( $el)? )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    // Children in order are condition, then-block and, only when present,
    	        	    // else-block, e.g. ^(IF ^(LT x 3) ^(BLOCK …) ^(BLOCK …)).
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_IF.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_expr.NextTree());
    	        	    adaptor.AddChild(root_1, stream_c.NextTree());
    	        	    // FoxScript.g:207:20: ( $el)?
    	        	    if ( stream_el.HasNext )
    	        	    {
    	        	        adaptor.AddChild(root_1, stream_el.NextTree());

    	        	    }
    	        	    stream_el.Reset();

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 5 :
    	        // FoxScript.g:209:4: WHILE '(' expr ')' slist
    	        {
    	        	// Like if without an else, giving ^(WHILE condition BLOCK); nothing is matched
    	        	// after the block.
    	        	WHILE35=(IToken)Match(input,WHILE,FOLLOW_WHILE_in_statement1426); 
    	        	stream_WHILE.Add(WHILE35);

    	        	char_literal36=(IToken)Match(input,85,FOLLOW_85_in_statement1428); 
    	        	stream_85.Add(char_literal36);

    	        	PushFollow(FOLLOW_expr_in_statement1430);
    	        	expr37 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr37.Tree);
    	        	char_literal38=(IToken)Match(input,87,FOLLOW_87_in_statement1432); 
    	        	stream_87.Add(char_literal38);

    	        	PushFollow(FOLLOW_slist_in_statement1434);
    	        	slist39 = slist();
    	        	state._fsp--;
    	        	stream_slist.Add(slist39.Tree);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 211:2: -> ^( WHILE expr slist )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_WHILE.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_expr.NextTree());
    	        	    adaptor.AddChild(root_1, stream_slist.NextTree());

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 6 :
    	        // FoxScript.g:213:4: call ';' NL
    	        {
    	        	// A call used as a statement: its CALL subtree becomes the statement with no
    	        	// wrapper node, and the trailing ';' NL is dropped.
    	        	PushFollow(FOLLOW_call_in_statement1485);
    	        	call40 = call();
    	        	state._fsp--;
    	        	stream_call.Add(call40.Tree);
    	        	char_literal41=(IToken)Match(input,88,FOLLOW_88_in_statement1486); 
    	        	stream_88.Add(char_literal41);

    	        	NL42=(IToken)Match(input,NL,FOLLOW_NL_in_statement1488); 
    	        	stream_NL.Add(NL42);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 213:59: -> call
    	        	{
    	        	    adaptor.AddChild(root_0, stream_call.NextTree());

    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 7 :
    	        // FoxScript.g:215:4: NL
    	        {
    	        	// Blank line: the NL is consumed and the empty rewrite makes this statement's
    	        	// tree null.
    	        	NL43=(IToken)Match(input,NL,FOLLOW_NL_in_statement1543); 
    	        	stream_NL.Add(NL43);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 215:59: ->
    	        	{
    	        	    root_0 = null;
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;

    	}
    	retval.Stop = input.LT(-1);

    	// For the rewriting branches root_0 is a nil root with one child, which RulePostProcessing
    	// unwraps; for the blank-line branch it is null and stays null.
    	retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "structDefinition"
    // FoxScript.g:220:0: public structDefinition : STRUCT ID ( NL )? '{' ( NL )? ( vardef | functionDefinition ) ( ',' ( NL )+ ( vardef | functionDefinition ) )* ( NL )+ '}' NL ;
    public FoxScriptParser.structDefinition_return structDefinition() // throws RecognitionException [1]
    {   
        FoxScriptParser.structDefinition_return retval = new FoxScriptParser.structDefinition_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken STRUCT44 = null;
        IToken ID45 = null;
        IToken NL46 = null;
        IToken char_literal47 = null;
        IToken NL48 = null;
        IToken char_literal50 = null;
        IToken NL52 = null;
        IToken NL55 = null;
        IToken char_literal56 = null;
        IToken NL57 = null;
        FoxScriptParser.vardef_return vardef49 = default(FoxScriptParser.vardef_return);

        FoxScriptParser.functionDefinition_return functionDefinition51 = default(FoxScriptParser.functionDefinition_return);

        FoxScriptParser.vardef_return vardef53 = default(FoxScriptParser.vardef_return);

        FoxScriptParser.functionDefinition_return functionDefinition54 = default(FoxScriptParser.functionDefinition_return);


        RewriteRuleTokenStream stream_STRUCT = new RewriteRuleTokenStream(adaptor,"token STRUCT");
        RewriteRuleTokenStream stream_NL = new RewriteRuleTokenStream(adaptor,"token NL");
        RewriteRuleTokenStream stream_ID = new RewriteRuleTokenStream(adaptor,"token ID");
        RewriteRuleTokenStream stream_90 = new RewriteRuleTokenStream(adaptor,"token 90");
        RewriteRuleTokenStream stream_86 = new RewriteRuleTokenStream(adaptor,"token 86");
        RewriteRuleTokenStream stream_89 = new RewriteRuleTokenStream(adaptor,"token 89");
        RewriteRuleSubtreeStream stream_functionDefinition = new RewriteRuleSubtreeStream(adaptor,"rule functionDefinition");
        RewriteRuleSubtreeStream stream_vardef = new RewriteRuleSubtreeStream(adaptor,"rule vardef");
        try 
    	{
            // FoxScript.g:222:2: STRUCT ID ( NL )? '{' ( NL )? ( vardef | functionDefinition ) ( ',' ( NL )+ ( vardef | functionDefinition ) )* ( NL )+ '}' NL
            {
            	STRUCT44=(IToken)Match(input,STRUCT,FOLLOW_STRUCT_in_structDefinition1607); 
            	stream_STRUCT.Add(STRUCT44);

            	ID45=(IToken)Match(input,ID,FOLLOW_ID_in_structDefinition1611); 
            	stream_ID.Add(ID45);

            	// FoxScript.g:222:11: ( NL )?
            	int alt7 = 2;
            	int LA7_0 = input.LA(1);

            	if ( (LA7_0 == NL) )
            	{
            	    alt7 = 1;
            	}
            	switch (alt7) 
            	{
            	    case 1 :
            	        // FoxScript.g:222:11: NL
            	        {
            	        	NL46=(IToken)Match(input,NL,FOLLOW_NL_in_structDefinition1613); 
            	        	stream_NL.Add(NL46);

            	        }
            	        break;

            	}

            	// The '{' (token 89) is required; one NL before it and one after it are each
            	// optional.
            	char_literal47=(IToken)Match(input,89,FOLLOW_89_in_structDefinition1616); 
            	stream_89.Add(char_literal47);

            	// FoxScript.g:222:18: ( NL )?
            	int alt8 = 2;
            	int LA8_0 = input.LA(1);

            	if ( (LA8_0 == NL) )
            	{
            	    alt8 = 1;
            	}
            	switch (alt8) 
            	{
            	    case 1 :
            	        // FoxScript.g:222:18: NL
            	        {
            	        	NL48=(IToken)Match(input,NL,FOLLOW_NL_in_structDefinition1618); 
            	        	stream_NL.Add(NL48);

            	        }
            	        break;

            	}

            	// The symbol is created only after '{' and the optional NL, then defined in the
            	// enclosing scope and pushed, so every member parsed below is defined inside the
            	// struct.
            	StructSymbol type =  new StructSymbol((ID45 != null ? ID45.Text : null), currentScope);
            	currentScope.Define(type);
            	currentScope = type;

            	// FoxScript.g:227:2: ( vardef | functionDefinition )
            	int alt9 = 2;
            	// The first member is mandatory and chosen by one token, ID for a field or DEF for
            	// a method; anything else, such as an empty body '{' NL '}', throws
            	// NoViableAltException to the catch.
            	int LA9_0 = input.LA(1);

            	if ( (LA9_0 == ID) )
            	{
            	    alt9 = 1;
            	}
            	else if ( (LA9_0 == DEF) )
            	{
            	    alt9 = 2;
            	}
            	else 
            	{
            	    NoViableAltException nvae_d9s0 =
            	        new NoViableAltException("", 9, 0, input);

            	    throw nvae_d9s0;
            	}
            	switch (alt9) 
            	{
            	    case 1 :
            	        // FoxScript.g:227:4: vardef
            	        {
            	        	// A field ID is read by vardef, which defines it in the StructSymbol
            	        	// that is now current.
            	        	PushFollow(FOLLOW_vardef_in_structDefinition1627);
            	        	vardef49 = vardef();
            	        	state._fsp--;
            	        	stream_vardef.Add(vardef49.Tree);

            	        }
            	        break;
            	    case 2 :
            	        // FoxScript.g:228:4: functionDefinition
            	        {
            	        	// A method's FunctionSymbol gets the struct as its enclosing scope,
            	        	// and the method's two pops return currentScope to the struct.
            	        	PushFollow(FOLLOW_functionDefinition_in_structDefinition1629);
            	        	functionDefinition51 = functionDefinition();
            	        	state._fsp--;
            	        	stream_functionDefinition.Add(functionDefinition51.Tree);

            	        }
            	        break;

            	}

            	// FoxScript.g:230:2: ( ',' ( NL )+ ( vardef | functionDefinition ) )*
            	while (true) 
            	{
            	    int alt12 = 2;
            	    int LA12_0 = input.LA(1);

            	    // A ',' starts another member; without one the member list is over and the
            	    // closing NLs are expected.
            	    if ( (LA12_0 == 86) )
            	    {
            	        alt12 = 1;
            	    }

            	    if (alt12 != 1) break;

            	    // FoxScript.g:230:3: ',' ( NL )+ ( vardef | functionDefinition )
            	    char_literal50=(IToken)Match(input,86,FOLLOW_86_in_structDefinition1633); 
            	    stream_86.Add(char_literal50);

            	    // FoxScript.g:230:7: ( NL )+
            	    int cnt10 = 0;
            	    // At least one NL must follow each comma, so members are written one per line;
            	    // a comma followed directly by the next member raises EarlyExitException.
            	    while (true) 
            	    {
            	        int alt10 = 2;
            	        int LA10_0 = input.LA(1);

            	        if ( (LA10_0 == NL) )
            	        {
            	            alt10 = 1;
            	        }

            	        if (alt10 != 1)
            	        {
            	            if (cnt10 >= 1) break;
            	            EarlyExitException eee10 =
            	                new EarlyExitException(10, input);
            	            throw eee10;
            	        }

            	        // FoxScript.g:230:7: NL
            	        NL52=(IToken)Match(input,NL,FOLLOW_NL_in_structDefinition1635); 
            	        stream_NL.Add(NL52);

            	        cnt10++;
            	    }

            	    // FoxScript.g:231:4: ( vardef | functionDefinition )
            	    int alt11 = 2;
            	    // Same one-token choice between field and method as for the first member.
            	    int LA11_0 = input.LA(1);

            	    if ( (LA11_0 == ID) )
            	    {
            	        alt11 = 1;
            	    }
            	    else if ( (LA11_0 == DEF) )
            	    {
            	        alt11 = 2;
            	    }
            	    else 
            	    {
            	        NoViableAltException nvae_d11s0 =
            	            new NoViableAltException("", 11, 0, input);

            	        throw nvae_d11s0;
            	    }
            	    switch (alt11) 
            	    {
            	        case 1 :
            	            // FoxScript.g:231:5: vardef
            	            {
            	            	PushFollow(FOLLOW_vardef_in_structDefinition1639);
            	            	vardef53 = vardef();
            	            	state._fsp--;
            	            	stream_vardef.Add(vardef53.Tree);

            	            }
            	            break;
            	        case 2 :
            	            // FoxScript.g:232:4: functionDefinition
            	            {
            	            	PushFollow(FOLLOW_functionDefinition_in_structDefinition1641);
            	            	functionDefinition54 = functionDefinition();
            	            	state._fsp--;
            	            	stream_functionDefinition.Add(functionDefinition54.Tree);

            	            }
            	            break;

            	    }
            	}

            	// FoxScript.g:234:2: ( NL )+
            	int cnt13 = 0;
            	// One or more NL must separate the last member from '}'; a '}' directly after the
            	// last member fails here.
            	while (true) 
            	{
            	    int alt13 = 2;
            	    int LA13_0 = input.LA(1);

            	    if ( (LA13_0 == NL) )
            	    {
            	        alt13 = 1;
            	    }

            	    if (alt13 != 1)
            	    {
            	        if (cnt13 >= 1) break;
            	        EarlyExitException eee =
            	            new EarlyExitException(13, input);
            	        throw eee;
            	    }

            	    // FoxScript.g:234:2: NL
            	    NL55=(IToken)Match(input,NL,FOLLOW_NL_in_structDefinition1646); 
            	    stream_NL.Add(NL55);

            	    cnt13++;
            	}

            	char_literal56=(IToken)Match(input,90,FOLLOW_90_in_structDefinition1649); 
            	stream_90.Add(char_literal56);

            	// The struct must end with its own NL after '}', unlike slist, which stops at '}'.
            	NL57=(IToken)Match(input,NL,FOLLOW_NL_in_structDefinition1651); 
            	stream_NL.Add(NL57);

            	// Pops the StructSymbol, restoring the scope that was current before STRUCT.
            	currentScope = currentScope.GetEnclosingScope();


            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

            	root_0 = (FoxScriptAST)adaptor.Nil();
            	// 248:2: ->
            	{
            	    // As with functions, the empty rewrite leaves no node for the struct; it
            	    // exists only as a StructSymbol.
            	    root_0 = null;
            	}

            	retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "slist"
    // FoxScript.g:249:0: slist : ( NL )? '{' ( statement )* '}' -> ^( BLOCK ( statement )* ) ;
    public FoxScriptParser.slist_return slist() // throws RecognitionException [1]
    {   
        FoxScriptParser.slist_return retval = new FoxScriptParser.slist_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken NL58 = null;
        IToken char_literal59 = null;
        IToken char_literal61 = null;
        FoxScriptParser.statement_return statement60 = default(FoxScriptParser.statement_return);


        RewriteRuleTokenStream stream_NL = new RewriteRuleTokenStream(adaptor,"token NL");
        RewriteRuleTokenStream stream_90 = new RewriteRuleTokenStream(adaptor,"token 90");
        RewriteRuleTokenStream stream_89 = new RewriteRuleTokenStream(adaptor,"token 89");
        RewriteRuleSubtreeStream stream_statement = new RewriteRuleSubtreeStream(adaptor,"rule statement");
        try 
    	{
            // FoxScript.g:250:4: ( NL )? '{' ( statement )* '}'
            {
            	// FoxScript.g:250:4: ( NL )?
            	int alt14 = 2;
            	int LA14_0 = input.LA(1);

            	if ( (LA14_0 == NL) )
            	{
            	    alt14 = 1;
            	}
            	switch (alt14) 
            	{
            	    case 1 :
            	        // FoxScript.g:250:4: NL
            	        {
            	        	NL58=(IToken)Match(input,NL,FOLLOW_NL_in_slist1688); 
            	        	stream_NL.Add(NL58);

            	        }
            	        break;

            	}

            	char_literal59=(IToken)Match(input,89,FOLLOW_89_in_slist1691); 
            	stream_89.Add(char_literal59);

            	// FoxScript.g:251:2: ( statement )*
            	while (true) 
            	{
            	    int alt15 = 2;
            	    int LA15_0 = input.LA(1);

            	    // PRINT..RETURN covers PRINT, WHILE and RETURN (17 to 19), so those three must
            	    // stay adjacent; this starter set has to match the statement cases program()
            	    // lists one by one.
            	    if ( (LA15_0 == IF || (LA15_0 >= PRINT && LA15_0 <= RETURN) || LA15_0 == ID || LA15_0 == NL) )
            	    {
            	        alt15 = 1;
            	    }

            	    if (alt15 != 1) break;

            	    // FoxScript.g:251:2: statement
            	    PushFollow(FOLLOW_statement_in_slist1693);
            	    // A statement may be an if or while with its own slist, so blocks nest through
            	    // this recursion.
            	    statement60 = statement();
            	    state._fsp--;
            	    stream_statement.Add(statement60.Tree);
            	}

            	char_literal61=(IToken)Match(input,90,FOLLOW_90_in_slist1696); 
            	stream_90.Add(char_literal61);


            	// AST REWRITE
            	retval.Tree = root_0;
            	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

            	root_0 = (FoxScriptAST)adaptor.Nil();
            	// 253:2: -> ^( BLOCK ( statement )* )
            	{
            	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
            	    // A new imaginary BLOCK token is the root and each statement subtree becomes a
            	    // child in source order.
            	    root_1 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(BLOCK, "BLOCK"), root_1);

            	    // FoxScript.g:253:13: ( statement )*
            	    while ( stream_statement.HasNext )
            	    {
            	        adaptor.AddChild(root_1, stream_statement.NextTree());

            	    }
            	    stream_statement.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	}

            	retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "call"
    // FoxScript.g:262:0: call : name= ID ( DOT func= ID )? '(' ( expr ( ',' expr )* )? ')' -> ^( CALL $name ^( ARGS ( expr )* ) ( ^( FUNC $func) )? ) ;
    public FoxScriptParser.call_return call() // throws RecognitionException [1]
    {   
        FoxScriptParser.call_return retval = new FoxScriptParser.call_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken name = null;
        IToken func = null;
        IToken DOT62 = null;
        IToken char_literal63 = null;
        IToken char_literal65 = null;
        IToken char_literal66 = null;
        FoxScriptParser.expr_return expr64 = default(FoxScriptParser.expr_return);

        FoxScriptParser.expr_return expr67 = default(FoxScriptParser.expr_return);


        RewriteRuleTokenStream stream_ID = new RewriteRuleTokenStream(adaptor,"token ID");
        RewriteRuleTokenStream stream_DOT = new RewriteRuleTokenStream(adaptor,"token DOT");
        RewriteRuleTokenStream stream_86 = new RewriteRuleTokenStream(adaptor,"token 86");
        RewriteRuleTokenStream stream_87 = new RewriteRuleTokenStream(adaptor,"token 87");
        RewriteRuleTokenStream stream_85 = new RewriteRuleTokenStream(adaptor,"token 85");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        try 
    	{
            // FoxScript.g:263:4: name= ID ( DOT func= ID )? '(' ( expr ( ',' expr )* )? ')'
            {
            	name=(IToken)Match(input,ID,FOLLOW_ID_in_call1753); 
            	stream_ID.Add(name);

            	// FoxScript.g:264:2: ( DOT func= ID )?
            	int alt16 = 2;
            	int LA16_0 = input.LA(1);

            	if ( (LA16_0 == DOT) )
            	{
            	    alt16 = 1;
            	}
            	switch (alt16) 
            	{
            	    case 1 :
            	        // FoxScript.g:264:3: DOT func= ID
            	        {
            	        	DOT62=(IToken)Match(input,DOT,FOLLOW_DOT_in_call1756); 
            	        	stream_DOT.Add(DOT62);

            	        	func=(IToken)Match(input,ID,FOLLOW_ID_in_call1760); 
            	        	stream_ID.Add(func);

            	        }
            	        break;

            	}

            	char_literal63=(IToken)Match(input,85,FOLLOW_85_in_call1764); 
            	stream_85.Add(char_literal63);

            	// FoxScript.g:265:9: ( expr ( ',' expr )* )?
            	int alt18 = 2;
            	// An argument list starts only with a token that can begin an expression: NEW,
            	// NULL, ID, a literal or '(' (85); for ')' or anything else the list is empty and
            	// ')' is matched next.
            	switch ( input.LA(1) ) 
            	{
            	    case NEW:
            	    case NULL:
            	    case ID:
            	    case INTEGER:
            	    case CHAR:
            	    case FLOAT:
            	    case BOOLEAN:
            	    case STRING:
            	    case HEXNUM:
            	    case ESC_SEQ:
            	    case 85:
            	        {
            	        alt18 = 1;
            	        }
            	        break;
            	}

            	switch (alt18) 
            	{
            	    case 1 :
            	        // FoxScript.g:265:10: expr ( ',' expr )*
            	        {
            	        	// Arguments are parsed left to right and collected in that order,
            	        	// which fixes their order under ARGS.
            	        	PushFollow(FOLLOW_expr_in_call1767);
            	        	expr64 = expr();
            	        	state._fsp--;
            	        	stream_expr.Add(expr64.Tree);
            	        	// FoxScript.g:265:15: ( ',' expr )*
            	        	while (true) 
            	        	{
            	        	    int alt17 = 2;
            	        	    int LA17_0 = input.LA(1);

            	        	    if ( (LA17_0 == 86) )
            	        	    {
            	        	        alt17 = 1;
            	        	    }

            	        	    if (alt17 != 1) break;

            	        	    // FoxScript.g:265:17: ',' expr
            	        	    char_literal65=(IToken)Match(input,86,FOLLOW_86_in_call1770); 
            	        	    stream_86.Add(char_literal65);

            	        	    PushFollow(FOLLOW_expr_in_call1772);
            	        	    expr67 = expr();
            	        	    state._fsp--;
            	        	    stream_expr.Add(expr67.Tree);
            	        	}

            	        }
            	        break;

            	}

            	char_literal66=(IToken)Match(input,87,FOLLOW_87_in_call1779); 
            	stream_87.Add(char_literal66);


            	// AST REWRITE
            	retval.Tree = root_0;
            	// Single-token streams for the labelled name and func tokens; the rewrite reads
            	// these instead of stream_ID, which holds both IDs.
            	RewriteRuleTokenStream stream_name = new RewriteRuleTokenStream(adaptor, "token name", name);
            	RewriteRuleTokenStream stream_func = new RewriteRuleTokenStream(adaptor, "token func", func);
            	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

            	root_0 = (FoxScriptAST)adaptor.Nil();
            	// 268:4: -> ^( CALL $name ^( ARGS ( expr )* ) ( ^( FUNC $func) )? )
            	{
            	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
            	    root_1 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(CALL, "CALL"), root_1);

            	    adaptor.AddChild(root_1, stream_name.NextNode());
            	    // ^( ARGS ( expr )* )
            	    {
            	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
            	    root_2 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(ARGS, "ARGS"), root_2);

            	    // Every collected argument tree becomes an ARGS child in order; with no
            	    // arguments ARGS stays a leaf.
            	    while ( stream_expr.HasNext )
            	    {
            	        adaptor.AddChild(root_2, stream_expr.NextTree());

            	    }
            	    stream_expr.Reset();

            	    adaptor.AddChild(root_1, root_2);
            	    }
            	    // ( ^( FUNC $func) )?
            	    if ( stream_func.HasNext )
            	    {
            	        // Runs only when the DOT func part was matched; otherwise the CALL node
            	        // has just the name and ARGS children.
            	        FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
            	        root_2 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(FUNC, "FUNC"), root_2);

            	        adaptor.AddChild(root_2, stream_func.NextNode());

            	        adaptor.AddChild(root_1, root_2);
            	    }
            	    stream_func.Reset();

            	    adaptor.AddChild(root_0, root_1);
            	}

            	retval.Tree = root_0;
            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            // After boundaries are set, the CALL node records currentScope, the scope in which the
            // call was written: the LocalScope inside a function body, the global scope at top
            // level. This step is on the success path only, so an error node gets no scope.
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

            ((FoxScriptAST)retval.Tree).Scope = currentScope;
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "expr"
    // FoxScript.g:277:0: expr : addexpr ( ( EQ | NEQ | LT | GT ) addexpr )? ;
    public FoxScriptParser.expr_return expr() // throws RecognitionException [1]
    {   
        FoxScriptParser.expr_return retval = new FoxScriptParser.expr_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set69 = null;
        FoxScriptParser.addexpr_return addexpr68 = default(FoxScriptParser.addexpr_return);

        FoxScriptParser.addexpr_return addexpr70 = default(FoxScriptParser.addexpr_return);


        try 
    	{
            // FoxScript.g:278:4: addexpr ( ( EQ | NEQ | LT | GT ) addexpr )?
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	PushFollow(FOLLOW_addexpr_in_expr1832);
            	addexpr68 = addexpr();
            	state._fsp--;
            	adaptor.AddChild(root_0, addexpr68.Tree);
            	// FoxScript.g:279:2: ( ( EQ | NEQ | LT | GT ) addexpr )?
            	int alt19 = 2;
            	int LA19_0 = input.LA(1);

            	// EQ..GT covers EQ, NEQ, LT and GT (25 to 28); the check relies on those four
            	// types being contiguous.
            	if ( ((LA19_0 >= EQ && LA19_0 <= GT)) )
            	{
            	    alt19 = 1;
            	}
            	switch (alt19) 
            	{
            	    case 1 :
            	        // FoxScript.g:279:4: ( EQ | NEQ | LT | GT ) addexpr
            	        {
            	        	set69=(IToken)input.LT(1);

            	        	set69 = (IToken)input.LT(1);
            	        	if ( (input.LA(1) >= EQ && input.LA(1) <= GT) ) 
            	        	{
            	        	    input.Consume();
            	        	    // BecomeRoot makes the operator the parent of the tree built so
            	        	    // far, so the left operand becomes its first child and the right
            	        	    // operand, added next, its second.
            	        	    root_0 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(set69), root_0);
            	        	    // Clearing errorRecovery after a successful match lets the next
            	        	    // error be reported again instead of being muted by an earlier
            	        	    // recovery.
            	        	    state.errorRecovery = false;
            	        	}
            	        	else 
            	        	{
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    throw mse;
            	        	}

            	        	PushFollow(FOLLOW_addexpr_in_expr1846);
            	        	addexpr70 = addexpr();
            	        	state._fsp--;
            	        	adaptor.AddChild(root_0, addexpr70.Tree);

            	        }
            	        break;

            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "addexpr"
    // FoxScript.g:282:0: addexpr : mulexpr ( ( ADD | SUB ) mulexpr )* ;
    public FoxScriptParser.addexpr_return addexpr() // throws RecognitionException [1]
    {   
        FoxScriptParser.addexpr_return retval = new FoxScriptParser.addexpr_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set72 = null;
        FoxScriptParser.mulexpr_return mulexpr71 = default(FoxScriptParser.mulexpr_return);

        FoxScriptParser.mulexpr_return mulexpr73 = default(FoxScriptParser.mulexpr_return);


        try 
    	{
            // FoxScript.g:283:4: mulexpr ( ( ADD | SUB ) mulexpr )*
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	PushFollow(FOLLOW_mulexpr_in_addexpr1875);
            	mulexpr71 = mulexpr();
            	state._fsp--;
            	adaptor.AddChild(root_0, mulexpr71.Tree);
            	// FoxScript.g:284:2: ( ( ADD | SUB ) mulexpr )*
            	while (true) 
            	{
            	    int alt20 = 2;
            	    int LA20_0 = input.LA(1);

            	    // ADD..SUB is 21 to 22; the loop continues while the next token is one of them
            	    // and leaves any other token to the caller.
            	    if ( ((LA20_0 >= ADD && LA20_0 <= SUB)) )
            	    {
            	        alt20 = 1;
            	    }

            	    if (alt20 != 1) break;

            	    // FoxScript.g:284:3: ( ADD | SUB ) mulexpr
            	    set72=(IToken)input.LT(1);

            	    set72 = (IToken)input.LT(1);
            	    if ( (input.LA(1) >= ADD && input.LA(1) <= SUB) ) 
            	    {
            	        input.Consume();
            	        root_0 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(set72), root_0);
            	        state.errorRecovery = false;
            	    }
            	    else 
            	    {
            	        MismatchedSetException mse = new MismatchedSetException(null,input);
            	        throw mse;
            	    }

            	    PushFollow(FOLLOW_mulexpr_in_addexpr1885);
            	    mulexpr73 = mulexpr();
            	    state._fsp--;
            	    adaptor.AddChild(root_0, mulexpr73.Tree);
            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "mulexpr"
    // FoxScript.g:287:0: mulexpr : atom ( ( MUL | DIV ) atom )* ;
    public FoxScriptParser.mulexpr_return mulexpr() // throws RecognitionException [1]
    {   
        FoxScriptParser.mulexpr_return retval = new FoxScriptParser.mulexpr_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set75 = null;
        FoxScriptParser.atom_return atom74 = default(FoxScriptParser.atom_return);

        FoxScriptParser.atom_return atom76 = default(FoxScriptParser.atom_return);


        try 
    	{
            // FoxScript.g:288:4: atom ( ( MUL | DIV ) atom )*
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	PushFollow(FOLLOW_atom_in_mulexpr1920);
            	atom74 = atom();
            	state._fsp--;
            	adaptor.AddChild(root_0, atom74.Tree);
            	// FoxScript.g:289:2: ( ( MUL | DIV ) atom )*
            	while (true) 
            	{
            	    int alt21 = 2;
            	    int LA21_0 = input.LA(1);

            	    // MUL..DIV is 23 to 24.
            	    if ( ((LA21_0 >= MUL && LA21_0 <= DIV)) )
            	    {
            	        alt21 = 1;
            	    }

            	    if (alt21 != 1) break;

            	    // FoxScript.g:289:3: ( MUL | DIV ) atom
            	    set75=(IToken)input.LT(1);

            	    set75 = (IToken)input.LT(1);
            	    if ( (input.LA(1) >= MUL && input.LA(1) <= DIV) ) 
            	    {
            	        input.Consume();
            	        root_0 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(set75), root_0);
            	        state.errorRecovery = false;
            	    }
            	    else 
            	    {
            	        MismatchedSetException mse = new MismatchedSetException(null,input);
            	        throw mse;
            	    }

            	    PushFollow(FOLLOW_atom_in_mulexpr1930);
            	    atom76 = atom();
            	    state._fsp--;
            	    adaptor.AddChild(root_0, atom76.Tree);
            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "atom"
    // FoxScript.g:293:0: atom : ( INTEGER | CHAR | FLOAT | BOOLEAN | STRING | HEXNUM | ESC_SEQ | NULL | qid | call | instance | '(' expr ')' -> expr );
    public FoxScriptParser.atom_return atom() // throws RecognitionException [1]
    {   
        FoxScriptParser.atom_return retval = new FoxScriptParser.atom_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken INTEGER77 = null;
        IToken CHAR78 = null;
        IToken FLOAT79 = null;
        IToken BOOLEAN80 = null;
        IToken STRING81 = null;
        IToken HEXNUM82 = null;
        IToken ESC_SEQ83 = null;
        IToken NULL84 = null;
        IToken char_literal87 = null;
        IToken char_literal89 = null;
        FoxScriptParser.qid_return qid85 = default(FoxScriptParser.qid_return);

        FoxScriptParser.call_return call86 = default(FoxScriptParser.call_return);

        FoxScriptParser.instance_return instance88 = default(FoxScriptParser.instance_return);

        FoxScriptParser.expr_return expr90 = default(FoxScriptParser.expr_return);


        FoxScriptAST INTEGER77_tree = null;
        FoxScriptAST CHAR78_tree = null;
        FoxScriptAST FLOAT79_tree = null;
        FoxScriptAST BOOLEAN80_tree = null;
        FoxScriptAST STRING81_tree = null;
        FoxScriptAST HEXNUM82_tree = null;
        FoxScriptAST ESC_SEQ83_tree = null;
        FoxScriptAST NULL84_tree = null;
        RewriteRuleTokenStream stream_87 = new RewriteRuleTokenStream(adaptor,"token 87");
        RewriteRuleTokenStream stream_85 = new RewriteRuleTokenStream(adaptor,"token 85");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        try 
    	{
    	int alt22 = 12;
    	// dfa22 picks among the twelve alternatives; literals differ in their first token, while
    	// an ID may start a plain or dotted name, an indexed element or a call, so the DFA looks
    	// past it before choosing qid (case 9) or call (case 10).
    	alt22 = dfa22.Predict(input);
    	switch (alt22) 
    	{
    	    case 1 :
    	        // FoxScript.g:294:2: INTEGER
    	        {
    	        	// Each literal branch wraps the matched token in a node under a nil root,
    	        	// which RulePostProcessing then unwraps to the leaf itself.
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	INTEGER77=(IToken)Match(input,INTEGER,FOLLOW_INTEGER_in_atom1974);
    	        	INTEGER77_tree = (FoxScriptAST)adaptor.Create(INTEGER77);
    	        	adaptor.AddChild(root_0, INTEGER77_tree);

    	        }
    	        break;
    	    case 2 :
    	        // FoxScript.g:296:4: CHAR
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	CHAR78=(IToken)Match(input,CHAR,FOLLOW_CHAR_in_atom1992);
    	        	CHAR78_tree = (FoxScriptAST)adaptor.Create(CHAR78);
    	        	adaptor.AddChild(root_0, CHAR78_tree);

    	        }
    	        break;
    	    case 3 :
    	        // FoxScript.g:298:4: FLOAT
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	FLOAT79=(IToken)Match(input,FLOAT,FOLLOW_FLOAT_in_atom2010);
    	        	FLOAT79_tree = (FoxScriptAST)adaptor.Create(FLOAT79);
    	        	adaptor.AddChild(root_0, FLOAT79_tree);

    	        }
    	        break;
    	    case 4 :
    	        // FoxScript.g:300:4: BOOLEAN
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	BOOLEAN80=(IToken)Match(input,BOOLEAN,FOLLOW_BOOLEAN_in_atom2022);
    	        	BOOLEAN80_tree = (FoxScriptAST)adaptor.Create(BOOLEAN80);
    	        	adaptor.AddChild(root_0, BOOLEAN80_tree);

    	        }
    	        break;
    	    case 5 :
    	        // FoxScript.g:302:4: STRING
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	STRING81=(IToken)Match(input,STRING,FOLLOW_STRING_in_atom2040);
    	        	STRING81_tree = (FoxScriptAST)adaptor.Create(STRING81);
    	        	adaptor.AddChild(root_0, STRING81_tree);

    	        }
    	        break;
    	    case 6 :
    	        // FoxScript.g:304:4: HEXNUM
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	HEXNUM82=(IToken)Match(input,HEXNUM,FOLLOW_HEXNUM_in_atom2052);
    	        	HEXNUM82_tree = (FoxScriptAST)adaptor.Create(HEXNUM82);
    	        	adaptor.AddChild(root_0, HEXNUM82_tree);

    	        }
    	        break;
    	    case 7 :
    	        // FoxScript.g:306:4: ESC_SEQ
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	ESC_SEQ83=(IToken)Match(input,ESC_SEQ,FOLLOW_ESC_SEQ_in_atom2072);
    	        	ESC_SEQ83_tree = (FoxScriptAST)adaptor.Create(ESC_SEQ83);
    	        	adaptor.AddChild(root_0, ESC_SEQ83_tree);

    	        }
    	        break;
    	    case 8 :
    	        // FoxScript.g:310:3: NULL
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	NULL84=(IToken)Match(input,NULL,FOLLOW_NULL_in_atom2084);
    	        	NULL84_tree = (FoxScriptAST)adaptor.Create(NULL84);
    	        	adaptor.AddChild(root_0, NULL84_tree);

    	        }
    	        break;
    	    case 9 :
    	        // FoxScript.g:312:3: qid
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	PushFollow(FOLLOW_qid_in_atom2102);
    	        	qid85 = qid();
    	        	state._fsp--;
    	        	adaptor.AddChild(root_0, qid85.Tree);

    	        }
    	        break;
    	    case 10 :
    	        // FoxScript.g:314:3: call
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	PushFollow(FOLLOW_call_in_atom2121);
    	        	call86 = call();
    	        	state._fsp--;
    	        	adaptor.AddChild(root_0, call86.Tree);

    	        }
    	        break;
    	    case 11 :
    	        // FoxScript.g:316:3: instance
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	PushFollow(FOLLOW_instance_in_atom2139);
    	        	instance88 = instance();
    	        	state._fsp--;
    	        	adaptor.AddChild(root_0, instance88.Tree);

    	        }
    	        break;
    	    case 12 :
    	        // FoxScript.g:318:5: '(' expr ')'
    	        {
    	        	// Parentheses: '(' and ')' are matched and dropped, and the rewrite returns
    	        	// only the inner expression.
    	        	char_literal87=(IToken)Match(input,85,FOLLOW_85_in_atom2157); 
    	        	stream_85.Add(char_literal87);

    	        	PushFollow(FOLLOW_expr_in_atom2159);
    	        	expr90 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr90.Tree);
    	        	char_literal89=(IToken)Match(input,87,FOLLOW_87_in_atom2161); 
    	        	stream_87.Add(char_literal89);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 319:6: -> expr
    	        	{
    	        	    adaptor.AddChild(root_0, stream_expr.NextTree());

    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;

    	}
    	retval.Stop = input.LT(-1);

    	retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "instance"
    // FoxScript.g:322:0: instance : ( NEW ID -> ^( NEW ID ) | NEW ARRAY -> ^( NEW ^( ARRAY ) ) | NEW DICTIONARY -> ^( NEW ^( DICTIONARY ) ) | NEW control -> ^( NEW ^( CONTROL control ) ) | NEW gui -> ^( NEW ^( GUI gui ) ) | NEW sys -> ^( NEW ^( MEAS sys ) ) );
    public FoxScriptParser.instance_return instance() // throws RecognitionException [1]
    {   
        FoxScriptParser.instance_return retval = new FoxScriptParser.instance_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken NEW91 = null;
        IToken ID92 = null;
        IToken NEW93 = null;
        IToken ARRAY94 = null;
        IToken NEW95 = null;
        IToken DICTIONARY96 = null;
        IToken NEW97 = null;
        IToken NEW99 = null;
        IToken NEW101 = null;
        FoxScriptParser.control_return control98 = default(FoxScriptParser.control_return);

        FoxScriptParser.gui_return gui100 = default(FoxScriptParser.gui_return);

        FoxScriptParser.sys_return sys102 = default(FoxScriptParser.sys_return);


        RewriteRuleTokenStream stream_NEW = new RewriteRuleTokenStream(adaptor,"token NEW");
        RewriteRuleTokenStream stream_DICTIONARY = new RewriteRuleTokenStream(adaptor,"token DICTIONARY");
        RewriteRuleTokenStream stream_ID = new RewriteRuleTokenStream(adaptor,"token ID");
        RewriteRuleTokenStream stream_ARRAY = new RewriteRuleTokenStream(adaptor,"token ARRAY");
        RewriteRuleSubtreeStream stream_control = new RewriteRuleSubtreeStream(adaptor,"rule control");
        RewriteRuleSubtreeStream stream_gui = new RewriteRuleSubtreeStream(adaptor,"rule gui");
        RewriteRuleSubtreeStream stream_sys = new RewriteRuleSubtreeStream(adaptor,"rule sys");
        try 
    	{
    	int alt23 = 6;
    	int LA23_0 = input.LA(1);

    	// Only NEW can start this rule; a token outside all six groups after NEW, or any first
    	// token other than NEW, throws NoViableAltException to the catch.
    	if ( (LA23_0 == NEW) )
    	{
    	    switch ( input.LA(2) ) 
    	    {
    	    case ID:
    	    	{
    	        alt23 = 1;
    	        }
    	        break;
    	    case ARRAY:
    	    	{
    	        alt23 = 2;
    	        }
    	        break;
    	    case DICTIONARY:
    	    	{
    	        alt23 = 3;
    	        }
    	        break;
    	    // These ten cases are the same set sys() accepts, as the gui and control cases below
    	    // mirror gui() and control(); a word added to one of those rules has to be added here
    	    // too, or NEW with that word is rejected before the sub-rule runs.
    	    case MEAS:
    	    case COMPLEX:
    	    case MODE:
    	    case MENU:
    	    case MATH:
    	    case CAL:
    	    case SCREEN:
    	    case IO:
    	    case USB:
    	    case SYS:
    	    	{
    	        alt23 = 6;
    	        }
    	        break;
    	    case DATETIME:
    	    case GRID:
    	    case FILELIST:
    	    case STRINGEDIT:
    	    case GRAPH:
    	    case METER:
    	    	{
    	        alt23 = 5;
    	        }
    	        break;
    	    case FORM:
    	    case BUTTON:
    	    case CHECKBOX:
    	    case COMBOBOX:
    	    case LABEL:
    	    case LISTBOX:
    	    case LISTVIEW:
    	    case NUMERICUPDOWN:
    	    case PANEL:
    	    case PICTUREBOX:
    	    case PROGRESSBAR:
    	    case RADIOBUTTON:
    	    case SPLITTER:
    	    case TABCONTROL:
    	    case TEXTBOX:
    	    case TRACKBAR:
    	    case TREEVIEW:
    	    	{
    	        alt23 = 4;
    	        }
    	        break;
    	    	default:
    	    	    NoViableAltException nvae_d23s1 =
    	    	        new NoViableAltException("", 23, 1, input);

    	    	    throw nvae_d23s1;
    	    }

    	}
    	else 
    	{
    	    NoViableAltException nvae_d23s0 =
    	        new NoViableAltException("", 23, 0, input);

    	    throw nvae_d23s0;
    	}
    	switch (alt23) 
    	{
    	    case 1 :
    	        // FoxScript.g:323:2: NEW ID
    	        {
    	        	// A named type keeps both tokens, NEW as root and the ID as its child: new
    	        	// Point gives ^(NEW Point).
    	        	NEW91=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2206); 
    	        	stream_NEW.Add(NEW91);

    	        	ID92=(IToken)Match(input,ID,FOLLOW_ID_in_instance2208); 
    	        	stream_ID.Add(ID92);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 323:54: -> ^( NEW ID )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    adaptor.AddChild(root_1, stream_ID.NextNode());

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 2 :
    	        // FoxScript.g:325:4: NEW ARRAY
    	        {
    	        	NEW93=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2240); 
    	        	stream_NEW.Add(NEW93);

    	        	ARRAY94=(IToken)Match(input,ARRAY,FOLLOW_ARRAY_in_instance2242); 
    	        	stream_ARRAY.Add(ARRAY94);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 325:64: -> ^( NEW ^( ARRAY ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    // ^( ARRAY )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    // The ARRAY token becomes a childless node under NEW; DICTIONARY below is
    	        	    // handled the same way.
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot(stream_ARRAY.NextNode(), root_2);

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 3 :
    	        // FoxScript.g:327:4: NEW DICTIONARY
    	        {
    	        	NEW95=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2274); 
    	        	stream_NEW.Add(NEW95);

    	        	DICTIONARY96=(IToken)Match(input,DICTIONARY,FOLLOW_DICTIONARY_in_instance2276); 
    	        	stream_DICTIONARY.Add(DICTIONARY96);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 327:70: -> ^( NEW ^( DICTIONARY ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    // ^( DICTIONARY )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot(stream_DICTIONARY.NextNode(), root_2);

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 4 :
    	        // FoxScript.g:329:4: NEW control
    	        {
    	        	NEW97=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2302); 
    	        	stream_NEW.Add(NEW97);

    	        	PushFollow(FOLLOW_control_in_instance2304);
    	        	control98 = control();
    	        	state._fsp--;
    	        	stream_control.Add(control98.Tree);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 331:2: -> ^( NEW ^( CONTROL control ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    // ^( CONTROL control )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    // CONTROL is a new imaginary node, distinct from the word matched in
    	        	    // control(), which becomes its only child; GUI and MEAS below follow the
    	        	    // same pattern.
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(CONTROL, "CONTROL"), root_2);

    	        	    adaptor.AddChild(root_2, stream_control.NextTree());

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 5 :
    	        // FoxScript.g:333:4: NEW gui
    	        {
    	        	NEW99=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2331); 
    	        	stream_NEW.Add(NEW99);

    	        	PushFollow(FOLLOW_gui_in_instance2333);
    	        	gui100 = gui();
    	        	state._fsp--;
    	        	stream_gui.Add(gui100.Tree);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 335:4: -> ^( NEW ^( GUI gui ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    // ^( GUI gui )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(GUI, "GUI"), root_2);

    	        	    adaptor.AddChild(root_2, stream_gui.NextTree());

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;
    	    case 6 :
    	        // FoxScript.g:337:3: NEW sys
    	        {
    	        	NEW101=(IToken)Match(input,NEW,FOLLOW_NEW_in_instance2361); 
    	        	stream_NEW.Add(NEW101);

    	        	PushFollow(FOLLOW_sys_in_instance2363);
    	        	sys102 = sys();
    	        	state._fsp--;
    	        	stream_sys.Add(sys102.Tree);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 339:4: -> ^( NEW ^( MEAS sys ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot(stream_NEW.NextNode(), root_1);

    	        	    // ^( MEAS sys )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(MEAS, "MEAS"), root_2);

    	        	    adaptor.AddChild(root_2, stream_sys.NextTree());

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;

    	}
    	retval.Stop = input.LT(-1);

    	retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
    	// After boundaries are set, the first child of the NEW root, the ID for a named type or
    	// else the ARRAY, DICTIONARY, CONTROL, GUI or MEAS node, records currentScope; the NEW
    	// node itself gets none, and error nodes get nothing.
    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);

    	((FoxScriptAST)(((FoxScriptAST)retval.Tree).GetChild(0))).Scope = currentScope;
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "control"
    // FoxScript.g:342:0: control : ( FORM | BUTTON | CHECKBOX | COMBOBOX | LABEL | LISTBOX | LISTVIEW | NUMERICUPDOWN | PANEL | PICTUREBOX | PROGRESSBAR | RADIOBUTTON | SPLITTER | TABCONTROL | TEXTBOX | TRACKBAR | TREEVIEW );
    public FoxScriptParser.control_return control() // throws RecognitionException [1]
    {   
        FoxScriptParser.control_return retval = new FoxScriptParser.control_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set104 = null;

        try 
    	{
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	set104 = (IToken)input.LT(1);
            	if ( (input.LA(1) >= FORM && input.LA(1) <= TREEVIEW) ) 
            	{
            	    // Consumes the word and adds a node for it under a nil root, which
            	    // RulePostProcessing then turns into the single leaf.
            	    input.Consume();
            	    adaptor.AddChild(root_0, (FoxScriptAST)adaptor.Create(set104));
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "gui"
    // FoxScript.g:359:0: gui : ( DATETIME | GRID | FILELIST | STRINGEDIT | GRAPH | METER );
    public FoxScriptParser.gui_return gui() // throws RecognitionException [1]
    {   
        FoxScriptParser.gui_return retval = new FoxScriptParser.gui_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set105 = null;

        try 
    	{
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	set105 = (IToken)input.LT(1);
            	if ( (input.LA(1) >= DATETIME && input.LA(1) <= METER) ) 
            	{
            	    input.Consume();
            	    adaptor.AddChild(root_0, (FoxScriptAST)adaptor.Create(set105));
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "sys"
    // FoxScript.g:368:0: sys : ( MEAS | COMPLEX | MODE | MENU | MATH | CAL | SCREEN | IO | USB | SYS );
    public FoxScriptParser.sys_return sys() // throws RecognitionException [1]
    {   
        FoxScriptParser.sys_return retval = new FoxScriptParser.sys_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken set106 = null;

        try 
    	{
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	set106 = (IToken)input.LT(1);
            	if ( (input.LA(1) >= MEAS && input.LA(1) <= COMPLEX) || (input.LA(1) >= MODE && input.LA(1) <= SCREEN) || (input.LA(1) >= IO && input.LA(1) <= SYS) ) 
            	{
            	    input.Consume();
            	    adaptor.AddChild(root_0, (FoxScriptAST)adaptor.Create(set106));
            	    state.errorRecovery = false;
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "qid"
    // FoxScript.g:381:0: qid : ( ID ( DOT ID )* | ID '[' expr ']' -> ^( ARRAY ^( ID expr ) ) );
    public FoxScriptParser.qid_return qid() // throws RecognitionException [1]
    {   
        FoxScriptParser.qid_return retval = new FoxScriptParser.qid_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken ID107 = null;
        IToken DOT108 = null;
        IToken ID109 = null;
        IToken ID110 = null;
        IToken char_literal111 = null;
        IToken char_literal113 = null;
        FoxScriptParser.expr_return expr112 = default(FoxScriptParser.expr_return);


        FoxScriptAST ID107_tree = null;
        FoxScriptAST DOT108_tree = null;
        FoxScriptAST ID109_tree = null;
        RewriteRuleTokenStream stream_92 = new RewriteRuleTokenStream(adaptor,"token 92");
        RewriteRuleTokenStream stream_91 = new RewriteRuleTokenStream(adaptor,"token 91");
        RewriteRuleTokenStream stream_ID = new RewriteRuleTokenStream(adaptor,"token ID");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor,"rule expr");
        try 
    	{
    	int alt25 = 2;
    	int LA25_0 = input.LA(1);

    	if ( (LA25_0 == ID) )
    	{
    	    int LA25_1 = input.LA(2);

    	    // '[' (91) right after the ID selects the indexed form.
    	    if ( (LA25_1 == 91) )
    	    {
    	        alt25 = 2;
    	    }
    	    else if ( (LA25_1 == ASSIGN || (LA25_1 >= ADD && LA25_1 <= GT) || LA25_1 == DOT || (LA25_1 >= 86 && LA25_1 <= 88) || LA25_1 == 92) )
    	    {
    	        // The plain or dotted form is chosen only for tokens that may follow a name:
    	        // ASSIGN, an operator from ADD to GT, DOT, ',' ')' ';' (86 to 88) or ']' (92); a
    	        // name followed by anything else, such as NL or '{', throws NoViableAltException.
    	        alt25 = 1;
    	    }
    	    else 
    	    {
    	        NoViableAltException nvae_d25s1 =
    	            new NoViableAltException("", 25, 1, input);

    	        throw nvae_d25s1;
    	    }
    	}
    	else 
    	{
    	    NoViableAltException nvae_d25s0 =
    	        new NoViableAltException("", 25, 0, input);

    	    throw nvae_d25s0;
    	}
    	switch (alt25) 
    	{
    	    case 1 :
    	        // FoxScript.g:382:2: ID ( DOT ID )*
    	        {
    	        	root_0 = (FoxScriptAST)adaptor.Nil();

    	        	ID107=(IToken)Match(input,ID,FOLLOW_ID_in_qid2663);
    	        	ID107_tree = (FoxScriptAST)adaptor.Create(ID107);
    	        	adaptor.AddChild(root_0, ID107_tree);
    	        	// FoxScript.g:382:5: ( DOT ID )*
    	        	while (true) 
    	        	{
    	        	    int alt24 = 2;
    	        	    int LA24_0 = input.LA(1);

    	        	    if ( (LA24_0 == DOT) )
    	        	    {
    	        	        alt24 = 1;
    	        	    }

    	        	    if (alt24 != 1) break;

    	        	    // FoxScript.g:382:6: DOT ID
    	        	    DOT108=(IToken)Match(input,DOT,FOLLOW_DOT_in_qid2666);
    	        	    DOT108_tree = (FoxScriptAST)adaptor.Create(DOT108);
    	        	    // Each DOT becomes root over the path so far and the following ID its
    	        	    // right child, which produces the left-nested shape.
    	        	    root_0 = (FoxScriptAST)adaptor.BecomeRoot(DOT108_tree, root_0);

    	        	    ID109=(IToken)Match(input,ID,FOLLOW_ID_in_qid2669);
    	        	    ID109_tree = (FoxScriptAST)adaptor.Create(ID109);
    	        	    adaptor.AddChild(root_0, ID109_tree);
    	        	}

    	        }
    	        break;
    	    case 2 :
    	        // FoxScript.g:384:4: ID '[' expr ']'
    	        {
    	        	ID110=(IToken)Match(input,ID,FOLLOW_ID_in_qid2679); 
    	        	stream_ID.Add(ID110);

    	        	char_literal111=(IToken)Match(input,91,FOLLOW_91_in_qid2681); 
    	        	stream_91.Add(char_literal111);

    	        	PushFollow(FOLLOW_expr_in_qid2683);
    	        	expr112 = expr();
    	        	state._fsp--;
    	        	stream_expr.Add(expr112.Tree);
    	        	char_literal113=(IToken)Match(input,92,FOLLOW_92_in_qid2685); 
    	        	stream_92.Add(char_literal113);


    	        	// AST REWRITE
    	        	retval.Tree = root_0;
    	        	RewriteRuleSubtreeStream stream_retval=new RewriteRuleSubtreeStream(adaptor, "rule retval", retval!=null ? (FoxScriptAST)retval.Tree : null);

    	        	root_0 = (FoxScriptAST)adaptor.Nil();
    	        	// 385:4: -> ^( ARRAY ^( ID expr ) )
    	        	{
    	        	    FoxScriptAST root_1 = (FoxScriptAST)adaptor.Nil();
    	        	    // This ARRAY is an imaginary node, separate from the ARRAY token used
    	        	    // after NEW; the ID token becomes the parent of the index expression.
    	        	    root_1 = (FoxScriptAST)adaptor.BecomeRoot((FoxScriptAST)adaptor.Create(ARRAY, "ARRAY"), root_1);

    	        	    // ^( ID expr )
    	        	    {
    	        	    FoxScriptAST root_2 = (FoxScriptAST)adaptor.Nil();
    	        	    root_2 = (FoxScriptAST)adaptor.BecomeRoot(stream_ID.NextNode(), root_2);

    	        	    adaptor.AddChild(root_2, stream_expr.NextTree());

    	        	    adaptor.AddChild(root_1, root_2);
    	        	    }

    	        	    adaptor.AddChild(root_0, root_1);
    	        	}

    	        	retval.Tree = root_0;
    	        }
    	        break;

    	}
    	retval.Stop = input.LT(-1);

    	retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
    	adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    // $ANTLR start "vardef"
    // FoxScript.g:393:0: vardef : ID ;
    public FoxScriptParser.vardef_return vardef() // throws RecognitionException [1]
    {   
        FoxScriptParser.vardef_return retval = new FoxScriptParser.vardef_return();
        retval.Start = input.LT(1);
        FoxScriptAST root_0 = null;

        IToken ID114 = null;
        FoxScriptAST ID114_tree = null;

        try 
    	{
            // FoxScript.g:394:4: ID
            {
            	root_0 = (FoxScriptAST)adaptor.Nil();

            	ID114=(IToken)Match(input,ID,FOLLOW_ID_in_vardef2718);
            	ID114_tree = (FoxScriptAST)adaptor.Create(ID114);
            	adaptor.AddChild(root_0, ID114_tree);

            	((FoxScriptAST)ID114_tree).Scope = currentScope;
            	// Define runs on whichever scope is current: the FunctionSymbol for a parameter,
            	// the StructSymbol for a field.
            	VariableSymbol id = new VariableSymbol((ID114 != null ? ID114.Text : null));
            	currentScope.Define(id);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (FoxScriptAST)(adaptor.RulePostProcessing(root_0));
            adaptor.SetTokenBoundaries(retval.Tree, (IToken) retval.Start, (IToken) retval.Stop);
        }
        catch (RecognitionException re) 
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	    retval.Tree = (FoxScriptAST)adaptor.ErrorNode(input, (IToken) retval.Start, input.LT(-1), re);
        }
        return retval;

    }


    #region Rule return scopes

    /// <summary>
    /// Result of program(): the BLOCK of top-level statements, or an error node. Every result class
    /// below has the same casting setter, so only FoxScriptAST values or null can be stored;
    /// anything else throws InvalidCastException.
    /// </summary>
    public class program_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Result of functionDefinition(); on success Tree is null, because the body is kept on the
    /// FunctionSymbol.
    /// </summary>
    public class functionDefinition_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds an ASSIGN, RETURN, PRINT, IF, WHILE or CALL subtree, null for a blank line, or an
    /// error node.
    /// </summary>
    public class statement_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Tree is null on success; the struct exists only as a StructSymbol.
    /// </summary>
    public class structDefinition_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a BLOCK node whose children are the block's statement trees, possibly none.
    /// </summary>
    public class slist_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a CALL node with the callee name, an ARGS node and an optional FUNC node, with its
    /// Scope set on success.
    /// </summary>
    public class call_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds the comparison tree, or the additive tree alone when no comparison follows.
    /// </summary>
    public class expr_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a left-nested ADD/SUB tree, or the single mulexpr tree when no operator follows.
    /// </summary>
    public class addexpr_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a left-nested MUL/DIV tree, or the single atom tree when no operator follows.
    /// </summary>
    public class mulexpr_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a literal leaf, a qid, CALL or NEW subtree, or the inner tree of a parenthesised
    /// expression.
    /// </summary>
    public class atom_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds a NEW root whose first child carries the scope.
    /// </summary>
    public class instance_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds the single matched control word as a leaf.
    /// </summary>
    public class control_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds the single matched gui word as a leaf.
    /// </summary>
    public class gui_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds the single matched sys word as a leaf, before instance wraps it in MEAS.
    /// </summary>
    public class sys_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds an ID leaf, a DOT tree or an ARRAY tree.
    /// </summary>
    public class qid_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    /// <summary>
    /// Holds the declared ID leaf, whose Scope is set to the scope the symbol was defined in.
    /// </summary>
    public class vardef_return : ParserRuleReturnScope<IToken>
    {
        private FoxScriptAST tree;
        public object Tree
        {
        	get { return tree; }
        	set { tree = (FoxScriptAST) value; }
        }
    }

    #endregion


	#region DFA
	/// <summary>
	/// Prediction automata for the statement (decision 6) and atom (decision 22) choices; they must
	/// exist before either rule runs, which is why every constructor calls InitializeCyclicDFAs.
	/// </summary>
	protected DFA6 dfa6;
	protected DFA22 dfa22;
	/// <summary>
	/// Creates one DFA for each decision whose branches need more than the fixed lookahead tests
	/// written out in the rules.
	/// </summary>
	private void InitializeCyclicDFAs()
	{
	    this.dfa6 = new DFA6(this);
	    this.dfa22 = new DFA22(this);
	}

    /// <summary>
    /// Encoded tables for decision 6, unpacked by the static fields below; they are tied to the
    /// current token numbering and to the order of statement's alternatives, so renumbering tokens
    /// invalidates them.
    /// </summary>
    const string DFA6_eotS =
        "\x0B\uffff";
    const string DFA6_eofS =
        "\x0B\uffff";
    const string DFA6_minS =
        "\x01\x0E\x01\x10\x06\uffff\x01\x44\x01\uffff\x01\x10";
    const string DFA6_maxS =
        "\x01\x45\x01\x5B\x06\uffff\x01\x44\x01\uffff\x01\x55";
    const string DFA6_acceptS =
        "\x02\uffff\x01\x02\x01\x03\x01\x04\x01\x05\x01\x07\x01\x01\x01\uffff\x01\x06\x01\uffff";
    const string DFA6_specialS =
        "\x0B\uffff}>";

    /// <summary>
    /// One encoded transition row per DFA state, unpacked into DFA6_transition.
    /// </summary>
    static readonly string[] DFA6_transitionS = {
            "\x01\x04\x02\uffff\x01\x03\x01\x05\x01\x02\x30\uffff\x01\x01\x01\x06",
            "\x01\x07\x0D\uffff\x01\x08\x36\uffff\x01\x09\x05\uffff\x01\x07",
            "",
            "",
            "",
            "",
            "",
            "",
            "\x01\x0A",
            "",
            "\x01\x07\x0D\uffff\x01\x07\x36\uffff\x01\x09"
    };

    /// <summary>
    /// Static, so the unpacking happens once when the class is initialized and every parser
    /// instance shares the resulting arrays.
    /// </summary>
    static readonly short[] DFA6_eot = DFA.UnpackEncodedString(DFA6_eotS);
    static readonly short[] DFA6_eof = DFA.UnpackEncodedString(DFA6_eofS);
    static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
    static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
    static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
    static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
    static readonly short[][] DFA6_transition = System.Array.ConvertAll(DFA6_transitionS, DFA.UnpackEncodedString);

    /// <summary>
    /// Binds the decision-6 tables into the runtime DFA, whose Predict walks them over upcoming
    /// tokens and returns the alternative number 1 to 7 used by statement()'s switch.
    /// </summary>
    protected class DFA6 : DFA
    {
        public DFA6(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            // The decision number must match the decision the tables were built for; it is also
            // carried into NoViableAltException when prediction fails.
            this.decisionNumber = 6;
            this.eot = DFA6_eot;
            this.eof = DFA6_eof;
            this.min = DFA6_min;
            this.max = DFA6_max;
            this.accept = DFA6_accept;
            this.special = DFA6_special;
            this.transition = DFA6_transition;

        }

        /// <summary>
        /// Text of the decision, included in error reports when no alternative fits the input.
        /// </summary>
        override public string Description
        {
            get { return "197:1: statement : ( qid ASSIGN expr ';' NL -> ^( ASSIGN qid expr ) | RETURN expr ';' NL -> ^( RETURN expr ) | PRINT expr ';' NL -> ^( PRINT expr ) | IF '(' expr ')' c= slist ( ( NL )? ELSE el= slist )? -> ^( IF expr $c ( $el)? ) | WHILE '(' expr ')' slist -> ^( WHILE expr slist ) | call ';' NL -> call | NL ->);"; }
        }

    }


    /// <summary>
    /// Encoded tables for decision 22, the atom choice, unpacked the same way as those for decision
    /// 6.
    /// </summary>
    const string DFA22_eotS =
        "\x10\uffff";
    const string DFA22_eofS =
        "\x10\uffff";
    const string DFA22_minS =
        "\x01\x1F\x08\uffff\x01\x15\x03\uffff\x01\x44\x01\uffff\x01\x15";
    const string DFA22_maxS =
        "\x01\x55\x08\uffff\x01\x5C\x03\uffff\x01\x44\x01\uffff\x01\x5C";
    const string DFA22_acceptS =
        "\x01\uffff\x01\x01\x01\x02\x01\x03\x01\x04\x01\x05\x01\x06\x01\x07\x01\x08\x01\uffff\x01\x0B\x01\x0C\x01\x09\x01\uffff\x01\x0A\x01\uffff";
    const string DFA22_specialS =
        "\x10\uffff}>";

    static readonly string[] DFA22_transitionS = {
            "\x01\x0A\x01\uffff\x01\x08\x22\uffff\x01\x09\x01\uffff\x01\x01\x01\x02\x01\x03\x01\x04\x01\x05\x01\x06\x01\x07\x08\uffff\x01\x0B",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "\x08\x0C\x01\uffff\x01\x0D\x36\uffff\x01\x0E\x03\x0C\x02\uffff\x02\x0C",
            "",
            "",
            "",
            "\x01\x0F",
            "",
            "\x08\x0C\x01\uffff\x01\x0C\x36\uffff\x01\x0E\x03\x0C\x03\uffff\x01\x0C"
    };

    static readonly short[] DFA22_eot = DFA.UnpackEncodedString(DFA22_eotS);
    static readonly short[] DFA22_eof = DFA.UnpackEncodedString(DFA22_eofS);
    static readonly char[] DFA22_min = DFA.UnpackEncodedStringToUnsignedChars(DFA22_minS);
    static readonly char[] DFA22_max = DFA.UnpackEncodedStringToUnsignedChars(DFA22_maxS);
    static readonly short[] DFA22_accept = DFA.UnpackEncodedString(DFA22_acceptS);
    static readonly short[] DFA22_special = DFA.UnpackEncodedString(DFA22_specialS);
    static readonly short[][] DFA22_transition = System.Array.ConvertAll(DFA22_transitionS, DFA.UnpackEncodedString);

    /// <summary>
    /// Same as DFA6 but for atom(), returning an alternative from 1 to 12 for its switch.
    /// </summary>
    protected class DFA22 : DFA
    {
        public DFA22(BaseRecognizer recognizer)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 22;
            this.eot = DFA22_eot;
            this.eof = DFA22_eof;
            this.min = DFA22_min;
            this.max = DFA22_max;
            this.accept = DFA22_accept;
            this.special = DFA22_special;
            this.transition = DFA22_transition;

        }

        override public string Description
        {
            get { return "267:1: atom : ( INTEGER | CHAR | FLOAT | BOOLEAN | STRING | HEXNUM | ESC_SEQ | NULL | qid | call | instance | '(' expr ')' -> expr );"; }
        }

    }

	#endregion


    #region Follow sets

    /// <summary>
    /// Follow sets: each BitSet holds the token types that may come right after one grammar element
    /// at one place in a rule, named FOLLOW_element_in_rule plus a position number. Match and
    /// PushFollow hand them to the runtime, which uses them to decide how many tokens to skip
    /// during recovery; they depend on token numbering and must change with it.
    /// </summary>
    public static readonly BitSet FOLLOW_functionDefinition_in_program1045 = new BitSet(new ulong[]{0x00000000201E4000UL,0x0000000000000030UL});
    public static readonly BitSet FOLLOW_structDefinition_in_program1049 = new BitSet(new ulong[]{0x00000000201E4000UL,0x0000000000000030UL});
    public static readonly BitSet FOLLOW_statement_in_program1053 = new BitSet(new ulong[]{0x00000000201E4000UL,0x0000000000000030UL});
    public static readonly BitSet FOLLOW_EOF_in_program1058 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_DEF_in_functionDefinition1114 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_ID_in_functionDefinition1116 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000200000UL});
    public static readonly BitSet FOLLOW_85_in_functionDefinition1137 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000800010UL});
    public static readonly BitSet FOLLOW_vardef_in_functionDefinition1140 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000C00000UL});
    public static readonly BitSet FOLLOW_86_in_functionDefinition1143 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_vardef_in_functionDefinition1145 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000C00000UL});
    public static readonly BitSet FOLLOW_87_in_functionDefinition1152 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000020UL});
    public static readonly BitSet FOLLOW_slist_in_functionDefinition1159 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_qid_in_statement1200 = new BitSet(new ulong[]{0x0000000000010000UL});
    public static readonly BitSet FOLLOW_ASSIGN_in_statement1202 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_statement1204 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000001000000UL});
    public static readonly BitSet FOLLOW_88_in_statement1206 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_statement1208 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_RETURN_in_statement1256 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_statement1258 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000001000000UL});
    public static readonly BitSet FOLLOW_88_in_statement1260 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_statement1262 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_PRINT_in_statement1311 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_statement1313 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000001000000UL});
    public static readonly BitSet FOLLOW_88_in_statement1315 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_statement1317 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_IF_in_statement1368 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000200000UL});
    public static readonly BitSet FOLLOW_85_in_statement1370 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_statement1372 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000800000UL});
    public static readonly BitSet FOLLOW_87_in_statement1374 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000020UL});
    public static readonly BitSet FOLLOW_slist_in_statement1378 = new BitSet(new ulong[]{0x0000000000008002UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_statement1381 = new BitSet(new ulong[]{0x0000000000008000UL});
    public static readonly BitSet FOLLOW_ELSE_in_statement1384 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000020UL});
    public static readonly BitSet FOLLOW_slist_in_statement1389 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_WHILE_in_statement1426 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000200000UL});
    public static readonly BitSet FOLLOW_85_in_statement1428 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_statement1430 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000800000UL});
    public static readonly BitSet FOLLOW_87_in_statement1432 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000020UL});
    public static readonly BitSet FOLLOW_slist_in_statement1434 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_call_in_statement1485 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000001000000UL});
    public static readonly BitSet FOLLOW_88_in_statement1486 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_statement1488 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NL_in_statement1543 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_STRUCT_in_structDefinition1607 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_ID_in_structDefinition1611 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000020UL});
    public static readonly BitSet FOLLOW_NL_in_structDefinition1613 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000000UL});
    public static readonly BitSet FOLLOW_89_in_structDefinition1616 = new BitSet(new ulong[]{0x0000000000100000UL,0x0000000000000030UL});
    public static readonly BitSet FOLLOW_NL_in_structDefinition1618 = new BitSet(new ulong[]{0x0000000000100000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_vardef_in_structDefinition1627 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000400020UL});
    public static readonly BitSet FOLLOW_functionDefinition_in_structDefinition1629 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000400020UL});
    public static readonly BitSet FOLLOW_86_in_structDefinition1633 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_structDefinition1635 = new BitSet(new ulong[]{0x0000000000100000UL,0x0000000000000030UL});
    public static readonly BitSet FOLLOW_vardef_in_structDefinition1639 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000400020UL});
    public static readonly BitSet FOLLOW_functionDefinition_in_structDefinition1641 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000400020UL});
    public static readonly BitSet FOLLOW_NL_in_structDefinition1646 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000004000020UL});
    public static readonly BitSet FOLLOW_90_in_structDefinition1649 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000020UL});
    public static readonly BitSet FOLLOW_NL_in_structDefinition1651 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NL_in_slist1688 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000002000000UL});
    public static readonly BitSet FOLLOW_89_in_slist1691 = new BitSet(new ulong[]{0x00000000201E4000UL,0x0000000004000030UL});
    public static readonly BitSet FOLLOW_statement_in_slist1693 = new BitSet(new ulong[]{0x00000000201E4000UL,0x0000000004000030UL});
    public static readonly BitSet FOLLOW_90_in_slist1696 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_ID_in_call1753 = new BitSet(new ulong[]{0x0000000040000000UL,0x0000000000200000UL});
    public static readonly BitSet FOLLOW_DOT_in_call1756 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_ID_in_call1760 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000200000UL});
    public static readonly BitSet FOLLOW_85_in_call1764 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000A01FD0UL});
    public static readonly BitSet FOLLOW_expr_in_call1767 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000C00000UL});
    public static readonly BitSet FOLLOW_86_in_call1770 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_call1772 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000C00000UL});
    public static readonly BitSet FOLLOW_87_in_call1779 = new BitSet(new ulong[]{0x0000000000000002UL});
    /// <summary>
    /// The expression follow sets govern recovery inside the operator loops of expr, addexpr and
    /// mulexpr, where a missing operand after an operator is resynchronised.
    /// </summary>
    public static readonly BitSet FOLLOW_addexpr_in_expr1832 = new BitSet(new ulong[]{0x000000001E000002UL});
    public static readonly BitSet FOLLOW_set_in_expr1835 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_addexpr_in_expr1846 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_mulexpr_in_addexpr1875 = new BitSet(new ulong[]{0x0000000000600002UL});
    public static readonly BitSet FOLLOW_set_in_addexpr1878 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_mulexpr_in_addexpr1885 = new BitSet(new ulong[]{0x0000000000600002UL});
    public static readonly BitSet FOLLOW_atom_in_mulexpr1920 = new BitSet(new ulong[]{0x0000000001800002UL});
    public static readonly BitSet FOLLOW_set_in_mulexpr1923 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_atom_in_mulexpr1930 = new BitSet(new ulong[]{0x0000000001800002UL});
    public static readonly BitSet FOLLOW_INTEGER_in_atom1974 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_CHAR_in_atom1992 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_FLOAT_in_atom2010 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_BOOLEAN_in_atom2022 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_STRING_in_atom2040 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_HEXNUM_in_atom2052 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_ESC_SEQ_in_atom2072 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NULL_in_atom2084 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_qid_in_atom2102 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_call_in_atom2121 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_instance_in_atom2139 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_85_in_atom2157 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_atom2159 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000800000UL});
    public static readonly BitSet FOLLOW_87_in_atom2161 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2206 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_ID_in_instance2208 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2240 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000004UL});
    public static readonly BitSet FOLLOW_ARRAY_in_instance2242 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2274 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000008UL});
    public static readonly BitSet FOLLOW_DICTIONARY_in_instance2276 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2302 = new BitSet(new ulong[]{0x0007FFFC00000000UL});
    public static readonly BitSet FOLLOW_control_in_instance2304 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2331 = new BitSet(new ulong[]{0x01F8000000000000UL});
    public static readonly BitSet FOLLOW_gui_in_instance2333 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_NEW_in_instance2361 = new BitSet(new ulong[]{0xBE00000000003000UL,0x0000000000000003UL});
    public static readonly BitSet FOLLOW_sys_in_instance2363 = new BitSet(new ulong[]{0x0000000000000002UL});
    /// <summary>
    /// The set_in_control, set_in_gui and set_in_sys entries name the single-word positions of
    /// those three rules.
    /// </summary>
    public static readonly BitSet FOLLOW_set_in_control0 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_set_in_gui0 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_set_in_sys0 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_ID_in_qid2663 = new BitSet(new ulong[]{0x0000000040000002UL});
    public static readonly BitSet FOLLOW_DOT_in_qid2666 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000000000010UL});
    public static readonly BitSet FOLLOW_ID_in_qid2669 = new BitSet(new ulong[]{0x0000000040000002UL});
    public static readonly BitSet FOLLOW_ID_in_qid2679 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000008000000UL});
    public static readonly BitSet FOLLOW_91_in_qid2681 = new BitSet(new ulong[]{0x0000000280000000UL,0x0000000000201FD0UL});
    public static readonly BitSet FOLLOW_expr_in_qid2683 = new BitSet(new ulong[]{0x0000000000000000UL,0x0000000010000000UL});
    public static readonly BitSet FOLLOW_92_in_qid2685 = new BitSet(new ulong[]{0x0000000000000002UL});
    public static readonly BitSet FOLLOW_ID_in_vardef2718 = new BitSet(new ulong[]{0x0000000000000002UL});

    #endregion


}
}
