// FoxScript, the script language that ScriptEngine runs.  The lexer and
// parser in ../src were generated from this grammar (ANTLR 3, CSharp2 target).
// FoxScript.tokens beside it holds the token types of that generated code;
// generate with "-lib" naming this folder, and with "-Xmaxinlinedfastates 10"
// so that decisions 6 and 22 stay DFA tables as they are in ../src.

grammar FoxScript;

options {
	language = CSharp2;
	output = AST;
	ASTLabelType = FoxScriptAST;
	// the token types of FoxScript.tokens, which the interpreter reads as
	// the parser's constants
	tokenVocab = FoxScript;
}

// imaginary tokens for the trees the parser builds
tokens {
	ARGS;
	FIELDS;
	BLOCK;
	CALL;
	PARMS;
	FUNC;
	OBJCALL;
	GUI;
}

@lexer::namespace { FoxScript }
@parser::namespace { FoxScript }

@lexer::members {
public Interpreter Interp
{
	get;
	set;
}
public override void DisplayRecognitionError (string[] tokenNames,	RecognitionException e)
{
	GetErrorHeader(e);
	string errMssg = GetErrorMessage(e, tokenNames);
	Interp.listener.Error("lexer:" + errMssg, e.Line);
}
public override void EmitErrorMessage(string msg)
{
	Interp.listener.Error("lexer:" + msg);
}
}

@parser::members {
// constructor 
public FoxScriptParser(ITokenStream tokenStream, Interpreter interpreter) : base(tokenStream)
{
    InitializeCyclicDFAs();
    interp = interpreter;
    currentScope = interp.GlobalScope;
}
public override void DisplayRecognitionError(string[] tokenNames, RecognitionException e)
{
	string hdr = GetErrorHeader(e);
	string msg = GetErrorMessage(e, tokenNames);
    interp.listener.Error("parser:" + msg, e.Line);
}
public override void EmitErrorMessage(string msg)
{
    interp.listener.Error("parser:" + msg);
}

Interpreter interp;
Scope currentScope;
}

// ---------------------------------------------------------------------------
// parser rules
// ---------------------------------------------------------------------------

public program
	:	( functionDefinition
		| structDefinition
		| statement
		)+ EOF
		-> ^(BLOCK statement+)
	;

// a function is defined into the current scope; its parameters go into the
// function's own scope and its body into a local scope below that
public functionDefinition
	:	DEF ID
		{
		FunctionSymbol function = new FunctionSymbol($ID.text, currentScope);
		// push scope
		currentScope.Define(function);
		currentScope = function;
		}
		'(' ( vardef ( ',' vardef )* )? ')'
		{currentScope = new LocalScope(function);}
		slist
		{
		function.BlockAST = (FoxScriptAST)$slist.tree;
		currentScope = currentScope.GetEnclosingScope(); // pop local
		currentScope = currentScope.GetEnclosingScope(); // pop function
		}
		->
	;

public statement
	:	qid ASSIGN expr ';' NL			-> ^(ASSIGN qid expr)
	|	RETURN expr ';' NL			-> ^(RETURN expr)
	|	PRINT expr ';' NL			-> ^(PRINT expr)
	|	IF '(' expr ')' c=slist ( NL? ELSE el=slist )?
		-> ^(IF expr $c $el?)
	|	WHILE '(' expr ')' slist
		-> ^(WHILE expr slist)
	|	call ';' NL				-> call
	|	NL					->
	;

public structDefinition
	:	STRUCT ID NL? '{' NL?
		{
		StructSymbol type =  new StructSymbol($ID.text, currentScope);
		currentScope.Define(type);
		currentScope = type;
		}
		( vardef | functionDefinition )
		( ',' NL+ ( vardef | functionDefinition ) )*
		NL+ '}' NL
		{currentScope = currentScope.GetEnclosingScope();}
		->
	;

slist
	:	NL? '{' statement* '}'
		-> ^(BLOCK statement*)
	;

call
@after {
$call.tree.Scope = currentScope;
}
	:	name=ID ( DOT func=ID )? '(' ( expr ( ',' expr )* )? ')'
		-> ^(CALL $name ^(ARGS expr*) ^(FUNC $func)?)
	;

expr
	:	addexpr ( ( EQ | NEQ | LT | GT )^ addexpr )?
	;

addexpr
	:	mulexpr ( ( ADD | SUB )^ mulexpr )*
	;

mulexpr
	:	atom ( ( MUL | DIV )^ atom )*
	;

atom
	:	INTEGER
	|	CHAR
	|	FLOAT
	|	BOOLEAN
	|	STRING
	|	HEXNUM
	|	ESC_SEQ
	|	NULL
	|	qid
	|	call
	|	instance
	|	'(' expr ')' -> expr
	;

instance
@after {
((FoxScriptAST)($instance.tree.GetChild(0))).Scope = currentScope;
}
	:	NEW ID		-> ^(NEW ID)
	|	NEW ARRAY	-> ^(NEW ^(ARRAY))
	|	NEW DICTIONARY	-> ^(NEW ^(DICTIONARY))
	|	NEW control	-> ^(NEW ^(CONTROL control))
	|	NEW gui		-> ^(NEW ^(GUI gui))
	|	NEW sys		-> ^(NEW ^(MEAS sys))
	;

control
	:	FORM
	|	BUTTON
	|	CHECKBOX
	|	COMBOBOX
	|	LABEL
	|	LISTBOX
	|	LISTVIEW
	|	NUMERICUPDOWN
	|	PANEL
	|	PICTUREBOX
	|	PROGRESSBAR
	|	RADIOBUTTON
	|	SPLITTER
	|	TABCONTROL
	|	TEXTBOX
	|	TRACKBAR
	|	TREEVIEW
	;

