/*
 * Splits script source text into one typed token per call: keywords, operators, punctuation,
 * literals, identifiers, comments, whitespace and line breaks. The base Lexer calls mTokens for
 * each token; mTokens asks the dfa24 predictor which of 76 alternatives starts at the current
 * character, then runs the matching m-method, which consumes characters and writes the token type
 * and channel into the shared state object. The helpers mSIGN, mEXPONENT, mHEX_DIGIT, mOCTAL_ESC
 * and mUNICODE_ESC only consume characters and never set a type, so other rules can call them as
 * parts of larger tokens. Every constructor builds dfa10 and dfa24 through InitializeCyclicDFAs.
 * Interp must be assigned before the first error is reported, because both error hooks send their
 * text through its listener.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

    using Antlr.Runtime;

namespace  FoxScript 
{

/// <summary>
/// FoxScriptLexer derives from the ANTLR runtime Lexer, which supplies input, state, Match,
/// MatchRange, MatchAny, Recover and the per-token loop. This class adds one method per token rule
/// and sends error text to the interpreter's listener instead of the runtime's default output.
/// </summary>
public class FoxScriptLexer : Lexer
{
    /// <summary>
    /// Token type numbers, one of which is stored in state.type when a rule finishes. A parser that
    /// reads these tokens compares against the same numbers, so changing a value here without
    /// changing the parser makes the two disagree about every token of that kind.
    /// </summary>
    public const int SIGN = 77;
    public const int COMBOBOX = 37;
    public const int MEAS = 12;
    public const int LT = 27;
    public const int EXPONENT = 79;
    public const int WHILE = 18;
    public const int GRAPH = 55;
    public const int SCREEN = 61;
    public const int OCTAL_ESC = 84;
    public const int NEW = 31;
    public const int CHAR = 71;
    public const int BUTTON = 35;
    public const int COMPLEX = 13;
    public const int SPLITTER = 46;
    public const int SYS = 65;
    public const int TRACKBAR = 49;
    /// <summary>
    /// The runtime uses -1 for end of input, the value LA returns once the stream is exhausted, so
    /// no character range in the rules below can ever match it.
    /// </summary>
    public const int EOF = -1;
    public const int MATH = 59;
    /// <summary>
    /// The T__ numbers belong to single-character punctuation: mT__85 through mT__92 match '(',
    /// ',', ')', ';', '{', '}', '[' and ']' in that order.
    /// </summary>
    public const int T__91 = 91;
    public const int T__92 = 92;
    public const int DICTIONARY = 67;
    public const int T__90 = 90;
    public const int RADIOBUTTON = 45;
    public const int RETURN = 19;
    public const int ARGS = 4;
    public const int LISTVIEW = 40;
    public const int NL = 69;
    public const int EQ = 25;
    public const int COMMENT = 80;
    public const int TREEVIEW = 50;
    public const int ARRAY = 66;
    public const int TEXTBOX = 48;
    public const int CONTROL = 62;
    public const int TABCONTROL = 47;
    public const int GRID = 52;
    public const int NULL = 33;
    public const int CHECKBOX = 36;
    public const int ELSE = 15;
    public const int FILELIST = 53;
    public const int PICTUREBOX = 43;
    public const int INT = 78;
    public const int DELETE = 32;
    public const int T__85 = 85;
    public const int MUL = 23;
    public const int T__87 = 87;
    public const int T__86 = 86;
    public const int T__89 = 89;
    public const int T__88 = 88;
    public const int WS = 81;
    public const int FUNC = 9;
    public const int GUI = 11;
    public const int GT = 28;
    public const int CALL = 7;
    public const int METER = 56;
    public const int USB = 64;
    public const int PARMS = 8;
    public const int CAL = 60;
    public const int DEF = 20;
    public const int PROGRESSBAR = 44;
    public const int SUB = 22;
    public const int OBJCALL = 10;
    public const int FLOAT = 72;
    public const int ID = 68;
    public const int IF = 14;
    public const int BOOLEAN = 73;
    public const int ESC_SEQ = 76;
    public const int IO = 63;
    public const int FORM = 34;
    public const int DOT = 30;
    public const int MODE = 57;
    public const int ADD = 21;
    public const int INTEGER = 70;
    public const int DATETIME = 51;
    public const int UNICODE_ESC = 83;
    public const int HEX_DIGIT = 82;
    public const int STRUCT = 29;
    public const int NUMERICUPDOWN = 41;
    public const int FIELDS = 5;
    public const int PRINT = 17;
    public const int PANEL = 42;
    public const int NEQ = 26;
    public const int STRINGEDIT = 54;
    public const int LABEL = 38;
    public const int LISTBOX = 39;
    public const int BLOCK = 6;
    public const int ASSIGN = 16;
    public const int MENU = 58;
    public const int HEXNUM = 75;
    public const int DIV = 24;
    public const int STRING = 74;

    /// <summary>
    /// Interpreter whose listener receives every lexer error. Both error overrides dereference
    /// Interp.listener without a check, so this must be set after construction and before the first
    /// token is requested.
    /// </summary>
    public Interpreter Interp
    {
    	get;
    	set;
    }
    /// <summary>
    /// Replaces the runtime's default error printing: the standard message for the exception is
    /// built from tokenNames and passed to the listener, tagged with the line the exception
    /// recorded.
    /// </summary>
    public override void DisplayRecognitionError (string[] tokenNames,	RecognitionException e)
    {
    	GetErrorHeader(e);
    	// GetErrorMessage turns the exception, such as a mismatched character or no viable
    	// alternative, into readable text, using tokenNames to name the expected token types.
    	string errMssg = GetErrorMessage(e, tokenNames);
    	// The "lexer:" prefix marks the text as coming from this scanner, and e.Line is the input
    	// line where matching failed, so the listener can point at the source.
    	Interp.listener.Error("lexer:" + errMssg, e.Line);
    }
    /// <summary>
    /// Receives messages the runtime emits directly; unlike DisplayRecognitionError it has no
    /// exception, so it reports the text without a line number.
    /// </summary>
    public override void EmitErrorMessage(string msg)
    {
    	// Uses the same "lexer:" prefix as DisplayRecognitionError so both kinds of message look
    	// alike to the listener.
    	Interp.listener.Error("lexer:" + msg);
    }

    /// <summary>
    /// Parameterless constructor: it builds the predictors but attaches no input, so a char stream
    /// has to be supplied before any token is read.
    /// </summary>
    public FoxScriptLexer() 
    {
		// Needed even without input, since mTokens calls dfa24.Predict on every token and would
		// otherwise hit a null field.
		InitializeCyclicDFAs();
    }
    /// <summary>
    /// Convenience constructor that chains to the two-argument form with no shared state object;
    /// the DFAs are built there.
    /// </summary>
    public FoxScriptLexer(ICharStream input)
		: this(input, null) {
    }
    /// <summary>
    /// The state object carries the type, channel and position of the token being built; each rule
    /// writes state.type and state.channel as its last step.
    /// </summary>
    public FoxScriptLexer(ICharStream input, RecognizerSharedState state)
		: base(input, state) {
		// Builds dfa10 and dfa24 after the base constructor has stored input and state; mTokens
		// and mFLOAT call Predict on them, so no lexing may happen before this line.
		InitializeCyclicDFAs(); 

    }
    
    /// <summary>
    /// Returns a fixed path string naming the grammar file these rules correspond to; nothing else
    /// in this class reads it.
    /// </summary>
    public override string GrammarFileName
    {
    	get { return "C:\\tfworkspaces\\Explorer\\Projects\\Magellan\\src\\projects\\MIB\\FoxScript\\Grammar\\FoxScript.g"; }
    }

    // $ANTLR start "IF"
    public void mIF() // throws RecognitionException [2]
    {
    		// Each token rule keeps its type and channel in locals and writes them into state only
    		// after all its characters matched, so a nested rule that set its own type, such as
    		// mINTEGER inside mINT, is overwritten by the caller's value.
    		int _type = IF;
    		int _channel = DefaultTokenChannel;
    	
        // The finally block is empty, so any RecognitionException thrown by Match reaches mTokens
        // and then the base lexer's error handling unchanged.
        try 
    	{
            {
            	// Match with a string consumes characters one by one and throws at the first one
            	// that differs. It does not look at what follows, so whether "iffy" becomes IF
            	// then ID or one ID is settled by dfa24 before this runs.
            	Match("if"); 


            }

            // Writing the type is what makes the base lexer emit the consumed text as an IF token.
            state.type = _type;
            // DefaultTokenChannel puts the token where a parser reads it; only COMMENT and WS
            // switch to another channel.
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "IF"

    // $ANTLR start "ELSE"
    public void mELSE() // throws RecognitionException [2]
    {
    		// Same pattern as mIF: type ELSE on the default channel, written to state after the
    		// text matched.
    		int _type = ELSE;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Case sensitive like every keyword here, so "Else" or "ELSE" never produce this
            	// token.
            	Match("else"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ELSE"

    // $ANTLR start "ASSIGN"
    public void mASSIGN() // throws RecognitionException [2]
    {
    		int _type = ASSIGN;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// A single '=' is ASSIGN while "==" is the separate EQ rule; dfa24 uses the
            	// following character to choose, so the pair in "a==b" is not read as two ASSIGN
            	// tokens by this rule alone.
            	Match('='); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ASSIGN"

    // $ANTLR start "PRINT"
    public void mPRINT() // throws RecognitionException [2]
    {
    		int _type = PRINT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The lowercase keyword print; anything printed follows as separate tokens matched
            	// by their own rules.
            	Match("print"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "PRINT"

    // $ANTLR start "WHILE"
    public void mWHILE() // throws RecognitionException [2]
    {
    		int _type = WHILE;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Five characters, case sensitive; an identifier like "whiles" is distinguished
            	// from the keyword by dfa24, not here.
            	Match("while"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "WHILE"

    // $ANTLR start "RETURN"
    public void mRETURN() // throws RecognitionException [2]
    {
    		int _type = RETURN;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Lowercase return, six characters; Match throws at the first differing character
            	// if dfa24 sent input here that does not spell it.
            	Match("return"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "RETURN"

    // $ANTLR start "DEF"
    public void mDEF() // throws RecognitionException [2]
    {
    		int _type = DEF;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The keyword def, three lowercase characters; "DEF" or "Def" are not this token.
            	Match("def"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DEF"

    // $ANTLR start "ADD"
    public void mADD() // throws RecognitionException [2]
    {
    		int _type = ADD;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// A '+' alone is ADD, but INT, FLOAT and HEXNUM also take a leading '+' or '-'
            	// through mSIGN, so whether "+5" is ADD then INTEGER or one signed INT is decided
            	// by dfa24.
            	Match('+'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ADD"

    // $ANTLR start "SUB"
    public void mSUB() // throws RecognitionException [2]
    {
    		int _type = SUB;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Same overlap as ADD: '-' is SUB here, yet "-3" can also be a signed INT or
            	// FLOAT, depending on what dfa24 predicts from the characters that follow.
            	Match('-'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "SUB"

    // $ANTLR start "MUL"
    public void mMUL() // throws RecognitionException [2]
    {
    		int _type = MUL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// A '*' on its own; inside a block comment the '*' is consumed by mCOMMENT instead
            	// and never reaches this rule.
            	Match('*'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "MUL"

    // $ANTLR start "DIV"
    public void mDIV() // throws RecognitionException [2]
    {
    		int _type = DIV;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	Match('/'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DIV"

    // $ANTLR start "EQ"
    public void mEQ() // throws RecognitionException [2]
    {
    		int _type = EQ;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Two '=' characters; the second one is what separates EQ from ASSIGN.
            	Match("=="); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "EQ"

    // $ANTLR start "NEQ"
    public void mNEQ() // throws RecognitionException [2]
    {
    		int _type = NEQ;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// '!' starts no other rule, so it is only valid as the first half of "!=".
            	Match("!="); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "NEQ"

    // $ANTLR start "LT"
    public void mLT() // throws RecognitionException [2]
    {
    		int _type = LT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// There is no combined "<=" rule, so "<=" becomes LT followed by a token that
            	// starts at the '='.
            	Match('<'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "LT"

    // $ANTLR start "GT"
    public void mGT() // throws RecognitionException [2]
    {
    		int _type = GT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// As with LT, ">=" has no rule of its own and lexes as GT followed by a token
            	// starting at '='.
            	Match('>'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "GT"

    // $ANTLR start "STRUCT"
    public void mSTRUCT() // throws RecognitionException [2]
    {
    		int _type = STRUCT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Lowercase struct; its uppercase-led neighbours in this lexer (Screen, Splitter,
            	// StringEdit, Sys) are separate case-sensitive rules.
            	Match("struct"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "STRUCT"

    // $ANTLR start "DOT"
    public void mDOT() // throws RecognitionException [2]
    {
    		int _type = DOT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// A '.' also begins a FLOAT such as ".5", so whether a dot is DOT or the start of
            	// a number is chosen by dfa24 from the next character.
            	Match('.'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DOT"

    // $ANTLR start "NEW"
    public void mNEW() // throws RecognitionException [2]
    {
    		int _type = NEW;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The keyword new; the text after it is matched by other rules.
            	Match("new"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "NEW"

    // $ANTLR start "DELETE"
    public void mDELETE() // throws RecognitionException [2]
    {
    		int _type = DELETE;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Lowercase delete, six characters; a mismatch partway throws from Match.
            	Match("delete"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DELETE"

    // $ANTLR start "NULL"
    public void mNULL() // throws RecognitionException [2]
    {
    		int _type = NULL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The literal null is a keyword token of its own, not an ID.
            	Match("null"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "NULL"

    // $ANTLR start "FORM"
    public void mFORM() // throws RecognitionException [2]
    {
    		// The capitalised widget names that follow are case-sensitive keywords, each with its
    		// own token type, all on the default channel.
    		int _type = FORM;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Form" with a capital F; it shares its first letter with FileList, so dfa24
            	// reads past the 'F' to choose.
            	Match("Form"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "FORM"

    // $ANTLR start "BUTTON"
    public void mBUTTON() // throws RecognitionException [2]
    {
    		int _type = BUTTON;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Button" exactly; "RadioButton" is a different rule and is not matched by
            	// starting here midway.
            	Match("Button"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "BUTTON"

    // $ANTLR start "CHECKBOX"
    public void mCHECKBOX() // throws RecognitionException [2]
    {
    		int _type = CHECKBOX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// CheckBox, ComboBox, Complex, Control and Calibration all begin with 'C', and
            	// three begin with "Co", so dfa24 needs several characters before picking this
            	// rule.
            	Match("CheckBox"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "CHECKBOX"

    // $ANTLR start "COMBOBOX"
    public void mCOMBOBOX() // throws RecognitionException [2]
    {
    		int _type = COMBOBOX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Com" with Complex, so the fourth character ('b' or 'p') is the first
            	// that tells them apart.
            	Match("ComboBox"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "COMBOBOX"

    // $ANTLR start "LABEL"
    public void mLABEL() // throws RecognitionException [2]
    {
    		int _type = LABEL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Label" with capital L; it shares only the 'L' with ListBox and ListView.
            	Match("Label"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "LABEL"

    // $ANTLR start "LISTBOX"
    public void mLISTBOX() // throws RecognitionException [2]
    {
    		int _type = LISTBOX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// ListBox and ListView share "List", so dfa24 must read the fifth character ('B'
            	// or 'V') before choosing.
            	Match("ListBox"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "LISTBOX"

    // $ANTLR start "LISTVIEW"
    public void mLISTVIEW() // throws RecognitionException [2]
    {
    		int _type = LISTVIEW;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The other "List" keyword; differs from ListBox from the fifth character on.
            	Match("ListView"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "LISTVIEW"

    // $ANTLR start "NUMERICUPDOWN"
    public void mNUMERICUPDOWN() // throws RecognitionException [2]
    {
    		// At 13 characters this is the longest keyword in the lexer.
    		int _type = NUMERICUPDOWN;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Mixed case is matched exactly: "NumericUpDown", with capital U and D.
            	Match("NumericUpDown"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "NUMERICUPDOWN"

    // $ANTLR start "PANEL"
    public void mPANEL() // throws RecognitionException [2]
    {
    		int _type = PANEL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Panel, PictureBox and ProgressBar share the 'P'; the second character separates
            	// them.
            	Match("Panel"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "PANEL"

    // $ANTLR start "PICTUREBOX"
    public void mPICTUREBOX() // throws RecognitionException [2]
    {
    		int _type = PICTUREBOX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Ten characters, mixed case; a lowercase variant would be an ID, not this token.
            	Match("PictureBox"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "PICTUREBOX"

    // $ANTLR start "PROGRESSBAR"
    public void mPROGRESSBAR() // throws RecognitionException [2]
    {
    		int _type = PROGRESSBAR;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Pr" with nothing else, but shares 'P' with Panel and PictureBox.
            	Match("ProgressBar"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "PROGRESSBAR"

    // $ANTLR start "RADIOBUTTON"
    public void mRADIOBUTTON() // throws RecognitionException [2]
    {
    		int _type = RADIOBUTTON;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "RadioButton" matches as one token; the "Button" inside it is not split out.
            	Match("RadioButton"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "RADIOBUTTON"

    // $ANTLR start "SPLITTER"
    public void mSPLITTER() // throws RecognitionException [2]
    {
    		int _type = SPLITTER;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Splitter, StringEdit, Screen and Sys all begin with 'S'; dfa24 separates them
            	// after the first character or two.
            	Match("Splitter"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "SPLITTER"

    // $ANTLR start "TABCONTROL"
    public void mTABCONTROL() // throws RecognitionException [2]
    {
    		int _type = TABCONTROL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// TabControl, TextBox, TrackBar and TreeView begin with 'T', and TrackBar and
            	// TreeView share "Tr".
            	Match("TabControl"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TABCONTROL"

    // $ANTLR start "TEXTBOX"
    public void mTEXTBOX() // throws RecognitionException [2]
    {
    		int _type = TEXTBOX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "TextBox" exactly, seven characters.
            	Match("TextBox"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TEXTBOX"

    // $ANTLR start "TRACKBAR"
    public void mTRACKBAR() // throws RecognitionException [2]
    {
    		int _type = TRACKBAR;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Tr" with TreeView; the third character ('a' or 'e') decides.
            	Match("TrackBar"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TRACKBAR"

    // $ANTLR start "TREEVIEW"
    public void mTREEVIEW() // throws RecognitionException [2]
    {
    		int _type = TREEVIEW;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The other "Tr" keyword; differs from TrackBar at the third character.
            	Match("TreeView"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "TREEVIEW"

    // $ANTLR start "DATETIME"
    public void mDATETIME() // throws RecognitionException [2]
    {
    		int _type = DATETIME;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// DateTime and Dictionary both begin with 'D'; the second character separates
            	// them.
            	Match("DateTime"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DATETIME"

    // $ANTLR start "GRID"
    public void mGRID() // throws RecognitionException [2]
    {
    		int _type = GRID;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Grid and Graph share "Gr", so the third character ('i' or 'a') decides.
            	Match("Grid"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "GRID"

    // $ANTLR start "FILELIST"
    public void mFILELIST() // throws RecognitionException [2]
    {
    		int _type = FILELIST;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Capital F and L; shares only its first letter with Form.
            	Match("FileList"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "FILELIST"

    // $ANTLR start "STRINGEDIT"
    public void mSTRINGEDIT() // throws RecognitionException [2]
    {
    		int _type = STRINGEDIT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "St" with nothing else here but 'S' with Splitter, Screen and Sys.
            	Match("StringEdit"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "STRINGEDIT"

    // $ANTLR start "GRAPH"
    public void mGRAPH() // throws RecognitionException [2]
    {
    		int _type = GRAPH;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The other "Gr" keyword, five characters.
            	Match("Graph"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "GRAPH"

    // $ANTLR start "METER"
    public void mMETER() // throws RecognitionException [2]
    {
    		int _type = METER;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Meter and Meas share "Me", and Menu shares it too, so dfa24 needs the third
            	// character.
            	Match("Meter"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "METER"

    // $ANTLR start "MEAS"
    public void mMEAS() // throws RecognitionException [2]
    {
    		int _type = MEAS;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Four characters; differs from Meter at the third.
            	Match("Meas"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "MEAS"

    // $ANTLR start "MODE"
    public void mMODE() // throws RecognitionException [2]
    {
    		int _type = MODE;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Mode, Menu, Meas, Meter and Math all begin with 'M'.
            	Match("Mode"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "MODE"

    // $ANTLR start "MENU"
    public void mMENU() // throws RecognitionException [2]
    {
    		int _type = MENU;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Me" with Meter and Meas; 'n' as the third character picks this one.
            	Match("Menu"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "MENU"

    // $ANTLR start "MATH"
    public void mMATH() // throws RecognitionException [2]
    {
    		int _type = MATH;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Math" with capital M; "math" is an ID.
            	Match("Math"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "MATH"

    // $ANTLR start "CAL"
    public void mCAL() // throws RecognitionException [2]
    {
    		// Token type CAL is produced by the full word below, not by any shorter text.
    		int _type = CAL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Matches the 11-character word "Calibration"; a prefix such as "Cal" does not
            	// complete this rule.
            	Match("Calibration"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "CAL"

    // $ANTLR start "COMPLEX"
    public void mCOMPLEX() // throws RecognitionException [2]
    {
    		int _type = COMPLEX;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Com" with ComboBox; only the fourth character ('p') tells them apart.
            	Match("Complex"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "COMPLEX"

    // $ANTLR start "SCREEN"
    public void mSCREEN() // throws RecognitionException [2]
    {
    		int _type = SCREEN;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Screen" with capital S.
            	Match("Screen"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "SCREEN"

    // $ANTLR start "CONTROL"
    public void mCONTROL() // throws RecognitionException [2]
    {
    		int _type = CONTROL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Shares "Co" with ComboBox and Complex, so the third character ('n') is the first
            	// that separates it.
            	Match("Control"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "CONTROL"

    // $ANTLR start "IO"
    public void mIO() // throws RecognitionException [2]
    {
    		int _type = IO;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Two uppercase letters; "Io" or "io" are not this token.
            	Match("IO"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "IO"

    // $ANTLR start "USB"
    public void mUSB() // throws RecognitionException [2]
    {
    		int _type = USB;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Three uppercase letters, case sensitive.
            	Match("USB"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "USB"

    // $ANTLR start "SYS"
    public void mSYS() // throws RecognitionException [2]
    {
    		int _type = SYS;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Capital S followed by lowercase "ys".
            	Match("Sys"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "SYS"

    // $ANTLR start "ARRAY"
    public void mARRAY() // throws RecognitionException [2]
    {
    		int _type = ARRAY;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// "Array" with capital A.
            	Match("Array"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ARRAY"

    // $ANTLR start "DICTIONARY"
    public void mDICTIONARY() // throws RecognitionException [2]
    {
    		int _type = DICTIONARY;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// Ten characters; shares the 'D' with DateTime.
            	Match("Dictionary"); 


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "DICTIONARY"

    // $ANTLR start "T__85"
    public void mT__85() // throws RecognitionException [2]
    {
    		// Punctuation rules T__85 to T__92 each consume exactly one fixed character, so there
    		// is no choice to make inside them.
    		int _type = T__85;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The opening parenthesis, type 85.
            	Match('('); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__85"

    // $ANTLR start "T__86"
    public void mT__86() // throws RecognitionException [2]
    {
    		int _type = T__86;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The comma, type 86.
            	Match(','); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__86"

    // $ANTLR start "T__87"
    public void mT__87() // throws RecognitionException [2]
    {
    		int _type = T__87;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The closing parenthesis, type 87; nothing in this lexer checks that parentheses
            	// balance.
            	Match(')'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__87"

    // $ANTLR start "T__88"
    public void mT__88() // throws RecognitionException [2]
    {
    		int _type = T__88;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The semicolon, type 88.
            	Match(';'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__88"

    // $ANTLR start "T__89"
    public void mT__89() // throws RecognitionException [2]
    {
    		int _type = T__89;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The opening brace, type 89; braces are separate tokens and their balance is not
            	// tracked here.
            	Match('{'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__89"

    // $ANTLR start "T__90"
    public void mT__90() // throws RecognitionException [2]
    {
    		int _type = T__90;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The closing brace, type 90.
            	Match('}'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__90"

    // $ANTLR start "T__91"
    public void mT__91() // throws RecognitionException [2]
    {
    		int _type = T__91;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The opening square bracket, type 91.
            	Match('['); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__91"

    // $ANTLR start "T__92"
    public void mT__92() // throws RecognitionException [2]
    {
    		int _type = T__92;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The closing square bracket, type 92.
            	Match(']'); 

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "T__92"

    // $ANTLR start "BOOLEAN"
    public void mBOOLEAN() // throws RecognitionException [2]
    {
    		int _type = BOOLEAN;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            // Every path below either sets alt1 or throws, so the starting value of 2 is never
            // what the switch acts on.
            int alt1 = 2;
            // One character of lookahead is enough inside this rule: 't' can only begin true and
            // 'f' only false.
            int LA1_0 = input.LA(1);

            if ( (LA1_0 == 't') )
            {
                alt1 = 1;
            }
            else if ( (LA1_0 == 'f') )
            {
                alt1 = 2;
            }
            else 
            {
                // Any other first character means neither literal can start here; the exception
                // carries decision 1, state 0 for error reporting.
                NoViableAltException nvae_d1s0 =
                    new NoViableAltException("", 1, 0, input);

                throw nvae_d1s0;
            }
            switch (alt1) 
            {
                case 1 :
                    {
                    	// After the 't' decision, Match still checks all four characters, so
                    	// "trap" would throw at the 'a'.
                    	Match("true"); 


                    }
                    break;
                case 2 :
                    {
                    	// Five characters; both literals share the single type BOOLEAN, so the
                    	// parser must read the text to know which value it is.
                    	Match("false"); 


                    }
                    break;

            }
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "BOOLEAN"

    // $ANTLR start "ID"
    public void mID() // throws RecognitionException [2]
    {
    		int _type = ID;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The first character must be an ASCII letter or underscore; digits are allowed
            	// only from the second character on, so "9abc" cannot start an ID.
            	if ( (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
            	{
            	    input.Consume();
            	}
            	else 
            	{
            	    // Recover lets the runtime resynchronize the input before the exception
            	    // propagates.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    Recover(mse);
            	    throw mse;}

            	// Consumes letters, digits and underscores with no length limit; for "_x9 =" the
            	// first check takes '_', this loop takes "x9" and stops at the space.
            	do 
            	{
            	    int alt2 = 2;
            	    int LA2_0 = input.LA(1);

            	    if ( ((LA2_0 >= '0' && LA2_0 <= '9') || (LA2_0 >= 'A' && LA2_0 <= 'Z') || LA2_0 == '_' || (LA2_0 >= 'a' && LA2_0 <= 'z')) )
            	    {
            	        alt2 = 1;
            	    }

            	    // Any character outside the set ends the identifier without an error, leaving
            	    // that character for the next token.
            	    if ( alt2 != 1 )
            	    {
            	        break;
            	    }

            	    if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'Z') || input.LA(1) == '_' || (input.LA(1) >= 'a' && input.LA(1) <= 'z') ) 
            	    {
            	        input.Consume();
            	    }
            	    else 
            	    {
            	        MismatchedSetException mse = new MismatchedSetException(null,input);
            	        Recover(mse);
            	        throw mse;}

            	} while (true);

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ID"

    // $ANTLR start "INTEGER"
    public void mINTEGER() // throws RecognitionException [2]
    {
    		int _type = INTEGER;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// cnt3 counts consumed digits so the loop can demand at least one: "007" gives
            	// three and is accepted with its leading zeros.
            	int cnt3 = 0;
            	do 
            	{
            	    int alt3 = 2;
            	    int LA3_0 = input.LA(1);

            	    // Only '0' to '9'; the rule checks characters, not magnitude, so a number too
            	    // large for any integer type is still one INTEGER token.
            	    if ( ((LA3_0 >= '0' && LA3_0 <= '9')) )
            	    {
            	        alt3 = 1;
            	    }

            	    if ( alt3 != 1 )
            	    {
            	        // With no digit at all the loop throws EarlyExitException, decision 3,
            	        // instead of producing an empty token.
            	        if ( cnt3 >= 1 ) break;
            	        EarlyExitException eee =
            	            new EarlyExitException(3, input);
            	        throw eee;
            	    }

            	    // MatchRange consumes one character and throws if it is outside '0'..'9'.
            	    MatchRange('0','9'); 
            	    cnt3++;
            	} while (true);

            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "INTEGER"

    // $ANTLR start "INT"
    public void mINT() // throws RecognitionException [2]
    {
    		int _type = INT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// An optional '+' or '-' then at least one digit: "-12" consumes '-' then "12".
            	// Without a sign the text is the same as an INTEGER, and dfa24 decides which rule
            	// runs.
            	mSIGN(); 
            	// mINTEGER writes INTEGER into state.type, so the assignment below has to come
            	// after it to relabel the token as INT.
            	mINTEGER(); 

            }

            // Overrides the INTEGER type left by the nested call.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "INT"

    // $ANTLR start "FLOAT"
    public void mFLOAT() // throws RecognitionException [2]
    {
    		int _type = FLOAT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            int alt10 = 3;
            // dfa10 chooses among three shapes: 1 is digits then a dot ("3." or "3.14e2"), 2 is a
            // dot first (".5" or "-.5E3"), 3 is digits with a required exponent and no dot
            // ("6e23").
            alt10 = dfa10.Predict(input);
            switch (alt10) 
            {
                case 1 :
                    {
                    	// Every shape may begin with one sign character.
                    	mSIGN(); 
                    	// cnt4 enforces at least one digit before the dot in shape 1.
                    	int cnt4 = 0;
                    	do 
                    	{
                    	    int alt4 = 2;
                    	    int LA4_0 = input.LA(1);

                    	    if ( ((LA4_0 >= '0' && LA4_0 <= '9')) )
                    	    {
                    	        alt4 = 1;
                    	    }

                    	    if ( alt4 != 1 )
                    	    {
                    	        if ( cnt4 >= 1 ) break;
                    	        EarlyExitException eee =
                    	            new EarlyExitException(4, input);
                    	        throw eee;
                    	    }

                    	    MatchRange('0','9'); 
                    	    cnt4++;
                    	} while (true);

                    	// The dot is required in shape 1.
                    	Match('.'); 
                    	// Digits after the dot are optional here, so "3." is a complete FLOAT.
                    	do 
                    	{
                    	    int alt5 = 2;
                    	    int LA5_0 = input.LA(1);

                    	    if ( ((LA5_0 >= '0' && LA5_0 <= '9')) )
                    	    {
                    	        alt5 = 1;
                    	    }

                    	    if ( alt5 != 1 )
                    	    {
                    	        break;
                    	    }

                    	    MatchRange('0','9'); 
                    	} while (true);

                    	int alt6 = 2;
                    	int LA6_0 = input.LA(1);

                    	// An 'E' or 'e' right after the digits starts an exponent; any other
                    	// character ends the number.
                    	if ( (LA6_0 == 'E' || LA6_0 == 'e') )
                    	{
                    	    alt6 = 1;
                    	}
                    	switch (alt6) 
                    	{
                    	    case 1 :
                    	        {
                    	        	// If the exponent has no digits, as in "3.0e", mEXPONENT
                    	        	// throws EarlyExitException.
                    	        	mEXPONENT(); 

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 2 :
                    {
                    	// Shape 2: sign, then the dot with no digits in front of it.
                    	mSIGN(); 
                    	Match('.'); 
                    	// cnt7 requires at least one digit after a leading dot, so "." or "-."
                    	// alone throws here.
                    	int cnt7 = 0;
                    	do 
                    	{
                    	    int alt7 = 2;
                    	    int LA7_0 = input.LA(1);

                    	    if ( ((LA7_0 >= '0' && LA7_0 <= '9')) )
                    	    {
                    	        alt7 = 1;
                    	    }

                    	    if ( alt7 != 1 )
                    	    {
                    	        if ( cnt7 >= 1 ) break;
                    	        EarlyExitException eee =
                    	            new EarlyExitException(7, input);
                    	        throw eee;
                    	    }

                    	    MatchRange('0','9'); 
                    	    cnt7++;
                    	} while (true);

                    	int alt8 = 2;
                    	int LA8_0 = input.LA(1);

                    	// The exponent is optional in shape 2 just as in shape 1.
                    	if ( (LA8_0 == 'E' || LA8_0 == 'e') )
                    	{
                    	    alt8 = 1;
                    	}
                    	switch (alt8) 
                    	{
                    	    case 1 :
                    	        {
                    	        	mEXPONENT(); 

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 3 :
                    {
                    	// Shape 3: sign and digits with no dot; without the exponent below this
                    	// would be an integer, not a FLOAT.
                    	mSIGN(); 
                    	// cnt9 requires at least one digit before the exponent.
                    	int cnt9 = 0;
                    	do 
                    	{
                    	    int alt9 = 2;
                    	    int LA9_0 = input.LA(1);

                    	    if ( ((LA9_0 >= '0' && LA9_0 <= '9')) )
                    	    {
                    	        alt9 = 1;
                    	    }

                    	    if ( alt9 != 1 )
                    	    {
                    	        if ( cnt9 >= 1 ) break;
                    	        EarlyExitException eee =
                    	            new EarlyExitException(9, input);
                    	        throw eee;
                    	    }

                    	    MatchRange('0','9'); 
                    	    cnt9++;
                    	} while (true);

                    	// The exponent is required in shape 3, so "12" that dfa10 sent here would
                    	// fail inside mEXPONENT.
                    	mEXPONENT(); 

                    }
                    break;

            }
            // All three shapes produce the same FLOAT type; the parser has to read the text to get
            // the value.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "FLOAT"

    // $ANTLR start "COMMENT"
    public void mCOMMENT() // throws RecognitionException [2]
    {
    		int _type = COMMENT;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            // Both comment forms start with '/', so the second character picks the form: '/' for a
            // line comment, '*' for a block comment.
            int alt14 = 2;
            int LA14_0 = input.LA(1);

            if ( (LA14_0 == '/') )
            {
                // LA(2) looks one character further without consuming anything.
                int LA14_1 = input.LA(2);

                if ( (LA14_1 == '/') )
                {
                    alt14 = 1;
                }
                else if ( (LA14_1 == '*') )
                {
                    alt14 = 2;
                }
                else 
                {
                    // A '/' followed by anything else cannot start a comment; this throws with
                    // decision 14, state 1.
                    NoViableAltException nvae_d14s1 =
                        new NoViableAltException("", 14, 1, input);

                    throw nvae_d14s1;
                }
            }
            else 
            {
                // Reached only if the current character is not '/', decision 14, state 0.
                NoViableAltException nvae_d14s0 =
                    new NoViableAltException("", 14, 0, input);

                throw nvae_d14s0;
            }
            switch (alt14) 
            {
                case 1 :
                    {
                    	// Line comment: the two slashes are consumed as part of the token text.
                    	Match("//"); 

                    	do 
                    	{
                    	    int alt11 = 2;
                    	    int LA11_0 = input.LA(1);

                    	    if ( ((LA11_0 >= '\u0000' && LA11_0 <= '\t') || (LA11_0 >= '\u000B' && LA11_0 <= '\f') || (LA11_0 >= '\u000E' && LA11_0 <= '\uFFFF')) )
                    	    {
                    	        alt11 = 1;
                    	    }

                    	    if ( alt11 != 1 )
                    	    {
                    	        // Stops at the first line break character or at end of input.
                    	        break;
                    	    }

                    	    if ( (input.LA(1) >= '\u0000' && input.LA(1) <= '\t') || (input.LA(1) >= '\u000B' && input.LA(1) <= '\f') || (input.LA(1) >= '\u000E' && input.LA(1) <= '\uFFFF') ) 
                    	    {
                    	        input.Consume();
                    	    }
                    	    else 
                    	    {
                    	        MismatchedSetException mse = new MismatchedSetException(null,input);
                    	        Recover(mse);
                    	        throw mse;}

                    	} while (true);

                    	int alt12 = 2;
                    	int LA12_0 = input.LA(1);

                    	// An optional '\r' lets the comment end with either "\r\n" or "\n".
                    	if ( (LA12_0 == '\r') )
                    	{
                    	    alt12 = 1;
                    	}
                    	switch (alt12) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match('\r'); 

                    	        }
                    	        break;

                    	}

                    	// The '\n' is part of the token and required, so a line comment at the
                    	// very end of the input with no final newline throws here.
                    	Match('\n'); 
                    	 // Channel 99 is not DefaultTokenChannel, so a token stream that feeds a
                    	 // parser only the default channel passes over comments while they stay in
                    	 // the stream.
                    	 _channel = 99; 

                    }
                    break;
                case 2 :
                    {
                    	Match("/*"); 

                    	do 
                    	{
                    	    int alt13 = 2;
                    	    int LA13_0 = input.LA(1);

                    	    // A '*' needs one more character of lookahead: followed by '/' it ends
                    	    // the loop, followed by anything else it is content.
                    	    if ( (LA13_0 == '*') )
                    	    {
                    	        int LA13_1 = input.LA(2);

                    	        if ( (LA13_1 == '/') )
                    	        {
                    	            alt13 = 2;
                    	        }
                    	        else if ( ((LA13_1 >= '\u0000' && LA13_1 <= '.') || (LA13_1 >= '0' && LA13_1 <= '\uFFFF')) )
                    	        {
                    	            alt13 = 1;
                    	        }


                    	    }
                    	    else if ( ((LA13_0 >= '\u0000' && LA13_0 <= ')') || (LA13_0 >= '+' && LA13_0 <= '\uFFFF')) )
                    	    {
                    	        // Any character other than '*' is content, newlines included, so
                    	        // block comments may span lines.
                    	        alt13 = 1;
                    	    }

                    	    if ( alt13 != 1 )
                    	    {
                    	        break;
                    	    }

                    	    // MatchAny consumes exactly one character, whatever it is.
                    	    MatchAny(); 
                    	} while (true);

                    	Match("*/"); 

                    	 // Block comments go on the same non-default channel as line comments.
                    	 _channel = 99; 

                    }
                    break;

            }
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "COMMENT"

    // $ANTLR start "WS"
    public void mWS() // throws RecognitionException [2]
    {
    		int _type = WS;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// One character per token: tab or line feed (the '\t'..'\n' range), carriage
            	// return or space. Two spaces therefore yield two WS tokens.
            	if ( (input.LA(1) >= '\t' && input.LA(1) <= '\n') || input.LA(1) == '\r' || input.LA(1) == ' ' ) 
            	{
            	    input.Consume();
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    Recover(mse);
            	    throw mse;}


            }

             // Whitespace is moved off the default channel like comments; line breaks that the NL
             // rule matches instead stay visible, and dfa24 decides which rule a break goes to.
             _channel = 99; 

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "WS"

    // $ANTLR start "STRING"
    public void mSTRING() // throws RecognitionException [2]
    {
    		int _type = STRING;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// The opening double quote is part of the token text.
            	Match('\"'); 
            	do 
            	{
            	    // alt15 stays 3 when the next character is a double quote or end of input (LA
            	    // gives -1, outside every range), which ends the loop.
            	    int alt15 = 3;
            	    int LA15_0 = input.LA(1);

            	    if ( (LA15_0 == '\\') )
            	    {
            	        alt15 = 1;
            	    }
            	    else if ( ((LA15_0 >= '\u0000' && LA15_0 <= '!') || (LA15_0 >= '#' && LA15_0 <= '[') || (LA15_0 >= ']' && LA15_0 <= '\uFFFF')) )
            	    {
            	        // Anything but '"' and '\\' is plain content, including newlines, so a
            	        // string may span lines.
            	        alt15 = 2;
            	    }

            	    // Leaves the loop at the closing quote or at end of input; the Match below
            	    // either consumes the quote or throws for an unterminated string.
            	    if ( alt15 == 3 )
            	    {
            	        break;
            	    }

            	    if ( alt15 == 1 )
            	    {
            	    	// Escapes go through mESC_SEQ, which rejects unknown ones such as "\q".
            	    	// This is how a quote enters a string: "a\"b" consumes 'a', the escape,
            	    	// then 'b'.
            	    	mESC_SEQ(); 
            	    }
            	    else
            	    {
            	    	if ( (input.LA(1) >= '\u0000' && input.LA(1) <= '!') || (input.LA(1) >= '#' && input.LA(1) <= '[') || (input.LA(1) >= ']' && input.LA(1) <= '\uFFFF') ) 
            	    	{
            	    	    input.Consume();
            	    	}
            	    	else 
            	    	{
            	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    	    Recover(mse);
            	    	    throw mse;}
            	    }
            	} while (true);

            	// The closing quote is also kept in the token text, so whoever reads the value has
            	// to strip both quotes and decode the escapes.
            	Match('\"'); 

            }

            // mESC_SEQ set state.type to ESC_SEQ for every escape it matched; this line restores
            // STRING.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "STRING"

    // $ANTLR start "CHAR"
    public void mCHAR() // throws RecognitionException [2]
    {
    		int _type = CHAR;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// A char literal is exactly one character or one escape between single quotes.
            	Match('\''); 
            	int alt16 = 2;
            	int LA16_0 = input.LA(1);

            	if ( (LA16_0 == '\\') )
            	{
            	    alt16 = 1;
            	}
            	else if ( ((LA16_0 >= '\u0000' && LA16_0 <= '&') || (LA16_0 >= '(' && LA16_0 <= '[') || (LA16_0 >= ']' && LA16_0 <= '\uFFFF')) )
            	{
            	    // Any character except '\'' and '\\' counts as the single plain character.
            	    alt16 = 2;
            	}
            	else 
            	{
            	    // An empty literal such as '' or a raw backslash followed by nothing valid
            	    // throws with decision 16.
            	    NoViableAltException nvae_d16s0 =
            	        new NoViableAltException("", 16, 0, input);

            	    throw nvae_d16s0;
            	}
            	switch (alt16) 
            	{
            	    case 1 :
            	        {
            	        	mESC_SEQ(); 

            	        }
            	        break;
            	    case 2 :
            	        {
            	        	if ( (input.LA(1) >= '\u0000' && input.LA(1) <= '&') || (input.LA(1) >= '(' && input.LA(1) <= '[') || (input.LA(1) >= ']' && input.LA(1) <= '\uFFFF') ) 
            	        	{
            	        	    input.Consume();
            	        	}
            	        	else 
            	        	{
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    Recover(mse);
            	        	    throw mse;}


            	        }
            	        break;

            	}

            	// The closing quote must come right after one character or escape, so 'ab' throws
            	// at the 'b'.
            	Match('\''); 

            }

            // Overwrites the ESC_SEQ type a nested escape may have written.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "CHAR"

    // $ANTLR start "HEXNUM"
    public void mHEXNUM() // throws RecognitionException [2]
    {
    		int _type = HEXNUM;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// An optional sign before the hex prefix, so "-0xFf" is one HEXNUM token.
            	mSIGN(); 
            	// The prefix is lowercase "0x" only; "0X1F" does not match this rule.
            	Match("0x"); 

            	// cnt17 requires at least one hex digit, so "0x" alone throws EarlyExitException.
            	int cnt17 = 0;
            	do 
            	{
            	    int alt17 = 2;
            	    int LA17_0 = input.LA(1);

            	    if ( ((LA17_0 >= '0' && LA17_0 <= '9') || (LA17_0 >= 'A' && LA17_0 <= 'F') || (LA17_0 >= 'a' && LA17_0 <= 'f')) )
            	    {
            	        alt17 = 1;
            	    }

            	    if ( alt17 != 1 )
            	    {
            	        if ( cnt17 >= 1 ) break;
            	        EarlyExitException eee =
            	            new EarlyExitException(17, input);
            	        throw eee;
            	    }

            	    // Digits are consumed one call at a time with no limit on count; the rule does
            	    // not check magnitude.
            	    mHEX_DIGIT(); 
            	    cnt17++;
            	} while (true);


            }

            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "HEXNUM"

    // $ANTLR start "ESC_SEQ"
    public void mESC_SEQ() // throws RecognitionException [2]
    {
    		int _type = ESC_SEQ;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            // Two characters of lookahead decide the escape kind from the character after the
            // backslash: a simple letter or quote, 'u' for unicode, or an octal digit.
            int alt18 = 3;
            int LA18_0 = input.LA(1);

            if ( (LA18_0 == '\\') )
            {
                int LA18_1 = input.LA(2);

                if ( (LA18_1 == '\"' || LA18_1 == '\'' || LA18_1 == '\\' || LA18_1 == 'b' || LA18_1 == 'f' || LA18_1 == 'n' || LA18_1 == 'r' || LA18_1 == 't') )
                {
                    alt18 = 1;
                }
                else if ( (LA18_1 == 'u') )
                {
                    alt18 = 2;
                }
                else if ( ((LA18_1 >= '0' && LA18_1 <= '7')) )
                {
                    alt18 = 3;
                }
                else 
                {
                    // A backslash followed by any other character, such as "\q", throws with
                    // decision 18, state 1.
                    NoViableAltException nvae_d18s1 =
                        new NoViableAltException("", 18, 1, input);

                    throw nvae_d18s1;
                }
            }
            else 
            {
                // Reached only when the current character is not a backslash.
                NoViableAltException nvae_d18s0 =
                    new NoViableAltException("", 18, 0, input);

                throw nvae_d18s0;
            }
            switch (alt18) 
            {
                case 1 :
                    {
                    	// A simple escape is exactly two characters: "\n" consumes the backslash
                    	// and the 'n'.
                    	Match('\\'); 
                    	// The accepted letters are the same eight the prediction checked: quote,
                    	// apostrophe, backslash, b, f, n, r and t.
                    	if ( input.LA(1) == '\"' || input.LA(1) == '\'' || input.LA(1) == '\\' || input.LA(1) == 'b' || input.LA(1) == 'f' || input.LA(1) == 'n' || input.LA(1) == 'r' || input.LA(1) == 't' ) 
                    	{
                    	    input.Consume();
                    	}
                    	else 
                    	{
                    	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	    Recover(mse);
                    	    throw mse;}


                    }
                    break;
                case 2 :
                    {
                    	// Unicode form: backslash, 'u' and exactly four hex digits.
                    	mUNICODE_ESC(); 

                    }
                    break;
                case 3 :
                    {
                    	// Octal form of one to three digits; mOCTAL_ESC decides how many.
                    	mOCTAL_ESC(); 

                    }
                    break;

            }
            // When mTokens runs this rule directly, ESC_SEQ is a token of its own; inside STRING
            // or CHAR the caller replaces this type afterwards.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "ESC_SEQ"

    // $ANTLR start "SIGN"
    public void mSIGN() // throws RecognitionException [2]
    {
        // A helper with no type or channel locals: it only consumes characters as part of the
        // caller's token.
        try 
    	{
            int alt19 = 2;
            int LA19_0 = input.LA(1);

            // The sign is optional; with no '+' or '-' ahead, alt19 stays 2 and nothing is
            // consumed.
            if ( (LA19_0 == '+' || LA19_0 == '-') )
            {
                alt19 = 1;
            }
            switch (alt19) 
            {
                case 1 :
                    {
                    	// Re-checks the character before consuming it, since this code has no
                    	// other guard at the point of consumption.
                    	if ( input.LA(1) == '+' || input.LA(1) == '-' ) 
                    	{
                    	    input.Consume();
                    	}
                    	else 
                    	{
                    	    MismatchedSetException mse = new MismatchedSetException(null,input);
                    	    Recover(mse);
                    	    throw mse;}


                    }
                    break;

            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "SIGN"

    // $ANTLR start "EXPONENT"
    public void mEXPONENT() // throws RecognitionException [2]
    {
        // Helper used only inside FLOAT, consuming the exponent without setting a type.
        try 
    	{
            {
            	// The exponent marker is required here, either 'E' or 'e'.
            	if ( input.LA(1) == 'E' || input.LA(1) == 'e' ) 
            	{
            	    input.Consume();
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    Recover(mse);
            	    throw mse;}

            	int alt20 = 2;
            	int LA20_0 = input.LA(1);

            	// One optional sign after the marker: "E-12" and "e+3" are both accepted.
            	if ( (LA20_0 == '+' || LA20_0 == '-') )
            	{
            	    alt20 = 1;
            	}
            	switch (alt20) 
            	{
            	    case 1 :
            	        {
            	        	if ( input.LA(1) == '+' || input.LA(1) == '-' ) 
            	        	{
            	        	    input.Consume();
            	        	}
            	        	else 
            	        	{
            	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	    Recover(mse);
            	        	    throw mse;}


            	        }
            	        break;

            	}

            	// At least one digit must follow: "e" or "e+" alone throws EarlyExitException with
            	// decision 21.
            	int cnt21 = 0;
            	do 
            	{
            	    int alt21 = 2;
            	    int LA21_0 = input.LA(1);

            	    if ( ((LA21_0 >= '0' && LA21_0 <= '9')) )
            	    {
            	        alt21 = 1;
            	    }

            	    if ( alt21 != 1 )
            	    {
            	        if ( cnt21 >= 1 ) break;
            	        EarlyExitException eee =
            	            new EarlyExitException(21, input);
            	        throw eee;
            	    }

            	    MatchRange('0','9'); 
            	    cnt21++;
            	} while (true);


            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "EXPONENT"

    // $ANTLR start "HEX_DIGIT"
    public void mHEX_DIGIT() // throws RecognitionException [2]
    {
        try 
    	{
            {
            	// Accepts 0 to 9, A to F and a to f; any other character throws.
            	if ( (input.LA(1) >= '0' && input.LA(1) <= '9') || (input.LA(1) >= 'A' && input.LA(1) <= 'F') || (input.LA(1) >= 'a' && input.LA(1) <= 'f') ) 
            	{
            	    input.Consume();
            	}
            	else 
            	{
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    Recover(mse);
            	    throw mse;}


            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "HEX_DIGIT"

    // $ANTLR start "OCTAL_ESC"
    public void mOCTAL_ESC() // throws RecognitionException [2]
    {
        try 
    	{
            // Up to four characters of lookahead choose how many octal digits to take, preferring
            // the longest form that fits.
            int alt22 = 3;
            int LA22_0 = input.LA(1);

            if ( (LA22_0 == '\\') )
            {
                int LA22_1 = input.LA(2);

                // A first digit of 0 to 3 allows three digits, so the largest three-digit escape
                // is "\377".
                if ( ((LA22_1 >= '0' && LA22_1 <= '3')) )
                {
                    int LA22_2 = input.LA(3);

                    if ( ((LA22_2 >= '0' && LA22_2 <= '7')) )
                    {
                        int LA22_5 = input.LA(4);

                        // "\123" has three octal digits and takes alternative 1; "\12x" has a
                        // non-octal fourth character and takes alternative 2.
                        if ( ((LA22_5 >= '0' && LA22_5 <= '7')) )
                        {
                            alt22 = 1;
                        }
                        else 
                        {
                            alt22 = 2;
                        }
                    }
                    else 
                    {
                        // A single digit from 0 to 3 followed by a non-octal character, such as
                        // "\0 ", takes the one-digit form.
                        alt22 = 3;
                    }
                }
                else if ( ((LA22_1 >= '4' && LA22_1 <= '7')) )
                {
                    // A first digit of 4 to 7 allows at most two digits: "\400" matches "\40" and
                    // leaves the final '0' for the next token.
                    int LA22_3 = input.LA(3);

                    if ( ((LA22_3 >= '0' && LA22_3 <= '7')) )
                    {
                        alt22 = 2;
                    }
                    else 
                    {
                        alt22 = 3;
                    }
                }
                else 
                {
                    // The character after the backslash is not an octal digit; throws with
                    // decision 22, state 1.
                    NoViableAltException nvae_d22s1 =
                        new NoViableAltException("", 22, 1, input);

                    throw nvae_d22s1;
                }
            }
            else 
            {
                // Reached only when the current character is not a backslash.
                NoViableAltException nvae_d22s0 =
                    new NoViableAltException("", 22, 0, input);

                throw nvae_d22s0;
            }
            switch (alt22) 
            {
                case 1 :
                    {
                    	// The first digit is limited to 0..3 to match the lookahead that chose
                    	// this alternative.
                    	Match('\\'); 
                    	MatchRange('0','3'); 
                    	MatchRange('0','7'); 
                    	MatchRange('0','7'); 

                    }
                    break;
                case 2 :
                    {
                    	// Two digits, each 0..7.
                    	Match('\\'); 
                    	MatchRange('0','7'); 
                    	MatchRange('0','7'); 

                    }
                    break;
                case 3 :
                    {
                    	// One digit, 0..7, as in "\7x".
                    	Match('\\'); 
                    	MatchRange('0','7'); 

                    }
                    break;

            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "OCTAL_ESC"

    // $ANTLR start "UNICODE_ESC"
    public void mUNICODE_ESC() // throws RecognitionException [2]
    {
        try 
    	{
            {
            	Match('\\'); 
            	Match('u'); 
            	// Each call consumes one hex digit or throws, so the count is fixed at four with
            	// no loop.
            	mHEX_DIGIT(); 
            	mHEX_DIGIT(); 
            	mHEX_DIGIT(); 
            	mHEX_DIGIT(); 

            }
        }
        finally 
    	{
        }
    }
    // $ANTLR end "UNICODE_ESC"

    // $ANTLR start "NL"
    public void mNL() // throws RecognitionException [2]
    {
    		int _type = NL;
    		int _channel = DefaultTokenChannel;
    	
        try 
    	{
            {
            	// An optional carriage return lets both "\r\n" and "\n" form one NL token.
            	int alt23 = 2;
            	int LA23_0 = input.LA(1);

            	if ( (LA23_0 == '\r') )
            	{
            	    alt23 = 1;
            	}
            	switch (alt23) 
            	{
            	    case 1 :
            	        {
            	        	Match('\r'); 

            	        }
            	        break;

            	}

            	// The line feed is required, so a lone '\r' cannot complete this rule.
            	Match('\n'); 

            }

            // Unlike WS, NL stays on the default channel, so line breaks matched here reach the
            // parser.
            state.type = _type;
            state.channel = _channel;
        }
        finally 
    	{
        }
    }
    // $ANTLR end "NL"

    override public void mTokens() // throws RecognitionException 
    {
        // Predict replaces this starting value before the switch uses it.
        int alt24 = 76;
        // Predict reads ahead without consuming and returns a number from 1 to 76; if no rule can
        // start at the current character it throws, and the base lexer reports the error.
        alt24 = dfa24.Predict(input);
    	// The numbers map onto the rules in the order they are listed in DFA24.Description, so
    	// adding or reordering a rule means changing the predictor tables and this switch
    	// together.
    	switch (alt24) 
    	{
    	    case 1 :
    	        {
    	        	// Keywords come first in the list; dfa24 decides between a keyword and an ID
    	        	// that begins with the same letters.
    	        	mIF(); 

    	        }
    	        break;
    	    case 2 :
    	        {
    	        	mELSE(); 

    	        }
    	        break;
    	    case 3 :
    	        {
    	        	// ASSIGN and EQ are separate alternatives; the predictor has already chosen
    	        	// between "=" and "==".
    	        	mASSIGN(); 

    	        }
    	        break;
    	    case 4 :
    	        {
    	        	mPRINT(); 

    	        }
    	        break;
    	    case 5 :
    	        {
    	        	mWHILE(); 

    	        }
    	        break;
    	    case 6 :
    	        {
    	        	mRETURN(); 

    	        }
    	        break;
    	    case 7 :
    	        {
    	        	mDEF(); 

    	        }
    	        break;
    	    case 8 :
    	        {
    	        	// ADD and SUB can also be the first character of a signed INT, FLOAT or
    	        	// HEXNUM, and the prediction has already settled which one applies.
    	        	mADD(); 

    	        }
    	        break;
    	    case 9 :
    	        {
    	        	mSUB(); 

    	        }
    	        break;
    	    case 10 :
    	        {
    	        	mMUL(); 

    	        }
    	        break;
    	    case 11 :
    	        {
    	        	mDIV(); 

    	        }
    	        break;
    	    case 12 :
    	        {
    	        	mEQ(); 

    	        }
    	        break;
    	    case 13 :
    	        {
    	        	mNEQ(); 

    	        }
    	        break;
    	    case 14 :
    	        {
    	        	mLT(); 

    	        }
    	        break;
    	    case 15 :
    	        {
    	        	mGT(); 

    	        }
    	        break;
    	    case 16 :
    	        {
    	        	mSTRUCT(); 

    	        }
    	        break;
    	    case 17 :
    	        {
    	        	mDOT(); 

    	        }
    	        break;
    	    case 18 :
    	        {
    	        	mNEW(); 

    	        }
    	        break;
    	    case 19 :
    	        {
    	        	mDELETE(); 

    	        }
    	        break;
    	    case 20 :
    	        {
    	        	mNULL(); 

    	        }
    	        break;
    	    case 21 :
    	        {
    	        	mFORM(); 

    	        }
    	        break;
    	    case 22 :
    	        {
    	        	mBUTTON(); 

    	        }
    	        break;
    	    case 23 :
    	        {
    	        	mCHECKBOX(); 

    	        }
    	        break;
    	    case 24 :
    	        {
    	        	mCOMBOBOX(); 

    	        }
    	        break;
    	    case 25 :
    	        {
    	        	mLABEL(); 

    	        }
    	        break;
    	    case 26 :
    	        {
    	        	mLISTBOX(); 

    	        }
    	        break;
    	    case 27 :
    	        {
    	        	mLISTVIEW(); 

    	        }
    	        break;
    	    case 28 :
    	        {
    	        	mNUMERICUPDOWN(); 

    	        }
    	        break;
    	    case 29 :
    	        {
    	        	mPANEL(); 

    	        }
    	        break;
    	    case 30 :
    	        {
    	        	mPICTUREBOX(); 

    	        }
    	        break;
    	    case 31 :
    	        {
    	        	mPROGRESSBAR(); 

    	        }
    	        break;
    	    case 32 :
    	        {
    	        	mRADIOBUTTON(); 

    	        }
    	        break;
    	    case 33 :
    	        {
    	        	mSPLITTER(); 

    	        }
    	        break;
    	    case 34 :
    	        {
    	        	mTABCONTROL(); 

    	        }
    	        break;
    	    case 35 :
    	        {
    	        	mTEXTBOX(); 

    	        }
    	        break;
    	    case 36 :
    	        {
    	        	mTRACKBAR(); 

    	        }
    	        break;
    	    case 37 :
    	        {
    	        	mTREEVIEW(); 

    	        }
    	        break;
    	    case 38 :
    	        {
    	        	mDATETIME(); 

    	        }
    	        break;
    	    case 39 :
    	        {
    	        	mGRID(); 

    	        }
    	        break;
    	    case 40 :
    	        {
    	        	mFILELIST(); 

    	        }
    	        break;
    	    case 41 :
    	        {
    	        	mSTRINGEDIT(); 

    	        }
    	        break;
    	    case 42 :
    	        {
    	        	mGRAPH(); 

    	        }
    	        break;
    	    case 43 :
    	        {
    	        	mMETER(); 

    	        }
    	        break;
    	    case 44 :
    	        {
    	        	mMEAS(); 

    	        }
    	        break;
    	    case 45 :
    	        {
    	        	mMODE(); 

    	        }
    	        break;
    	    case 46 :
    	        {
    	        	mMENU(); 

    	        }
    	        break;
    	    case 47 :
    	        {
    	        	mMATH(); 

    	        }
    	        break;
    	    case 48 :
    	        {
    	        	mCAL(); 

    	        }
    	        break;
    	    case 49 :
    	        {
    	        	mCOMPLEX(); 

    	        }
    	        break;
    	    case 50 :
    	        {
    	        	mSCREEN(); 

    	        }
    	        break;
    	    case 51 :
    	        {
    	        	mCONTROL(); 

    	        }
    	        break;
    	    case 52 :
    	        {
    	        	mIO(); 

    	        }
    	        break;
    	    case 53 :
    	        {
    	        	mUSB(); 

    	        }
    	        break;
    	    case 54 :
    	        {
    	        	mSYS(); 

    	        }
    	        break;
    	    case 55 :
    	        {
    	        	mARRAY(); 

    	        }
    	        break;
    	    case 56 :
    	        {
    	        	mDICTIONARY(); 

    	        }
    	        break;
    	    case 57 :
    	        {
    	        	// Alternatives 57 to 64 are the single-character punctuation rules T__85 to
    	        	// T__92.
    	        	mT__85(); 

    	        }
    	        break;
    	    case 58 :
    	        {
    	        	mT__86(); 

    	        }
    	        break;
    	    case 59 :
    	        {
    	        	mT__87(); 

    	        }
    	        break;
    	    case 60 :
    	        {
    	        	mT__88(); 

    	        }
    	        break;
    	    case 61 :
    	        {
    	        	mT__89(); 

    	        }
    	        break;
    	    case 62 :
    	        {
    	        	mT__90(); 

    	        }
    	        break;
    	    case 63 :
    	        {
    	        	mT__91(); 

    	        }
    	        break;
    	    case 64 :
    	        {
    	        	mT__92(); 

    	        }
    	        break;
    	    case 65 :
    	        {
    	        	// true and false are one alternative; mBOOLEAN picks which word to match from
    	        	// the first character.
    	        	mBOOLEAN(); 

    	        }
    	        break;
    	    case 66 :
    	        {
    	        	// ID comes after all keywords, so any word not claimed by a keyword
    	        	// alternative lands here.
    	        	mID(); 

    	        }
    	        break;
    	    case 67 :
    	        {
    	        	// Unsigned digits may come here as INTEGER or go to INT, whose sign is
    	        	// optional; the predicted number decides.
    	        	mINTEGER(); 

    	        }
    	        break;
    	    case 68 :
    	        {
    	        	mINT(); 

    	        }
    	        break;
    	    case 69 :
    	        {
    	        	// FLOAT makes a second prediction of its own with dfa10 to choose among its
    	        	// three shapes.
    	        	mFLOAT(); 

    	        }
    	        break;
    	    case 70 :
    	        {
    	        	// Comments come through here and end up on the non-default channel.
    	        	mCOMMENT(); 

    	        }
    	        break;
    	    case 71 :
    	        {
    	        	// WS and NL both accept line breaks; the predicted number decides which one a
    	        	// given break becomes.
    	        	mWS(); 

    	        }
    	        break;
    	    case 72 :
    	        {
    	        	mSTRING(); 

    	        }
    	        break;
    	    case 73 :
    	        {
    	        	mCHAR(); 

    	        }
    	        break;
    	    case 74 :
    	        {
    	        	mHEXNUM(); 

    	        }
    	        break;
    	    case 75 :
    	        {
    	        	// An escape sequence outside a string or char literal is its own ESC_SEQ
    	        	// token.
    	        	mESC_SEQ(); 

    	        }
    	        break;
    	    case 76 :
    	        {
    	        	mNL(); 

    	        }
    	        break;

    	}

    }


    /// <summary>
    /// Predictor for the choice among FLOAT's three shapes; built per lexer instance by
    /// InitializeCyclicDFAs.
    /// </summary>
    protected DFA10 dfa10;
    /// <summary>
    /// Predictor for mTokens, consulted once per token.
    /// </summary>
    protected DFA24 dfa24;
	/// <summary>
	/// Both predictors are built here and keep a reference to this lexer, which they use to read
	/// lookahead from its input.
	/// </summary>
	private void InitializeCyclicDFAs()
	{
	    this.dfa10 = new DFA10(this);
	    this.dfa24 = new DFA24(this);
	}

    	/// <summary>
    	/// Packed state tables for decision 10, expanded by DFA.UnpackEncodedString below; hand
    	/// edits break prediction without any compile error.
    	/// </summary>
    	private const string DFA10_eotS =
    	    "\u0006\uffff";
    	/// <summary>
    	/// End-of-file transitions for each state of decision 10.
    	/// </summary>
    	private const string DFA10_eofS =
    	    "\u0006\uffff";
    	/// <summary>
    	/// Lowest character each state accepts, used to bound a state's transition row.
    	/// </summary>
    	private const string DFA10_minS =
    	    "\u0001\u002b\u0002\u002e\u0003\uffff";
    	/// <summary>
    	/// Highest character each state accepts; characters above it have no transition.
    	/// </summary>
    	private const string DFA10_maxS =
    	    "\u0002\u0039\u0001\u0065\u0003\uffff";
    	/// <summary>
    	/// For each state, the alternative it predicts if it is an accepting state.
    	/// </summary>
    	private const string DFA10_acceptS =
    	    "\u0003\uffff\u0001\u0002\u0001\u0001\u0001\u0003";
    	/// <summary>
    	/// Marks states that need special handling; Predict consults it before using the transition
    	/// table.
    	/// </summary>
    	private const string DFA10_specialS =
    	    "\u0006\uffff}>";
    	/// <summary>
    	/// One packed transition row per state, indexed by the character minus that state's
    	/// minimum.
    	/// </summary>
    	private static readonly string[] DFA10_transitionS = {
    			"\u0001\u0001\u0001\uffff\u0001\u0001\u0001\u0003\u0001\uffff\u000a\u0002",
    			"\u0001\u0003\u0001\uffff\u000a\u0002",
    			"\u0001\u0004\u0001\uffff\u000a\u0002\u000b\uffff\u0001\u0005\u001f\uffff\u0001\u0005",
    			"",
    			"",
    			""
    	};

    	/// <summary>
    	/// Static readonly, so the tables are unpacked once when the type is first used and then
    	/// shared by every lexer instance.
    	/// </summary>
    	private static readonly short[] DFA10_eot = DFA.UnpackEncodedString(DFA10_eotS);
    	private static readonly short[] DFA10_eof = DFA.UnpackEncodedString(DFA10_eofS);
    	/// <summary>
    	/// min and max are unpacked as chars because they are compared directly with input
    	/// characters.
    	/// </summary>
    	private static readonly char[] DFA10_min = DFA.UnpackEncodedStringToUnsignedChars(DFA10_minS);
    	private static readonly char[] DFA10_max = DFA.UnpackEncodedStringToUnsignedChars(DFA10_maxS);
    	private static readonly short[] DFA10_accept = DFA.UnpackEncodedString(DFA10_acceptS);
    	private static readonly short[] DFA10_special = DFA.UnpackEncodedString(DFA10_specialS);
    	/// <summary>
    	/// ConvertAll unpacks each state's row separately, giving a jagged array with one row per
    	/// state.
    	/// </summary>
    	private static readonly short[][] DFA10_transition = System.Array.ConvertAll(DFA10_transitionS, DFA.UnpackEncodedString);

    	/// <summary>
    	/// A predictor that only fills the DFA base class's fields; the Predict logic itself comes
    	/// from the runtime.
    	/// </summary>
    	protected class DFA10 : DFA
    	{
    		public DFA10(BaseRecognizer recognizer)
    		{
    			// The recognizer is the lexer whose input Predict reads and whose errors it
    			// reports.
    			this.recognizer = recognizer;
    			// The decision number 10 is what appears in error messages for this choice.
    			this.decisionNumber = 10;
    			// The arrays are assigned by reference, so every DFA10 instance shares the same
    			// static tables.
    			this.eot = DFA10_eot;
    			this.eof = DFA10_eof;
    			this.min = DFA10_min;
    			this.max = DFA10_max;
    			this.accept = DFA10_accept;
    			this.special = DFA10_special;
    			this.transition = DFA10_transition;

    		}

    		/// <summary>
    		/// The grammar text for this decision, used to describe the choice when prediction
    		/// fails.
    		/// </summary>
    		override public string Description
    		{
    			get { return "385:1: FLOAT : ( SIGN ( '0' .. '9' )+ '.' ( '0' .. '9' )* ( EXPONENT )? | SIGN '.' ( '0' .. '9' )+ ( EXPONENT )? | SIGN ( '0' .. '9' )+ EXPONENT );"; }
    		}

    	}

    	/// <summary>
    	/// Packed tables for decision 24, the token choice in mTokens, in the same encoding as the
    	/// decision 10 tables.
    	/// </summary>
    	const string DFA24_eotS =
    	    "\u0001\uffff\u0002\u002b\u0001\u0037\u0004\u002b\u0001\u003c\u0001\u0040\u0001\uffff\u0001\u0042\u0003\uffff\u0001\u002b\u0001\u0044\u0010\u002b\u0008\uffff\u0002\u002b\u0001\uffff\u0001\u0067\u0001\u0033\u0002\uffff\u0001\u0067\u0003\uffff\u0001\u0069\u0001\u002b\u0002\uffff\u0004\u002b\u0001\uffff\u0001\u0070\u0001\uffff\u0001\u0070\u0003\uffff\u0001\u002b\u0001\uffff\u001c\u002b\u0001\u0093\u0004\u002b\u0004\uffff\u0004\u002b\u0001\u009c\u0001\u002b\u0001\uffff\u0001\u002b\u0001\u009f\u0012\u002b\u0001\u00b3\u000d\u002b\u0001\uffff\u0001\u00c1\u0003\u002b\u0001\u00c5\u0003\u002b\u0001\uffff\u0002\u002b\u0001\uffff\u0001\u00cb\u0001\u00cc\u0011\u002b\u0001\uffff\u0006\u002b\u0001\u00e5\u0002\u002b\u0001\u00e8\u0001\u00e9\u0001\u00ea\u0001\u00eb\u0001\uffff\u0001\u002b\u0001\u00ed\u0001\u002b\u0001\uffff\u0001\u00ef\u0001\u00f0\u0003\u002b\u0002\uffff\u0007\u002b\u0001\u00fb\u0003\u002b\u0001\u00ff\u000c\u002b\u0001\uffff\u0001\u010c\u0001\u010d\u0004\uffff\u0001\u010e\u0001\uffff\u0001\u00ed\u0002\uffff\u0001\u010f\u0001\u0110\u0001\u0111\u0001\u002b\u0001\u0113\u0005\u002b\u0001\uffff\u0003\u002b\u0001\uffff\u0005\u002b\u0001\u0121\u0006\u002b\u0006\uffff\u0001\u002b\u0001\uffff\u0002\u002b\u0001\u012b\u0001\u012c\u0001\u002b\u0001\u012e\u0007\u002b\u0001\uffff\u0001\u002b\u0001\u0137\u0004\u002b\u0001\u013c\u0001\u013d\u0001\u013e\u0002\uffff\u0001\u002b\u0001\uffff\u0001\u0140\u0004\u002b\u0001\u0145\u0002\u002b\u0001\uffff\u0001\u0148\u0001\u0149\u0001\u014a\u0001\u002b\u0003\uffff\u0001\u002b\u0001\uffff\u0004\u002b\u0001\uffff\u0002\u002b\u0003\uffff\u0003\u002b\u0001\u0156\u0002\u002b\u0001\u0159\u0001\u015a\u0001\u015b\u0001\u015c\u0001\u002b\u0001\uffff\u0001\u015e\u0001\u015f\u0004\uffff\u0001\u002b\u0002\uffff\u0001\u0161\u0001\uffff";
    	/// <summary>
    	/// End-of-file transitions for each state of decision 24.
    	/// </summary>
    	const string DFA24_eofS =
    	    "\u0162\uffff";
    	/// <summary>
    	/// Lowest accepted character per state of decision 24.
    	/// </summary>
    	const string DFA24_minS =
    	    "\u0001\u0009\u0001\u0066\u0001\u006c\u0001\u003d\u0001\u0072\u0001\u0068\u0002\u0065\u0002\u002e\u0001\uffff\u0001\u002a\u0003\uffff\u0001\u0074\u0001\u0030\u0001\u0065\u0001\u0069\u0001\u0075\u0002\u0061\u0001\u0075\u0002\u0061\u0001\u0063\u0002\u0061\u0001\u0072\u0001\u0061\u0001\u004f\u0001\u0053\u0001\u0072\u0008\uffff\u0001\u0072\u0001\u0061\u0001\uffff\u0001\u002e\u0001\u000a\u0002\uffff\u0001\u002e\u0003\uffff\u0001\u0030\u0001\u0073\u0002\uffff\u0002\u0069\u0001\u0074\u0001\u0066\u0001\uffff\u0001\u002e\u0001\uffff\u0001\u002e\u0003\uffff\u0001\u0072\u0001\uffff\u0001\u0077\u0001\u006c\u0001\u0072\u0001\u006c\u0001\u0074\u0001\u0065\u0001\u006d\u0001\u006c\u0001\u0062\u0001\u0073\u0001\u006d\u0001\u006e\u0001\u0063\u0001\u006f\u0001\u0064\u0001\u006c\u0002\u0072\u0001\u0073\u0001\u0062\u0001\u0078\u0001\u0061\u0001\u0074\u0001\u0063\u0002\u0061\u0001\u0064\u0001\u0074\u0001\u0030\u0001\u0042\u0001\u0072\u0001\u0075\u0001\u006c\u0004\uffff\u0001\u0065\u0001\u006e\u0001\u006c\u0001\u0075\u0001\u0030\u0001\u0065\u0001\uffff\u0001\u0075\u0001\u0030\u0001\u006c\u0001\u006d\u0001\u0065\u0001\u0074\u0001\u0063\u0001\u0062\u0001\u0074\u0001\u0069\u0001\u0065\u0001\u0074\u0002\u0065\u0001\u0074\u0001\u0067\u0003\u0069\u0001\u0065\u0001\u0030\u0001\u0043\u0001\u0074\u0001\u0063\u0002\u0065\u0001\u0074\u0001\u0064\u0001\u0070\u0001\u0065\u0001\u0073\u0001\u0075\u0001\u0065\u0001\u0068\u0001\uffff\u0001\u0030\u0001\u0061\u0001\u0065\u0001\u0073\u0001\u0030\u0001\u0074\u0001\u0065\u0001\u0072\u0001\uffff\u0001\u0074\u0001\u0063\u0001\uffff\u0002\u0030\u0001\u004c\u0001\u006f\u0001\u006b\u0001\u006f\u0001\u006c\u0001\u0072\u0001\u0062\u0001\u006c\u0001\u0042\u0001\u0072\u0001\u006c\u0001\u0075\u0001\u0072\u0001\u006f\u0001\u0074\u0001\u006e\u0001\u0065\u0001\uffff\u0001\u006f\u0001\u0042\u0001\u006b\u0001\u0056\u0001\u0054\u0001\u0069\u0001\u0030\u0001\u0068\u0001\u0072\u0004\u0030\u0001\uffff\u0001\u0079\u0001\u0030\u0001\u0065\u0001\uffff\u0002\u0030\u0001\u006e\u0001\u0065\u0001\u0074\u0002\uffff\u0001\u0069\u0001\u006e\u0002\u0042\u0001\u0065\u0001\u006f\u0001\u0072\u0001\u0030\u0001\u006f\u0002\u0069\u0001\u0030\u0001\u0072\u0001\u0065\u0001\u0042\u0001\u0074\u0001\u0067\u0002\u006e\u0001\u006f\u0001\u0042\u0002\u0069\u0001\u006f\u0001\uffff\u0002\u0030\u0004\uffff\u0001\u0030\u0001\uffff\u0001\u0030\u0002\uffff\u0003\u0030\u0001\u0073\u0001\u0030\u0002\u006f\u0001\u0078\u0001\u006c\u0001\u0061\u0001\uffff\u0001\u0078\u0001\u0065\u0001\u0063\u0001\uffff\u0001\u0065\u0001\u0073\u0001\u0075\u0001\u0065\u0001\u0045\u0001\u0030\u0001\u0074\u0001\u0078\u0001\u0061\u0001\u0065\u0001\u006d\u0001\u006e\u0006\uffff\u0001\u0074\u0001\uffff\u0002\u0078\u0002\u0030\u0001\u0074\u0001\u0030\u0001\u0077\u0001\u0055\u0001\u0042\u0001\u0073\u0001\u0074\u0001\u0072\u0001\u0064\u0001\uffff\u0001\u0072\u0001\u0030\u0001\u0072\u0001\u0077\u0001\u0065\u0001\u0061\u0003\u0030\u0002\uffff\u0001\u0069\u0001\uffff\u0001\u0030\u0001\u0070\u0001\u006f\u0001\u0042\u0001\u0074\u0001\u0030\u0001\u0069\u0001\u006f\u0001\uffff\u0003\u0030\u0001\u0072\u0003\uffff\u0001\u006f\u0001\uffff\u0001\u0044\u0001\u0078\u0001\u0061\u0001\u006f\u0001\uffff\u0001\u0074\u0001\u006c\u0003\uffff\u0001\u0079\u0001\u006e\u0001\u006f\u0001\u0030\u0001\u0072\u0001\u006e\u0004\u0030\u0001\u0077\u0001\uffff\u0002\u0030\u0004\uffff\u0001\u006e\u0002\uffff\u0001\u0030\u0001\uffff";
    	/// <summary>
    	/// Highest accepted character per state of decision 24.
    	/// </summary>
    	const string DFA24_maxS =
    	    "\u0001\u007d\u0001\u0066\u0001\u006c\u0001\u003d\u0001\u0072\u0001\u0068\u0002\u0065\u0002\u0039\u0001\uffff\u0001\u002f\u0003\uffff\u0001\u0074\u0001\u0039\u0001\u0075\u0001\u006f\u0001\u0075\u0001\u006f\u0001\u0069\u0001\u0075\u0001\u0072\u0001\u0061\u0001\u0079\u0001\u0072\u0001\u0069\u0001\u0072\u0001\u006f\u0001\u004f\u0001\u0053\u0001\u0072\u0008\uffff\u0001\u0072\u0001\u0061\u0001\uffff\u0001\u0078\u0001\u000a\u0002\uffff\u0001\u0065\u0003\uffff\u0001\u007a\u0001\u0073\u0002\uffff\u0002\u0069\u0001\u0074\u0001\u006c\u0001\uffff\u0001\u0078\u0001\uffff\u0001\u0065\u0003\uffff\u0001\u0072\u0001\uffff\u0001\u0077\u0001\u006c\u0001\u0072\u0001\u006c\u0001\u0074\u0001\u0065\u0001\u006e\u0001\u006c\u0001\u0062\u0001\u0073\u0001\u006d\u0001\u006e\u0001\u0063\u0001\u006f\u0001\u0064\u0001\u006c\u0002\u0072\u0001\u0073\u0001\u0062\u0001\u0078\u0001\u0065\u0001\u0074\u0001\u0063\u0001\u0069\u0001\u0074\u0001\u0064\u0001\u0074\u0001\u007a\u0001\u0042\u0001\u0072\u0001\u0075\u0001\u006c\u0004\uffff\u0001\u0065\u0001\u006e\u0001\u006c\u0001\u0075\u0001\u007a\u0001\u0065\u0001\uffff\u0001\u0075\u0001\u007a\u0001\u006c\u0001\u006d\u0001\u0065\u0001\u0074\u0001\u0063\u0001\u0070\u0001\u0074\u0001\u0069\u0001\u0065\u0001\u0074\u0002\u0065\u0001\u0074\u0001\u0067\u0003\u0069\u0001\u0065\u0001\u007a\u0001\u0043\u0001\u0074\u0001\u0063\u0002\u0065\u0001\u0074\u0001\u0064\u0001\u0070\u0001\u0065\u0001\u0073\u0001\u0075\u0001\u0065\u0001\u0068\u0001\uffff\u0001\u007a\u0001\u0061\u0001\u0065\u0001\u0073\u0001\u007a\u0001\u0074\u0001\u0065\u0001\u0072\u0001\uffff\u0001\u0074\u0001\u0063\u0001\uffff\u0002\u007a\u0001\u004c\u0001\u006f\u0001\u006b\u0001\u006f\u0001\u006c\u0001\u0072\u0001\u0062\u0001\u006c\u0001\u0056\u0001\u0072\u0001\u006c\u0001\u0075\u0001\u0072\u0001\u006f\u0001\u0074\u0001\u006e\u0001\u0065\u0001\uffff\u0001\u006f\u0001\u0042\u0001\u006b\u0001\u0056\u0001\u0054\u0001\u0069\u0001\u007a\u0001\u0068\u0001\u0072\u0004\u007a\u0001\uffff\u0001\u0079\u0001\u007a\u0001\u0065\u0001\uffff\u0002\u007a\u0001\u006e\u0001\u0065\u0001\u0074\u0002\uffff\u0001\u0069\u0001\u006e\u0002\u0042\u0001\u0065\u0001\u006f\u0001\u0072\u0001\u007a\u0001\u006f\u0002\u0069\u0001\u007a\u0001\u0072\u0001\u0065\u0001\u0042\u0001\u0074\u0001\u0067\u0002\u006e\u0001\u006f\u0001\u0042\u0002\u0069\u0001\u006f\u0001\uffff\u0002\u007a\u0004\uffff\u0001\u007a\u0001\uffff\u0001\u007a\u0002\uffff\u0003\u007a\u0001\u0073\u0001\u007a\u0002\u006f\u0001\u0078\u0001\u006c\u0001\u0061\u0001\uffff\u0001\u0078\u0001\u0065\u0001\u0063\u0001\uffff\u0001\u0065\u0001\u0073\u0001\u0075\u0001\u0065\u0001\u0045\u0001\u007a\u0001\u0074\u0001\u0078\u0001\u0061\u0001\u0065\u0001\u006d\u0001\u006e\u0006\uffff\u0001\u0074\u0001\uffff\u0002\u0078\u0002\u007a\u0001\u0074\u0001\u007a\u0001\u0077\u0001\u0055\u0001\u0042\u0001\u0073\u0001\u0074\u0001\u0072\u0001\u0064\u0001\uffff\u0001\u0072\u0001\u007a\u0001\u0072\u0001\u0077\u0001\u0065\u0001\u0061\u0003\u007a\u0002\uffff\u0001\u0069\u0001\uffff\u0001\u007a\u0001\u0070\u0001\u006f\u0001\u0042\u0001\u0074\u0001\u007a\u0001\u0069\u0001\u006f\u0001\uffff\u0003\u007a\u0001\u0072\u0003\uffff\u0001\u006f\u0001\uffff\u0001\u0044\u0001\u0078\u0001\u0061\u0001\u006f\u0001\uffff\u0001\u0074\u0001\u006c\u0003\uffff\u0001\u0079\u0001\u006e\u0001\u006f\u0001\u007a\u0001\u0072\u0001\u006e\u0004\u007a\u0001\u0077\u0001\uffff\u0002\u007a\u0004\uffff\u0001\u006e\u0002\uffff\u0001\u007a\u0001\uffff";
    	/// <summary>
    	/// Accepting states and the alternative, 1 to 76, that each one predicts.
    	/// </summary>
    	const string DFA24_acceptS =
    	    "\u000a\uffff\u0001\u000a\u0001\uffff\u0001\u000d\u0001\u000e\u0001\u000f\u0012\uffff\u0001\u0039\u0001\u003a\u0001\u003b\u0001\u003c\u0001\u003d\u0001\u003e\u0001\u003f\u0001\u0040\u0002\uffff\u0001\u0042\u0002\uffff\u0001\u0048\u0001\u0049\u0001\uffff\u0001\u004b\u0002\u0047\u0002\uffff\u0001\u000c\u0001\u0003\u0004\uffff\u0001\u0008\u0001\uffff\u0001\u0045\u0001\uffff\u0001\u0009\u0001\u0046\u0001\u000b\u0001\uffff\u0001\u0011\u0021\uffff\u0001\u004a\u0001\u0043\u0001\u004c\u0001\u0001\u0006\uffff\u0001\u0044\u0022\uffff\u0001\u0034\u0008\uffff\u0001\u0007\u0002\uffff\u0001\u0012\u0013\uffff\u0001\u0036\u000d\uffff\u0001\u0035\u0003\uffff\u0001\u0002\u0005\uffff\u0001\u0014\u0001\u0015\u0018\uffff\u0001\u0027\u0002\uffff\u0001\u002c\u0001\u002e\u0001\u002d\u0001\u002f\u0001\uffff\u0001\u0041\u0001\uffff\u0001\u0004\u0001\u0005\u000a\uffff\u0001\u0019\u0003\uffff\u0001\u001d\u000c\uffff\u0001\u002a\u0001\u002b\u0001\u0037\u0001\u0006\u0001\u0013\u0001\u0010\u0001\uffff\u0001\u0016\u000d\uffff\u0001\u0032\u0009\uffff\u0001\u0031\u0001\u0033\u0001\uffff\u0001\u001a\u0008\uffff\u0001\u0023\u0004\uffff\u0001\u0028\u0001\u0017\u0001\u0018\u0001\uffff\u0001\u001b\u0004\uffff\u0001\u0021\u0002\uffff\u0001\u0024\u0001\u0025\u0001\u0026\u000b\uffff\u0001\u001e\u0002\uffff\u0001\u0029\u0001\u0022\u0001\u0038\u0001\u0030\u0001\uffff\u0001\u001f\u0001\u0020\u0001\uffff\u0001\u001c";
    	/// <summary>
    	/// Special-state markers for decision 24.
    	/// </summary>
    	const string DFA24_specialS =
    	    "\u0162\uffff}>";
    	/// <summary>
    	/// One packed transition row per state; states with an empty row have no outgoing
    	/// transitions.
    	/// </summary>
    	static readonly string[] DFA24_transitionS = {
    			"\u0001\u0033\u0001\u0032\u0002\uffff\u0001\u002d\u0012\uffff\u0001\u0033\u0001\u000c\u0001\u002e\u0004\uffff\u0001\u002f\u0001\u0021\u0001\u0023\u0001\u000a\u0001\u0008\u0001\u0022\u0001\u0009\u0001\u0010\u0001\u000b\u0001\u002c\u0009\u0030\u0001\uffff\u0001\u0024\u0001\u000d\u0001\u0003\u0001\u000e\u0002\uffff\u0001\u0020\u0001\u0013\u0001\u0014\u0001\u001b\u0001\u002b\u0001\u0012\u0001\u001c\u0001\u002b\u0001\u001e\u0002\u002b\u0001\u0015\u0001\u001d\u0001\u0016\u0001\u002b\u0001\u0017\u0001\u002b\u0001\u0018\u0001\u0019\u0001\u001a\u0001\u001f\u0005\u002b\u0001\u0027\u0001\u0031\u0001\u0028\u0001\uffff\u0001\u002b\u0001\uffff\u0003\u002b\u0001\u0007\u0001\u0002\u0001\u002a\u0002\u002b\u0001\u0001\u0004\u002b\u0001\u0011\u0001\u002b\u0001\u0004\u0001\u002b\u0001\u0006\u0001\u000f\u0001\u0029\u0002\u002b\u0001\u0005\u0003\u002b\u0001\u0025\u0001\uffff\u0001\u0026",
    			"\u0001\u0034",
    			"\u0001\u0035",
    			"\u0001\u0036",
    			"\u0001\u0038",
    			"\u0001\u0039",
    			"\u0001\u003a",
    			"\u0001\u003b",
    			"\u0001\u003e\u0001\uffff\u0001\u003d\u0009\u003f",
    			"\u0001\u003e\u0001\uffff\u0001\u003d\u0009\u003f",
    			"",
    			"\u0001\u0041\u0004\uffff\u0001\u0041",
    			"",
    			"",
    			"",
    			"\u0001\u0043",
    			"\u000a\u003e",
    			"\u0001\u0045\u000f\uffff\u0001\u0046",
    			"\u0001\u0048\u0005\uffff\u0001\u0047",
    			"\u0001\u0049",
    			"\u0001\u004c\u0006\uffff\u0001\u004a\u0006\uffff\u0001\u004b",
    			"\u0001\u004d\u0007\uffff\u0001\u004e",
    			"\u0001\u004f",
    			"\u0001\u0050\u0007\uffff\u0001\u0051\u0008\uffff\u0001\u0052",
    			"\u0001\u0053",
    			"\u0001\u0056\u000c\uffff\u0001\u0054\u0003\uffff\u0001\u0055\u0004\uffff\u0001\u0057",
    			"\u0001\u0058\u0003\uffff\u0001\u0059\u000c\uffff\u0001\u005a",
    			"\u0001\u005b\u0007\uffff\u0001\u005c",
    			"\u0001\u005d",
    			"\u0001\u0060\u0003\uffff\u0001\u005e\u0009\uffff\u0001\u005f",
    			"\u0001\u0061",
    			"\u0001\u0062",
    			"\u0001\u0063",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"\u0001\u0064",
    			"\u0001\u0065",
    			"",
    			"\u0001\u003e\u0001\uffff\u000a\u0030\u000b\uffff\u0001\u003e\u001f\uffff\u0001\u003e\u0012\uffff\u0001\u0066",
    			"\u0001\u0068",
    			"",
    			"",
    			"\u0001\u003e\u0001\uffff\u000a\u0030\u000b\uffff\u0001\u003e\u001f\uffff\u0001\u003e",
    			"",
    			"",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u006a",
    			"",
    			"",
    			"\u0001\u006b",
    			"\u0001\u006c",
    			"\u0001\u006d",
    			"\u0001\u006e\u0005\uffff\u0001\u006f",
    			"",
    			"\u0001\u003e\u0001\uffff\u000a\u003f\u000b\uffff\u0001\u003e\u001f\uffff\u0001\u003e\u0012\uffff\u0001\u0066",
    			"",
    			"\u0001\u003e\u0001\uffff\u000a\u003f\u000b\uffff\u0001\u003e\u001f\uffff\u0001\u003e",
    			"",
    			"",
    			"",
    			"\u0001\u0071",
    			"",
    			"\u0001\u0072",
    			"\u0001\u0073",
    			"\u0001\u0074",
    			"\u0001\u0075",
    			"\u0001\u0076",
    			"\u0001\u0077",
    			"\u0001\u0078\u0001\u0079",
    			"\u0001\u007a",
    			"\u0001\u007b",
    			"\u0001\u007c",
    			"\u0001\u007d",
    			"\u0001\u007e",
    			"\u0001\u007f",
    			"\u0001\u0080",
    			"\u0001\u0081",
    			"\u0001\u0082",
    			"\u0001\u0083",
    			"\u0001\u0084",
    			"\u0001\u0085",
    			"\u0001\u0086",
    			"\u0001\u0087",
    			"\u0001\u0088\u0003\uffff\u0001\u0089",
    			"\u0001\u008a",
    			"\u0001\u008b",
    			"\u0001\u008d\u0007\uffff\u0001\u008c",
    			"\u0001\u008f\u000c\uffff\u0001\u0090\u0005\uffff\u0001\u008e",
    			"\u0001\u0091",
    			"\u0001\u0092",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0094",
    			"\u0001\u0095",
    			"\u0001\u0096",
    			"\u0001\u0097",
    			"",
    			"",
    			"",
    			"",
    			"\u0001\u0098",
    			"\u0001\u0099",
    			"\u0001\u009a",
    			"\u0001\u009b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u009d",
    			"",
    			"\u0001\u009e",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00a0",
    			"\u0001\u00a1",
    			"\u0001\u00a2",
    			"\u0001\u00a3",
    			"\u0001\u00a4",
    			"\u0001\u00a5\u000d\uffff\u0001\u00a6",
    			"\u0001\u00a7",
    			"\u0001\u00a8",
    			"\u0001\u00a9",
    			"\u0001\u00aa",
    			"\u0001\u00ab",
    			"\u0001\u00ac",
    			"\u0001\u00ad",
    			"\u0001\u00ae",
    			"\u0001\u00af",
    			"\u0001\u00b0",
    			"\u0001\u00b1",
    			"\u0001\u00b2",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00b4",
    			"\u0001\u00b5",
    			"\u0001\u00b6",
    			"\u0001\u00b7",
    			"\u0001\u00b8",
    			"\u0001\u00b9",
    			"\u0001\u00ba",
    			"\u0001\u00bb",
    			"\u0001\u00bc",
    			"\u0001\u00bd",
    			"\u0001\u00be",
    			"\u0001\u00bf",
    			"\u0001\u00c0",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00c2",
    			"\u0001\u00c3",
    			"\u0001\u00c4",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00c6",
    			"\u0001\u00c7",
    			"\u0001\u00c8",
    			"",
    			"\u0001\u00c9",
    			"\u0001\u00ca",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00cd",
    			"\u0001\u00ce",
    			"\u0001\u00cf",
    			"\u0001\u00d0",
    			"\u0001\u00d1",
    			"\u0001\u00d2",
    			"\u0001\u00d3",
    			"\u0001\u00d4",
    			"\u0001\u00d5\u0013\uffff\u0001\u00d6",
    			"\u0001\u00d7",
    			"\u0001\u00d8",
    			"\u0001\u00d9",
    			"\u0001\u00da",
    			"\u0001\u00db",
    			"\u0001\u00dc",
    			"\u0001\u00dd",
    			"\u0001\u00de",
    			"",
    			"\u0001\u00df",
    			"\u0001\u00e0",
    			"\u0001\u00e1",
    			"\u0001\u00e2",
    			"\u0001\u00e3",
    			"\u0001\u00e4",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00e6",
    			"\u0001\u00e7",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"\u0001\u00ec",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00ee",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00f1",
    			"\u0001\u00f2",
    			"\u0001\u00f3",
    			"",
    			"",
    			"\u0001\u00f4",
    			"\u0001\u00f5",
    			"\u0001\u00f6",
    			"\u0001\u00f7",
    			"\u0001\u00f8",
    			"\u0001\u00f9",
    			"\u0001\u00fa",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u00fc",
    			"\u0001\u00fd",
    			"\u0001\u00fe",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0100",
    			"\u0001\u0101",
    			"\u0001\u0102",
    			"\u0001\u0103",
    			"\u0001\u0104",
    			"\u0001\u0105",
    			"\u0001\u0106",
    			"\u0001\u0107",
    			"\u0001\u0108",
    			"\u0001\u0109",
    			"\u0001\u010a",
    			"\u0001\u010b",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"",
    			"",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0112",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0114",
    			"\u0001\u0115",
    			"\u0001\u0116",
    			"\u0001\u0117",
    			"\u0001\u0118",
    			"",
    			"\u0001\u0119",
    			"\u0001\u011a",
    			"\u0001\u011b",
    			"",
    			"\u0001\u011c",
    			"\u0001\u011d",
    			"\u0001\u011e",
    			"\u0001\u011f",
    			"\u0001\u0120",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0122",
    			"\u0001\u0123",
    			"\u0001\u0124",
    			"\u0001\u0125",
    			"\u0001\u0126",
    			"\u0001\u0127",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"",
    			"\u0001\u0128",
    			"",
    			"\u0001\u0129",
    			"\u0001\u012a",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u012d",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u012f",
    			"\u0001\u0130",
    			"\u0001\u0131",
    			"\u0001\u0132",
    			"\u0001\u0133",
    			"\u0001\u0134",
    			"\u0001\u0135",
    			"",
    			"\u0001\u0136",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0138",
    			"\u0001\u0139",
    			"\u0001\u013a",
    			"\u0001\u013b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"",
    			"\u0001\u013f",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0141",
    			"\u0001\u0142",
    			"\u0001\u0143",
    			"\u0001\u0144",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0146",
    			"\u0001\u0147",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u014b",
    			"",
    			"",
    			"",
    			"\u0001\u014c",
    			"",
    			"\u0001\u014d",
    			"\u0001\u014e",
    			"\u0001\u014f",
    			"\u0001\u0150",
    			"",
    			"\u0001\u0151",
    			"\u0001\u0152",
    			"",
    			"",
    			"",
    			"\u0001\u0153",
    			"\u0001\u0154",
    			"\u0001\u0155",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u0157",
    			"\u0001\u0158",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u0001\u015d",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			"",
    			"",
    			"",
    			"",
    			"\u0001\u0160",
    			"",
    			"",
    			"\u000a\u002b\u0007\uffff\u001a\u002b\u0004\uffff\u0001\u002b\u0001\uffff\u001a\u002b",
    			""
    	};

    	/// <summary>
    	/// Unpacked once per type load and shared by all lexer instances, like the decision 10
    	/// tables.
    	/// </summary>
    	static readonly short[] DFA24_eot = DFA.UnpackEncodedString(DFA24_eotS);
    	static readonly short[] DFA24_eof = DFA.UnpackEncodedString(DFA24_eofS);
    	static readonly char[] DFA24_min = DFA.UnpackEncodedStringToUnsignedChars(DFA24_minS);
    	static readonly char[] DFA24_max = DFA.UnpackEncodedStringToUnsignedChars(DFA24_maxS);
    	static readonly short[] DFA24_accept = DFA.UnpackEncodedString(DFA24_acceptS);
    	static readonly short[] DFA24_special = DFA.UnpackEncodedString(DFA24_specialS);
    	/// <summary>
    	/// Each packed row becomes its own short array.
    	/// </summary>
    	static readonly short[][] DFA24_transition = System.Array.ConvertAll(DFA24_transitionS, DFA.UnpackEncodedString);

    	/// <summary>
    	/// The token-level predictor; only the DFA base fields are set, and the runtime's Predict
    	/// walks them.
    	/// </summary>
    	protected class DFA24 : DFA
    	{

    		public DFA24(BaseRecognizer recognizer)
    		{
    			this.recognizer = recognizer;
    			// Decision 24, the number the error messages use for the top-level token choice.
    			this.decisionNumber = 24;
    			this.eot = DFA24_eot;
    			this.eof = DFA24_eof;
    			this.min = DFA24_min;
    			this.max = DFA24_max;
    			this.accept = DFA24_accept;
    			this.special = DFA24_special;
    			// Shared reference to the static transition rows, not a per-instance copy.
    			this.transition = DFA24_transition;
    		}

    		/// <summary>
    		/// Lists the 76 alternatives in the order that the numbers returned by Predict follow,
    		/// which is also the case order in mTokens.
    		/// </summary>
    		override public string Description
    		{
    			get { return "1:1: Tokens : ( IF | ELSE | ASSIGN | PRINT | WHILE | RETURN | DEF | ADD | SUB | MUL | DIV | EQ | NEQ | LT | GT | STRUCT | DOT | NEW | DELETE | NULL | FORM | BUTTON | CHECKBOX | COMBOBOX | LABEL | LISTBOX | LISTVIEW | NUMERICUPDOWN | PANEL | PICTUREBOX | PROGRESSBAR | RADIOBUTTON | SPLITTER | TABCONTROL | TEXTBOX | TRACKBAR | TREEVIEW | DATETIME | GRID | FILELIST | STRINGEDIT | GRAPH | METER | MEAS | MODE | MENU | MATH | CAL | COMPLEX | SCREEN | CONTROL | IO | USB | SYS | ARRAY | DICTIONARY | T__85 | T__86 | T__87 | T__88 | T__89 | T__90 | T__91 | T__92 | BOOLEAN | ID | INTEGER | INT | FLOAT | COMMENT | WS | STRING | CHAR | HEXNUM | ESC_SEQ | NL );"; }
    		}

    	}

}
}