gui
	:	DATETIME
	|	GRID
	|	FILELIST
	|	STRINGEDIT
	|	GRAPH
	|	METER
	;

sys
	:	MEAS
	|	COMPLEX
	|	MODE
	|	MENU
	|	MATH
	|	CAL
	|	SCREEN
	|	IO
	|	USB
	|	SYS
	;

qid
	:	ID ( DOT^ ID )*
	|	ID '[' expr ']' -> ^(ARRAY ^(ID expr))
	;

vardef
	:	ID
		{
		((FoxScriptAST)$ID.tree).Scope = currentScope;
		VariableSymbol id = new VariableSymbol($ID.text);
		currentScope.Define(id);
		}
	;

// ---------------------------------------------------------------------------
// lexer rules
// ---------------------------------------------------------------------------

// keywords and operators
IF	:	'if' ;
ELSE	:	'else' ;
ASSIGN	:	'=' ;
PRINT	:	'print' ;
WHILE	:	'while' ;
RETURN	:	'return' ;
DEF	:	'def' ;
ADD	:	'+' ;
SUB	:	'-' ;
MUL	:	'*' ;
DIV	:	'/' ;
EQ	:	'==' ;
NEQ	:	'!=' ;
LT	:	'<' ;
GT	:	'>' ;
STRUCT	:	'struct' ;
DOT	:	'.' ;
NEW	:	'new' ;
DELETE	:	'delete' ;
NULL	:	'null' ;

// controls
FORM		:	'Form' ;
BUTTON		:	'Button' ;
CHECKBOX	:	'CheckBox' ;
COMBOBOX	:	'ComboBox' ;
LABEL		:	'Label' ;
LISTBOX		:	'ListBox' ;
LISTVIEW	:	'ListView' ;
NUMERICUPDOWN	:	'NumericUpDown' ;
PANEL		:	'Panel' ;
PICTUREBOX	:	'PictureBox' ;
PROGRESSBAR	:	'ProgressBar' ;
RADIOBUTTON	:	'RadioButton' ;
SPLITTER	:	'Splitter' ;
TABCONTROL	:	'TabControl' ;
TEXTBOX		:	'TextBox' ;
TRACKBAR	:	'TrackBar' ;
TREEVIEW	:	'TreeView' ;

// gui
DATETIME	:	'DateTime' ;
GRID		:	'Grid' ;
FILELIST	:	'FileList' ;
STRINGEDIT	:	'StringEdit' ;
GRAPH		:	'Graph' ;
METER		:	'Meter' ;

// sys
MEAS		:	'Meas' ;
MODE		:	'Mode' ;
MENU		:	'Menu' ;
MATH		:	'Math' ;
CAL		:	'Calibration' ;
COMPLEX		:	'Complex' ;
SCREEN		:	'Screen' ;
CONTROL		:	'Control' ;
IO		:	'IO' ;
USB		:	'USB' ;
SYS		:	'Sys' ;

ARRAY		:	'Array' ;
DICTIONARY	:	'Dictionary' ;

// the punctuation the parser rules quote, under the names ANTLR gives
// such literals (the parser's token names show the literal itself)
T__85	:	'(' ;
T__86	:	',' ;
T__87	:	')' ;
T__88	:	';' ;
T__89	:	'{' ;
T__90	:	'}' ;
T__91	:	'[' ;
T__92	:	']' ;

BOOLEAN
	:	'true'
	|	'false'
	;

ID	:	('a'..'z'|'A'..'Z'|'_') ('a'..'z'|'A'..'Z'|'0'..'9'|'_')*
	;

INTEGER	:	('0'..'9')+
	;

INT	:	SIGN INTEGER
	;

FLOAT
	:	SIGN ('0'..'9')+ '.' ('0'..'9')* EXPONENT?
	|	SIGN '.' ('0'..'9')+ EXPONENT?
	|	SIGN ('0'..'9')+ EXPONENT
	;

COMMENT
	:	'//' ~('\n'|'\r')* '\r'? '\n' { $channel = 99; }
	|	'/*' ( options {greedy=false;} : . )* '*/' { $channel = 99; }
	;

WS	:	( ' '
		| '\t'
		| '\r'
		| '\n'
		) { $channel = 99; }
	;

STRING
	:	'"' ( ESC_SEQ | ~('\\'|'"') )* '"'
	;

CHAR	:	'\'' ( ESC_SEQ | ~('\''|'\\') ) '\''
	;

HEXNUM	:	SIGN '0x' HEX_DIGIT+
	;

ESC_SEQ
	:	'\\' ('b'|'t'|'n'|'f'|'r'|'\"'|'\''|'\\')
	|	UNICODE_ESC
	|	OCTAL_ESC
	;

fragment
SIGN	:	('+'|'-')?
	;

fragment
EXPONENT
	:	('e'|'E') ('+'|'-')? ('0'..'9')+
	;

fragment
HEX_DIGIT
	:	('0'..'9'|'a'..'f'|'A'..'F')
	;

fragment
OCTAL_ESC
	:	'\\' ('0'..'3') ('0'..'7') ('0'..'7')
	|	'\\' ('0'..'7') ('0'..'7')
	|	'\\' ('0'..'7')
	;

fragment
UNICODE_ESC
	:	'\\' 'u' HEX_DIGIT HEX_DIGIT HEX_DIGIT HEX_DIGIT
	;

NL	:	'\r'? '\n'
	;
