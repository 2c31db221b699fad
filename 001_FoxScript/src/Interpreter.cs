/*
 * Lexes, parses and evaluates FoxScript source by walking the resulting tree. interp builds a
 * lexer, a token stream and a parser, parses a program and, when there are no syntax errors, runs
 * its root block. exec dispatches each node by type to a handler, and the handlers call exec again
 * on their children. Variables live in MemorySpace objects: globals, currentSpace and a stack of
 * call frames, which getSpaceWithSymbol searches. A return is a thrown shared ReturnValue that
 * CallFunction catches, and calls reach script functions, struct methods, built-in string and
 * number operations or .NET members by reflection.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using System.Xml.Serialization;

namespace FoxScript {    
    public class Interpreter {
        /// <summary>
        /// exec, print and most error paths use this without a null check, so it must be assigned
        /// before script code runs. Reset is the only method here that checks it for null.
        /// </summary>
        public IInterpreterListener listener;
        /// <summary>
        /// The outermost variable space, searched last by getSpaceWithSymbol. Nothing here
        /// reassigns or clears it, so values stored in it survive Reset and later interp calls.
        /// </summary>
        MemorySpace globals = new MemorySpace("globals");
        /// <summary>
        /// Names assigned for the first time are created here. CallFunction and call swap it for
        /// the duration of a call and restore it in finally blocks.
        /// </summary>
        MemorySpace currentSpace;
        /// <summary>
        /// Frames of active calls. Lookups check only its top frame and the first StructInstance
        /// found in it, so deeper function frames are invisible to callees.
        /// </summary>
        Stack<MemorySpace> stack;
        /// <summary>
        /// The tree of the last program that parsed without syntax errors.
        /// </summary>
        FoxScriptAST root;

        /// <summary>
        /// Lexer, token stream and parser from the last interp call. fieldassign and arrayassign
        /// read parser.TokenStream to quote source text in their error messages, so those paths
        /// need interp to have run first.
        /// </summary>
        TokenRewriteStream tokens;
        FoxScriptLexer lex;
        FoxScriptParser parser;
        /// <summary>
        /// A fresh adaptor is made on every Reset and handed to the parser, whose tree interp then
        /// casts to FoxScriptAST.
        /// </summary>
        private FoxTreeAdaptor m_treeAdaptor;

        /// <summary>
        /// Consulted by call when a node's own scope cannot resolve a name. interp replaces it only
        /// when initializeGlobals is true.
        /// </summary>
        public GlobalScope GlobalScope { get; set; }

        public ScriptEngine Engine { get; set; }

        /// <summary>
        /// instance hands CONTROL, MEAS and GUI nodes to this object, and the TestMode setter
        /// forwards its value here.
        /// </summary>
        public IHostInterpreter HostInterpreter;

        public bool TraceMode;
        bool m_TestMode;
        /// <summary>
        /// Because it is static, every Interpreter instance shares one object, and each Reset
        /// replaces it for all of them. ret fills its value and throws it.
        /// </summary>
        public static ReturnValue SharedReturnValue { get; private set; }

        /// <summary>
        /// print appends each line plus Environment.NewLine here. Execute returns this text when
        /// the evaluated tree yields null.
        /// </summary>
        public string OutputBuffer { get; set; }

        /// <summary>
        /// The value is forwarded only to a HostInterpreter present at the moment of setting; a
        /// host assigned later does not receive it.
        /// </summary>
        public bool TestMode {
            get {
                return m_TestMode;
            }
            set {
                m_TestMode = value;
                if (HostInterpreter != null) {
                    HostInterpreter.TestMode = m_TestMode;
                }
            }
        }

        /// <summary>
        /// listener is still null here, so Reset skips the Clear call.
        /// </summary>
        public Interpreter() {
            currentSpace = globals;
            Reset();
        }

        /// <summary>
        /// Clears per-run state only. The call stack, output, return object and tree adaptor are
        /// renewed, but globals and GlobalScope are left as they are.
        /// </summary>
        void Reset() {
            SharedReturnValue = new ReturnValue();            
            stack = new Stack<MemorySpace>();
            OutputBuffer = "";
            if (listener != null) {
                listener.Clear();
            }
            m_treeAdaptor = new FoxTreeAdaptor();
        }
        
        /// <summary>
        /// Executes a script as a multi-line expression
        /// i.e. no main function, so we run through the entire file executing any
        /// function definitions and top-level expressions.
        /// </summary>
        /// <param name="ast"></param>
        /// <returns></returns>
        public object Execute(FoxScriptAST ast) {
            // Only the output is cleared here, not the call stack or listener. Because exec drops
            // the value of a BLOCK node, a block root always makes Execute return the printed
            // text, while an expression root such as a CALL returns its value.
            OutputBuffer = "";
            object returnValue = exec(ast);
            if (returnValue == null) {
                return OutputBuffer;
            }
            return returnValue;
        }

        /// <summary>
        /// Interprets a list of statements as if they're in the body of a function,
        /// i.e. there's no main function invocation at the end to call.
        /// </summary>
        /// <param name="input"></param>
        /// <param name="initializeGlobals"></param>
        /// <returns></returns>
        public object interp(Antlr.Runtime.ICharStream input, bool initializeGlobals) {
            // The lexer receives a back-reference to this interpreter through Interp.
            lex = new FoxScriptLexer(input, null);
            lex.Interp = this;
            tokens = new TokenRewriteStream(lex);
            object returnValue = null;
            // Reset runs after the lexer exists but before the parser is built, so the parser is
            // given the freshly created tree adaptor.
            Reset();
            // When false, the previous GlobalScope and currentSpace stay in effect, so earlier
            // definitions remain callable. call dereferences GlobalScope, so it must already have
            // been set.
            if (initializeGlobals) {                                
                this.GlobalScope = new GlobalScope();
                this.currentSpace = globals;
            }
            
            // The parser is given this interpreter as well as the tokens.
            parser = new FoxScriptParser(tokens, this);
            parser.TreeAdaptor = m_treeAdaptor;            
            FoxScriptParser.program_return r = parser.program();
            // With any syntax error nothing is executed and null is returned; the errors are left
            // to the parser's own reporting.
            if (parser.NumberOfSyntaxErrors == 0) {
                root = (FoxScriptAST)r.Tree;
                // block is called directly rather than through exec, so interp returns the last
                // top-level statement's value. For example, `x = 1; 2 + 3` gives 5. A top-level
                // return is not caught here and propagates out as the ReturnValue exception.
                returnValue = block(root);
            }
            return returnValue;
        }

        /// <summary>
        /// Statements (BLOCK, ASSIGN, RETURN, PRINT, IF, WHILE) leave r as null. Expressions and
        /// literals produce the value that enclosing handlers consume.
        /// </summary>
        private object exec(FoxScriptAST t) {
            object r = null;            
            try {
                switch (t.Type) {
                    // The nested block's last value is discarded here; only interp's direct call
                    // to block sees it.
                    case FoxScriptParser.BLOCK:
                        block(t);
                        break;
                    case FoxScriptParser.ASSIGN:
                        assign(t);
                        break;
                    case FoxScriptParser.RETURN:
                        ret(t);
                        break;
                    case FoxScriptParser.PRINT:
                        print(t);
                        break;
                    case FoxScriptParser.IF:
                        ifstat(t);
                        break;
                    case FoxScriptParser.WHILE:
                        whileloop(t);
                        break;
                    case FoxScriptParser.CALL:
                        r = call(t);
                        break;
                    case FoxScriptParser.NEW:
                        r = instance(t);
                        break;
                    // add just forwards to op, so ADD follows the same conversion rules as SUB,
                    // MUL and DIV.
                    case FoxScriptParser.ADD:
                        r = add(t);
                        break;
                    case FoxScriptParser.SUB:
                    case FoxScriptParser.MUL:
                    case FoxScriptParser.DIV:
                        r = op(t);
                        break;
                    case FoxScriptParser.EQ:
                        r = eq(t);
                        break;
                    case FoxScriptParser.NEQ:
                        r = neq(t);
                        break;
                    case FoxScriptParser.LT:
                        r = lt(t);
                        break;
                    case FoxScriptParser.GT:
                        r = gt(t);
                        break;                    
                    case FoxScriptParser.INTEGER:
                    case FoxScriptParser.INT:
                        // Both decimal integer literal kinds go through int.Parse on the raw token
                        // text, so every literal must fit in a signed 32-bit int.
                        r = int.Parse(t.Text);
                        break;
                    case FoxScriptParser.HEXNUM:
                        // A hex literal such as 0x1F or -0x1F is read in base 16 without its sign.
                        r = Convert.ToInt32(t.Text.TrimStart('+', '-'), 16) * (t.Text.StartsWith("-") ? -1 : 1);
                        break;
                    case FoxScriptParser.ESC_SEQ:
                        r = esc(t);
                        break;
                    case FoxScriptParser.BOOLEAN:
                        // Boolean.Parse accepts "true" or "false" in any letter case.
                        r = Boolean.Parse(t.Text);
                        break;
                    case FoxScriptParser.CHAR:
                        // A character literal evaluates to its token text, quotes included, as a
                        // string. Variables are read through the ID and DOT nodes via load().
                        r = t.Text;
                        break;
                    case FoxScriptParser.NULL:
                        r = null;
                        break;
                    case FoxScriptParser.FLOAT:
                        // double.Parse uses the current thread culture, so the decimal separator
                        // the literal needs depends on the machine's settings.
                        r = double.Parse(t.Text);
                        break;
                    case FoxScriptParser.STRING:
                        // Every leading and trailing double quote is stripped, and no escape
                        // processing happens here. For example, the token "hi" with its quotes
                        // becomes hi.
                        r = t.Text.Trim(new char[] { '"' });
                        break;
                    case FoxScriptParser.ID:
                    case FoxScriptParser.DOT:
                        r = load(t);                        
                        break;
                    case FoxScriptParser.ARRAY:
                        r = arrayaccess(t);
                        break;
                    default:
                        // The catch below reports this to the listener before rethrowing.
                        throw new Exception("Unsupported operation");                        
                }
            }
            catch (ReturnValue ret) {
                // ReturnValue is caught ahead of the general handler, so a return passes through
                // each exec level unreported on its way to CallFunction.
                throw ret;
            }
            catch (Exception exc) {
                // Every exec level catches, reports and rethrows, so an error deep in the tree is
                // reported once for each enclosing exec it passes through.
                listener.Error("problem executing " + t.ToStringTree(), exc);
                throw exc;
            }
            return r;
        }

        public object esc(FoxScriptAST t) {
            // Only newline and backslash are recognised. A newline yields Environment.NewLine,
            // which can be two characters depending on the platform.
            switch (t.Text) {
                case "\\n":
                    return Environment.NewLine;
                case "\\\\":
                    return "\\";
                default:
                    throw new Exception("Unsupported escape sequence " + t.Text);                    
            }
        }

        public object arrayaccess(FoxScriptAST t) {            
            // The ARRAY node's first child is the collection name, and that node's own first child
            // is the subscript expression. load resolves the collection by the name node's text.
            FoxScriptAST coll= (FoxScriptAST)t.GetChild(0);
            FoxScriptAST index = (FoxScriptAST)coll.GetChild(0); // coll.GetChild() gives us the [ expr ] part of the subscript expr
            // This is the subscript's source text, used only in the error message.
            string id = index.Text;
            object value = load(coll);
            if (value is SerializableArrayList) {
                SerializableArrayList a = (SerializableArrayList)value;
                // For lists, an int or a numeric string is accepted. For example, a["2"] returns
                // element 2, while a bool index is reported and thrown.
                object i = exec(index);                
                if (i is int) {
                    return a[(int)i];
                }
                else if (i is string) {
                    return a[int.Parse((string)i)];
                }
                else {
                    listener.Error(id + " does not resolve to an integer", index);
                    throw new Exception("Bad array index");
                }
            }
            else if (value is string) {
                string val =(string) value;
                // For strings the index is evaluated too, and an int or a numeric string is
                // accepted. For example, "abc"[1] gives "b".
                string r = new string(val[int.Parse(exec(index).ToString())], 1);
                return r;
            }
            // Any other value, such as a SerializableDictionary, yields null without an error.
            return null;
        }

        public object block(FoxScriptAST t) {
            object returnValue = null;            
            // A non-BLOCK node is reported but its children are still executed.
            if (t.Type != FoxScriptParser.BLOCK) {
                listener.Error("not a block: " + t.ToStringTree());                
            }            

            // Children run in order, and the value kept is that of the last child.
            foreach(FoxScriptAST s in t.Children) {                                
                returnValue = exec(s);
            }            
            return returnValue;
        }

        private object CallFunction(FunctionSymbol fs, FoxScriptAST t) {
            object r =  null;
            // The new frame becomes currentSpace before arguments are evaluated. Lookups go
            // through the stack, so the argument expressions still resolve names against the
            // caller's frame, which is on top at this point.
            FunctionSpace functionSymbols = new FunctionSpace(fs);            
            MemorySpace oldSpace = currentSpace;
            currentSpace = functionSymbols;
            FoxScriptAST args = null;
            // The first ARGS child supplies the arguments; when there is none, the call counts as
            // having zero.
            foreach (ITree child in t.Children) {
                if (child.Type == FoxScriptParser.ARGS) {
                    args = (FoxScriptAST)child;
                    break;
                }
            }
            int nargs = 0;
            if (args != null) nargs = args.ChildCount;

            // The call must pass exactly as many arguments as the function declares, since args
            // are read positionally.
            if ((fs.FormalArgs.Count == 0 && nargs > 0) || 
                (fs.FormalArgs.Count != 0 && (fs.FormalArgs.Count != nargs))){
                listener.Error("function " + fs.Name + " argument list mismatch");
                // The caller's space comes back, or later statements would land in this frame.
                currentSpace = oldSpace;
                // A mismatch is reported and returns null without throwing. For example, two
                // formal arguments and one actual argument makes the second test true.
                return null;
            }

            // The i-th entry of FormalArgs.Values is paired with the i-th argument node, and each
            // argument value is stored in the new frame by parameter name.
            int i = 0;
            foreach (Symbol arg in fs.FormalArgs.Values) {
                VariableSymbol symbol = (VariableSymbol)arg;
                FoxScriptAST val = (FoxScriptAST)args.GetChild(i);
                object argValue = exec(val);
                functionSymbols.AddParameter(symbol.Name, argValue);
                i++;
            }
            // The caller's space is pushed only when the top frame does not already carry the same
            // Name. After the first top-level call, globals stays at the bottom of the stack,
            // because the finally block pops only the function frame.
            if (stack.Count > 0) {
                if (stack.Peek().Name != oldSpace.Name) {
                    stack.Push(oldSpace);                    
                }
            } else {
                stack.Push(oldSpace);
            }
            // With the function frame on top, getSpaceWithSymbol finds parameters and locals
            // first.
            stack.Push(functionSymbols);
            try {
                exec(fs.BlockAST); // execute the block
            }
            catch (ReturnValue rv) {
                // The thrown ReturnValue carries the function's result; a body that ends without a
                // return leaves r null.
                r = rv.value;
            }
            finally {
                // This runs on errors too, so a failed call never leaves its frame on the stack or
                // the callee's space current.
                stack.Pop();
                currentSpace = oldSpace;
            }
            return r;
        }

        /// <summary>
        /// This calls a .NET member on an arbitrary object by reflection. The member name comes
        /// from the first FUNC child. A public method is preferred, and a property with the same
        /// name is used only when no method matches.
        /// </summary>
        private object CallObject(object theObject, FoxScriptAST t) {
            // The member name is the first child of the first FUNC child, and the arguments come
            // from the first ARGS child.
            object r = null;
            string functionName = null;
            foreach (BaseTree child in t.Children) {
                if (child.Type != FoxScriptParser.FUNC) continue;
                functionName = child.GetChild(0).Text;
                break;
            }            
            if (functionName == null || functionName=="")
                throw new Exception("CALL could not find proper FUNC child node");

            try {
                // Normally do a reflection call to access the method. An overloaded name takes
                // the public instance method that the object's own class declares.
                System.Reflection.MethodInfo mi;
                try {
                    mi = theObject.GetType().GetMethod(functionName);
                } catch (System.Reflection.AmbiguousMatchException) {
                    mi = theObject.GetType().GetMethod(functionName, System.Reflection.BindingFlags.Public
                        | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                }
                
                // Alternatively access the method as a property                
                System.Reflection.PropertyInfo[] pis = theObject.GetType().GetProperties();
                // Properties are searched by exact, case-sensitive name, and only when GetMethod
                // found no method.
                System.Reflection.PropertyInfo pi=null;
                if (mi == null) {
                    foreach (System.Reflection.PropertyInfo i in pis) {
                        if (i.Name == functionName) {
                            pi = i;
                            break;
                        }
                    }
                    if (pi == null) {
                        listener.Error("No such function '" + functionName + "'", t);
                        throw new Exception("Cannot call function");
                    }
                }                                

                FoxScriptAST args = null;
                foreach (ITree child in t.Children) {
                    if (child.Type == FoxScriptParser.ARGS) {
                        args = (FoxScriptAST)child;
                        break;
                    }
                }
                // Arguments are evaluated left to right. parameters stays null when there are
                // none, which Invoke treats as a call with no arguments.
                object[] parameters = null;
                int i2 = 0;
                if (args != null && args.Children != null && args.Children.Count!=0) {
                    parameters = new object[args.Children.Count];
                    foreach (FoxScriptAST ast in
                        args.Children) {                        
                        parameters[i2] = exec(ast);                        
                        i2++;                        
                    }
                }

                if (pi != null) {
                    // property                    
                    if (pi.CanWrite && i2 > 0) {
                        // With at least one argument a writable property is set to the first
                        // value, and any extra values are ignored. For example, obj.Name("x") sets
                        // the property, obj.Name() reads it, and a set leaves r null.
                        pi.SetValue(theObject, parameters[0], null);
                    } else if (pi.CanRead) {
                        if (i2 == 0) {
                            r = pi.GetValue(theObject, null);
                        } else {
                            // Trying to set a property that can't be set
                            listener.Error("Property value " + pi.Name + " doesn't take parameters", t);
                            throw new Exception("Trying to set values on a read property.");
                        }
                    } else 
                    {                        
                        // Neither
                        listener.Error("Property value " + pi.Name + " requires parameters.", t);
                        throw new Exception("Can't access property");
                    }
                } else{                
                    // call the method
                    r = mi.Invoke(theObject, parameters);
                }
            }
            catch (Exception e) {
                // The exceptions thrown above inside this try are plain Exceptions, so they also
                // land here and reach the last branch. They are reported a second time and then
                // rethrown unchanged.
                if (e is InvalidOperationException) {
                    listener.Error("No such method " + functionName, t);
                    throw new Exception("No such method");
                } else if (e is ArgumentException) {
                    listener.Error("Bad method argument(s) " + functionName, t);
                    throw new Exception("Bad argument");
                } else if (e is System.Reflection.TargetParameterCountException) {
                    listener.Error("Incorrect number of parameters " + functionName, t);                                            
                    throw new Exception("Incorrect number of parameters");
                } else if (e is System.MethodAccessException) {
                    listener.Error("Can't call private/protected method " + functionName, t);
                    throw new Exception("Bad access");
                } else if (e is System.Reflection.TargetInvocationException) {
                    listener.Error("Bad function call: " + functionName, t);                    
                    // TargetInvocationExceptions are thrown when a function called through reflection
                    // throws an exception inside the method being called. Print the inner exception
                    // which is the exception that caused the problem.
                    throw new Exception(e.Message + e.InnerException.Message);
                } else {
                    listener.Error("Bad method call (on) " + functionName
                        + ". Error: "
                        + e.Message + ". "
                        + (e.InnerException != null ? e.InnerException.Message : ""), t);
                    // A bare throw keeps the original exception object for the caller.
                    throw; // so that we don't wipe the stack trace
                }
            }
            return r;
        }

        public object call(FoxScriptAST t) {
            string func = t.GetChild(0).Text;
            object r = null;
            object o = null;

            // Figure out how this variable is being resolved.
            Symbol s = t.Scope.Resolve(func);
            // Names are resolved in order: the node's scope, GlobalScope, then values in globals,
            // then currentSpace. The out flag separates an undefined name from one defined as
            // null.
            if (s == null) {
                s = this.GlobalScope.Resolve(func);
                
                if (s == null) {
                    o = globals.Get(func, out bool globalResolved);
                    if (o == null) {
                        if (currentSpace != null) {
                            // currentSpace is consulted only when globals produced null, and its
                            // flag then decides between the two errors below.
                            o = currentSpace.Get(func, out globalResolved);
                        }
                        if (!globalResolved) {
                            listener.Error("Function or variable \"" + func + "\" not defined", t);
                            throw new Exception("No such variable");
                        }
                        else if (o == null) {
                            listener.Error("Function or variable \"" + func + "\" defined but is null", t);
                            throw new Exception("Null variable");
                        }
                    }
                }
            }


            // A statically resolved variable gets its runtime value from the nearest memory space
            // holding it, and a missing or null value throws.
            if (s != null && s is VariableSymbol) {
                string id = s.Name;
                MemorySpace ms = getSpaceWithSymbol(id, out bool symbolResolved);
                if (symbolResolved) {
                    if (ms != null) {
                        o = ms.Get(id, out symbolResolved);
                        if (!symbolResolved) {
                            throw new Exception("Cannot call function " + func + " on variable " + id + " because variable " + id + " isn't defined");
                        } else if (o == null) {
                            throw new Exception("Cannot call function " + func + " on object " + id + " because object " + id + " is null");
                        }
                    }
                    else {
                        throw new Exception("System error: variable " + id + " exists but has no associated memory space");
                    }
                }
                else {
                    throw new Exception("Cannot call function " + func + " on variable " + id + " because variable " + id + " cannot be found");
                }
            }
            


            // Dispatch is by what resolved: a script function, a struct instance, a string, a
            // double, an int, or any other object through reflection.
            if (s is FunctionSymbol) {
                // This is in the global scope as a function
                r = CallFunction(s as FunctionSymbol, t);
            } else if (o is MemorySpace) {
                // The memory space is cast to StructInstance, and the method is looked up by name
                // in the struct definition. Making the struct current means CallFunction records
                // it as the caller's space and pushes it, so getSpaceWithSymbol can find the
                // struct's fields during the call.
                string memberName = "";
                foreach (BaseTree child in t.Children) {
                    if (child.Type != FoxScriptParser.FUNC) continue;
                    memberName = child.GetChild(0).Text;
                    break;
                }
                StructInstance struc = o as StructInstance;
                FunctionSymbol f = struc.def.ResolveMember(memberName) as FunctionSymbol;
                MemorySpace oldSpace = currentSpace;
                currentSpace = struc;                
                // CallFunction pushes the struct only when it is not on top already, and pushes
                // nothing when the arguments do not match, so only a frame it left is popped.
                int depth = stack.Count;
                try {    
                    r = CallFunction(f, t);
                }
                finally {                    
                    if (stack.Count > depth) stack.Pop();
                    currentSpace = oldSpace;
                }
            } else if (o is string) {
                // The complex-number operations read the string as "(re,im)". For example, "(3,4)"
                // is trimmed to "3,4" and split, so Real gives 3, Imag gives 4, Mag gives
                // sqrt(9+16) = 5 and Phase gives Atan2(4, 3).
                string op = "";
                FoxScriptAST args = null;
                foreach (BaseTree child in t.Children) {
                    if (child.Type == FoxScriptParser.FUNC) {
                        op = child.GetChild(0).Text;
                    } else if (child.Type == FoxScriptParser.ARGS) {
                        args = (FoxScriptAST)child;
                    }
                }
                switch (op) {
                    case "Real":
                    case "R":
                    case "r":
                        string rstr = ((string)o).Trim(new char[] { ')', '(', ' ' });
                        string[] rvals = rstr.Split(new char[] { ',' });
                        double rr = double.Parse(rvals[0]);
                        double ri = double.Parse(rvals[1]);
                        r = rr;
                        break;
                    case "Imaginary":
                    case "Imag":
                    case "I":
                    case "i":
                        string istr = ((string)o).Trim(new char[] { ')', '(', ' ' });
                        string[] ivals = istr.Split(new char[] { ',' });
                        double ir = double.Parse(ivals[0]);
                        double ii = double.Parse(ivals[1]);
                        r = ii;
                        break;
                    case "Magnitude":
                    case "Mag":
                        string mstr = ((string)o).Trim(new char[] { ')', '(', ' ' });
                        string[] mvals = mstr.Split(new char[] { ',' });
                        double mr = double.Parse(mvals[0]);
                        double mi = double.Parse(mvals[1]);                        
                        r = Math.Sqrt(Math.Pow(mr, 2)+Math.Pow(mi, 2));
                        break;
                    case "Phase":
                    case "P":
                        string pstr = ((string)o).Trim(new char[] { ')', '(', ' ' });
                        string[] pvals = pstr.Split(new char[] { ',' });
                        double pr = double.Parse(pvals[0]);
                        double pi = double.Parse(pvals[1]);
                        r = Math.Atan2(pi, pr);
                        break;
                    case "Split":
                        // An empty separator array makes String.Split break on white-space
                        // characters, so "a b" gives a two-element string array.
                        r = ((string)o).Split(new char[] { });
                        break;
                    case "Length":
                        r = ((string)o).Length;
                        break;
                    case "Replace":
                        string original = (string)exec((FoxScriptAST)args.GetChild(0));
                        string replacement = (string)exec((FoxScriptAST)args.GetChild(1));
                        r = ((string)o).Replace(original, replacement);
                        break;
                    case "TrimEnd":
                        // The argument must evaluate to an int, otherwise the cast throws. For
                        // example, "hello".TrimEnd(2) gives "hel" and "hello".TrimBegin(2) gives
                        // "llo".
                        int endCount = (int)exec((FoxScriptAST)args.GetChild(0));
                        r = ((string)o).Substring(0, ((string)o).Length - endCount);
                        break;
                    case "TrimBegin":
                        int startCount = (int)exec((FoxScriptAST)args.GetChild(0));
                        r = ((string)o).Substring(startCount);
                        break;
                    case "Substring":
                        int startIndex = (int)exec((FoxScriptAST)args.GetChild(0));
                        int length = (int)exec((FoxScriptAST)args.GetChild(1));
                        r = ((string)o).Substring(startIndex, length);
                        break;
                    case "Contains":
                        string scToContain = (string)exec((FoxScriptAST)args.GetChild(0));
                        r = ((string)o).Contains(scToContain);
                        break;
                    case "ToLower":
                        r = ((string)o).ToLower();
                        break;
                    case "ToUpper":
                        r = ((string)o).ToUpper();
                        break;
                    case "Insert":
                        int index = (int)exec((FoxScriptAST)args.GetChild(0));
                        string stri = (string)exec((FoxScriptAST)args.GetChild(1));
                        r = ((string)o).Insert(index, stri);
                        break;
                    case "IsEmpty":
                        // o is a string on this branch, so only the empty string yields true.
                        string sie = (string)o;
                        if (sie == null || sie == "") {
                            r = true;
                        } else {
                            r = false;
                        }
                        break;
                    default:
                        throw new Exception("Operation " + op + " not recognized for strings");
                }
            }else if(o is double){
                // Only Round and ToString are supported on doubles.
                string op = "";
                FoxScriptAST args = null;
                foreach (BaseTree child in t.Children) {
                    if (child.Type == FoxScriptParser.FUNC) {
                        op = child.GetChild(0).Text;
                    } else if (child.Type == FoxScriptParser.ARGS) {
                        args = (FoxScriptAST)child;
                    }
                }
                double num = (double)o;
                switch (op) {
                    case "Round":
                        // Math.Round with one argument rounds halves to the even neighbour, so 2.5
                        // gives 2 and 3.5 gives 4.
                        r = Math.Round(num);
                        break;
                    case "ToString":
                        // A fixed en-US culture always writes a '.' decimal point. For example,
                        // 1.5 gives "1.5" whatever the machine's culture.
                        System.Globalization.CultureInfo numinfo = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                        r = num.ToString(numinfo);
                        break;
                    default:
                        throw new Exception("Unknown operation " + op);
                }
            }else if(o is int){
                string op = "";
                FoxScriptAST args = null;
                foreach (BaseTree child in t.Children) {
                    if (child.Type == FoxScriptParser.FUNC) {
                        op = child.GetChild(0).Text;
                    } else if (child.Type == FoxScriptParser.ARGS) {
                        args = (FoxScriptAST)child;
                    }
                }
                // Only ToString is supported on ints, and it formats with the current culture.
                int num = (int)o;
                switch (op) {
                    case "ToString":
                        r = num.ToString();
                        break;
                    default:
                        throw new Exception("Unknown operation " + op);
                }
            } else {
                // The first call is made on o. Then each OBJCALL child is applied in order to
                // the previous result, so `a.B().C()` calls C on whatever B returned.
                r = CallObject(o, t);
                // OBJCALL children are gathered first and then applied in tree order.
                var calls = new System.Collections.ArrayList();
                foreach (BaseTree child in t.Children) {                    
                    if (child.Type != FoxScriptParser.OBJCALL) continue;
                    calls.Add(child);
                }
                foreach (BaseTree child in calls) {                    
                    r = CallObject(r, child as FoxScriptAST);
                }
            }
            return r;
        }
        
        public void ret(FoxScriptAST t) {
            // The shared object is filled and thrown. exec rethrows it untouched up to the nearest
            // CallFunction.
            SharedReturnValue.value = exec((FoxScriptAST)t.GetChild(0));
            throw SharedReturnValue;
        }

        public void print(FoxScriptAST t) {            
            FoxScriptAST child = (FoxScriptAST)t.GetChild(0);
            // A null result makes ToString throw, so `print nil` is an error. The text goes to the
            // listener and to this run's OutputBuffer.
            string text = exec(child).ToString();
            listener.Informational(text);
            OutputBuffer += text + Environment.NewLine;
        }

        /// <summary>
        /// The right side is evaluated before the target is examined. Dotted targets go to
        /// fieldassign and subscripted targets go to arrayassign.
        /// </summary>
        public void assign(FoxScriptAST t) {
            FoxScriptAST lhs = (FoxScriptAST)t.GetChild(0);
            FoxScriptAST rhs = (FoxScriptAST)t.GetChild(1);
            object value = exec(rhs);

            if (lhs.Type == FoxScriptParser.DOT) {
                fieldassign(lhs, value);
                return;
            } else if (lhs.Type == FoxScriptParser.ARRAY) {
                arrayassign(lhs, value);
                return;
            }

            // An existing variable is updated where it lives. Inside a function, assigning a name
            // the frame lacks but globals holds updates the global; otherwise a new variable is
            // created in currentSpace.
            MemorySpace space = getSpaceWithSymbol(lhs.Text, out _);
            if (space == null) space = currentSpace;            
            space.Put(lhs.Text, value);            
        }

        /// <summary>
        /// Failures here are reported and the assignment is skipped without throwing, so the script
        /// keeps running.
        /// </summary>
        public void fieldassign(FoxScriptAST lhs, object value) {
            FoxScriptAST varNode = (FoxScriptAST)lhs.GetChild(0);
            FoxScriptAST fieldNode = (FoxScriptAST)lhs.GetChild(1);
            string fieldName = fieldNode.Text;
            object structure = load(varNode);
            // The quoted source text comes from the parser's token stream by token index, so this
            // path needs interp to have built the parser.
            if (!(structure is StructInstance)) {
                string valueStr = ((CommonTokenStream)parser.TokenStream).ToString(lhs.TokenStartIndex, lhs.TokenStopIndex - 2);
                string structureStr = ((CommonTokenStream)parser.TokenStream).ToString(lhs.TokenStartIndex, lhs.TokenStopIndex);
                listener.Error(valueStr + " is not a struct in " + structureStr, varNode);
                return;
            }
            StructInstance t = (StructInstance)structure;
            // Only members declared in the struct definition can be assigned, so new fields cannot
            // be added at run time.
            if (t.def.ResolveMember(fieldName) == null) {
                listener.Error("can't assign; " + t.Name + " has no " + fieldName + " field", fieldNode);
                return;
            }
            t.Put(fieldName, value);            
        }

        /// <summary>
        /// Errors here are reported and the store is dropped without throwing.
        /// </summary>
        public void arrayassign(FoxScriptAST lhs, object value) {
            FoxScriptAST varNode = (FoxScriptAST)lhs.GetChild(0);
            string lhsname = varNode.ToString();
            // The subscript is evaluated before the array is loaded. Unlike arrayaccess, only an
            // int index is accepted here, not a numeric string.
            object indexResult = exec((FoxScriptAST)varNode.GetChild(0));
            int index;
            if (!(indexResult is int)) {                
                listener.Error(((FoxScriptAST)varNode.GetChild(0)).ToString() + " does not resolve to an integer", varNode);                
                return;
            }
            index = (int)indexResult;

            // The array is found by the name node's text, in the same way arrayaccess finds it.
            object memvalue = load(varNode);
            if (memvalue == null || !(memvalue is SerializableArrayList)) {
                string valueStr = (((CommonTokenStream)parser.TokenStream).ToString()).Substring(lhs.TokenStartIndex, lhs.TokenStopIndex - 2);
                string structureStr = (((CommonTokenStream)parser.TokenStream).ToString()).Substring(lhs.TokenStartIndex, lhs.TokenStopIndex);
                listener.Error(structureStr + " is not an array", varNode);
                return;
            }

            SerializableArrayList t = (SerializableArrayList)memvalue;
            // An index greater than Count() is reported and the store is skipped.
            if (index > t.Count()) {

                string valueStr = (((CommonTokenStream)parser.TokenStream).ToString()).Substring(lhs.TokenStartIndex, lhs.TokenStopIndex - 2);
                string structureStr = (((CommonTokenStream)parser.TokenStream).ToString()).Substring(lhs.TokenStartIndex, lhs.TokenStopIndex - lhs.TokenStartIndex);
                listener.Error(((FoxScriptAST)varNode.GetChild(0)).ToString() + " is out of range for array " + varNode.Token.Text, varNode);
                return;
            }
            t[index] = value;
        }

        /// <summary>
        /// The condition is re-evaluated before every iteration and must produce a bool; `while 1`,
        /// for example, throws an InvalidCastException.
        /// </summary>
        public void whileloop(FoxScriptAST t) {
            FoxScriptAST condition = (FoxScriptAST)t.GetChild(0);
            FoxScriptAST body = (FoxScriptAST)t.GetChild(1);
            
            bool iterateBlock = (bool) exec(condition);
            while (iterateBlock) {
                exec(body);
                iterateBlock = (bool)exec(condition);
            }
        }

        /// <summary>
        /// The node has three children when there is an else branch and two otherwise.
        /// </summary>
        public void ifstat(FoxScriptAST t) {
            FoxScriptAST condition = (FoxScriptAST)t.GetChild(0);
            FoxScriptAST thenStat = (FoxScriptAST)t.GetChild(1);
            FoxScriptAST elseStat = null; // have to deal with if-then vs if-then-else
            if (t.Children.Count == 3) {
                elseStat = (FoxScriptAST)t.GetChild(2);                                
            }
            // The condition must produce a bool, otherwise the cast throws.
            bool isTrue = (bool) exec(condition);            
            if (isTrue) {
                exec(thenStat);
            } else if(elseStat!=null) {
                exec(elseStat);
            }
        }

        /// <summary>
        /// Equal-typed strings, bools, ints and doubles compare by value. Mixed types fall back to
        /// reference comparison of the boxed objects, so 1 == 1.0 is false, two nulls are equal,
        /// and a value compared with null is unequal.
        /// </summary>
        public bool eq(FoxScriptAST t) {
            object lhs = exec((FoxScriptAST)t.GetChild(0));
            object rhs = exec((FoxScriptAST)t.GetChild(1));
            if (lhs is string && rhs is string) {
                return (string)lhs == (string)rhs;
            } else if (lhs is bool && rhs is bool) {
                return (bool)lhs == (bool)rhs;                
            } else if (lhs is int && rhs is int) {
                return (int)lhs == (int)rhs;
            } else if (lhs is double && rhs is double) {
                return (double)lhs == (double)rhs;
            }

            return lhs == rhs;
        }


        /// <summary>
        /// Mirrors eq, so mixed types compare by reference and 1 != 1.0 is true.
        /// </summary>
        public bool neq(FoxScriptAST t) {
            object lhs = exec((FoxScriptAST)t.GetChild(0));
            object rhs = exec((FoxScriptAST)t.GetChild(1));
            if (lhs is string && rhs is string) {
                return (string)lhs != (string)rhs;
            } else if (lhs is bool && rhs is bool) {
                return (bool)lhs != (bool)rhs;
            } else if (lhs is int && rhs is int) {
                return (int)lhs != (int)rhs;
            } else if (lhs is double && rhs is double) {
                return (double)lhs != (double)rhs;
            }
            return lhs != rhs;
        }


        /// <summary>
        /// Ints cannot be mixed with doubles here, so 1 &lt; 2.0 throws instead of converting.
        /// </summary>
        public bool lt(FoxScriptAST t) {
            object lhs = exec((FoxScriptAST)t.GetChild(0));
            object rhs = exec((FoxScriptAST)t.GetChild(1));
            if (lhs is int && rhs is int) {
                int n1 = (int)lhs;
                int n2 = (int)rhs;
                return n1 < n2;
            } else if (lhs is double && rhs is double) {
                double n1 = (double)lhs;
                double n2 = (double)rhs;
                return n1 < n2;
            } else {
                throw new Exception("Operands must both be doubles or integers");
            }
        }

        /// <summary>
        /// Like lt, both operands must be ints or both doubles.
        /// </summary>
        public bool gt(FoxScriptAST t) {
            object lhs = exec((FoxScriptAST)t.GetChild(0));
            object rhs = exec((FoxScriptAST)t.GetChild(1));
            if (lhs is int && rhs is int) {
                int n1 = (int)lhs;
                int n2 = (int)rhs;
                return n1 > n2;
            } else if (lhs is double && rhs is double) {
                double n1 = (double)lhs;
                double n2 = (double)rhs;
                return n1 > n2;
            } else {
                throw new Exception("Operands must both be doubles or integers");
            }
        }

        /// <summary>
        /// Performs the arithmetic operation of the passed in node. Strings are
        /// concatenated on addition; if either operand is a string or a double,
        /// both are converted to double, otherwise integer arithmetic is used.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public object op(FoxScriptAST t) {            
            // Both operands are evaluated before the operator is examined. For example, "a"+"b"
            // gives "ab", "2"+3 gives 5.0, "2"*"3" gives 6.0, 7/2 gives 3, and 7/2.0 gives 3.5.
            object lhs = exec((FoxScriptAST)t.GetChild(0));
            object rhs = exec((FoxScriptAST)t.GetChild(1));            
            double dlhs, drhs, dleft, dright;
            int lleft, rright;

            if (lhs is string && rhs is string
                && t.Type == FoxScriptParser.ADD) {
                switch (t.Type) {
                    case FoxScriptParser.ADD:                        
                        return lhs.ToString() + rhs.ToString();                        
                    case FoxScriptParser.SUB:
                    case FoxScriptParser.MUL:
                    case FoxScriptParser.DIV:
                        throw new Exception("Strings can't be subtracted, multiplied or divided");                        
                }
            }

            // A string operand must parse as a number with the current culture, or Double.Parse
            // throws. The result is always a double.
            if (lhs is string ||  rhs is string) {
                if (lhs is string) {
                    dlhs = System.Double.Parse(lhs as string);
                }else{
                    dlhs = Convert.ToDouble(lhs);
                }
                if(rhs is string){
                    drhs = System.Double.Parse(rhs as string);
                }else{
                    drhs = Convert.ToDouble(rhs);
                }
                switch (t.Type) {
                    case FoxScriptParser.ADD:                        
                        return dlhs + drhs;                        
                    case FoxScriptParser.SUB:                        
                        return dlhs - drhs;                        
                    case FoxScriptParser.MUL:                        
                        return dlhs * drhs;                        
                    case FoxScriptParser.DIV:
                        return dlhs / drhs;                        
                }
            }

            if(lhs is double || rhs is double){
                dleft = Convert.ToDouble(lhs);
                dright = Convert.ToDouble(rhs);
                switch (t.Type) {
                    case FoxScriptParser.ADD:                        
                        return dleft + dright;                        
                    case FoxScriptParser.SUB:                        
                        return dleft - dright;                        
                    case FoxScriptParser.MUL:                        
                        return dleft * dright;                        
                    case FoxScriptParser.DIV:                        
                        return dleft / dright;                        
                }
            }
            // Int arithmetic truncates on division and throws on division by zero. If the other
            // operand is neither int, double nor string, for example null, the cast throws.
            if (lhs is int || rhs is int) {
                lleft = (int)lhs;
                rright = (int)rhs;
                switch (t.Type) {
                    case FoxScriptParser.ADD:                        
                        return lleft + rright;                        
                    case FoxScriptParser.SUB:                        
                        return lleft - rright;                        
                    case FoxScriptParser.MUL:                        
                        return lleft * rright;                        
                    case FoxScriptParser.DIV:                        
                        return lleft / rright;                        
                }
            }
            // Operands of no handled type reach this point. For example, true + false returns 0.
            return 0;
        }

        public object add(FoxScriptAST t) {
            return op(t);
        }

        /// <summary>
        /// Dotted names go to fieldload. Plain names are read from the nearest space holding them,
        /// and an undefined name is reported and thrown.
        /// </summary>
        public object load(FoxScriptAST t) {
            if (t.Type == FoxScriptParser.DOT) {
                return fieldload(t);
            }
            MemorySpace space = getSpaceWithSymbol(t.Text, out bool symbolExists);
            // A symbol that exists with a null value returns null here.
            if (symbolExists && space != null) {
                return space.Get(t.Text, out symbolExists);
            }
            else if(symbolExists && space==null){
                listener.Error("System error, no memory space for " + t.Text, t);
                throw new Exception("System error, no memory space for " + t.Text);
            } else {
                listener.Error("Variable not defined " + t.Text, t);
                throw new Exception("Variable not defined " + t.Text);
            }
        }

        /// <summary>
        /// The variable must hold a StructInstance, otherwise the cast throws. A member missing
        /// from the definition is reported and null is returned.
        /// </summary>
        public object fieldload(FoxScriptAST t) {
            FoxScriptAST varNode = (FoxScriptAST)t.GetChild(0);
            FoxScriptAST fieldNode = (FoxScriptAST)t.GetChild(1);
            string fieldName = fieldNode.Text;
            StructInstance fields = (StructInstance)load(varNode);
            if (fields.def.ResolveMember(fieldName) == null) {
                listener.Error(fields.Name + " has no " + fieldName + " field", fieldNode);
                return null;
            }
            // A declared member that has never been stored is reported, and the value Get gave
            // back is still returned.
            object val = fields.Get(fieldName, out bool symbolExists);
            if (!symbolExists) {
                listener.Error(fields.Name + " has no " + fieldName + " field", fieldNode);
            }
            return val;            
        }

        /// <summary>
        /// Get nearest memory space containing the symbol id, starting with the 
        /// current stack and ending with globals; if no symbol exists in any memory
        /// space, return null.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="variableExists"></param>
        /// <returns></returns>
        private MemorySpace getSpaceWithSymbol(string id, out bool variableExists) {
            // With an empty stack only globals is searched. A function frame below the top is
            // never searched, so a callee cannot see its caller's locals unless they are globals.
            variableExists = false;            
            if (stack.Count > 0) {
                MemorySpace space = stack.Peek();                
                space.Get(id, out variableExists);
                if (variableExists)
                    return space;
                else{
                    // Stack<T>.ToArray lists items from the top down. Non-struct frames are
                    // skipped, and the scan stops at the first StructInstance whatever the answer.
                    MemorySpace[] stackitems = stack.ToArray();
                    int count = stack.Count;
                    for (int i = 0; i < count; i++) {
                        // This is an exact type comparison, so subclasses of StructInstance are
                        // not matched.
                        if (stackitems[i].GetType() == typeof(StructInstance)) {
                            StructInstance si = (StructInstance)stackitems[i];
                            si.Get(id, out variableExists);
                            // The struct counts as holding the name when its definition declares
                            // it, even if no value has been stored yet.
                            if (si.def.Resolve(id) != null) {
                                variableExists = true;
                                return stackitems[i];
                            } else {
                                break;
                            }
                        }
                    }
                }
            }
            // globals is the last resort, and null means the name is unknown everywhere.
            globals.Get(id, out variableExists);
            if (variableExists) {
                return globals;
            } else {                
                return null;
            }
        }

        /// <summary>
        /// Creation is tried in order: a script struct from the node's scope, host-evaluated nodes,
        /// built-in arrays and dictionaries, and finally a .NET type by reflection.
        /// </summary>
        public object instance(FoxScriptAST t) {            
            FoxScriptAST nameNode = (FoxScriptAST)t.GetChild(0);
            object structInstance = null;
            StructSymbol sym=null;
            if (nameNode.Scope != null) {
                // The cast throws if the name resolves to a symbol that is not a struct.
                sym = (StructSymbol)nameNode.Scope.Resolve(nameNode.Text);
            }
            if (sym != null) {
                return new StructInstance(sym);
            }            
            string fullName = null;
            bool first = true;
            string indexStr = "";
            Type type=null;            
            if (nameNode.Type == FoxScriptParser.CONTROL ||
                nameNode.Type == FoxScriptParser.MEAS ||
                nameNode.Type == FoxScriptParser.GUI){
                if(HostInterpreter!=null){
                    // What the host returns is used as the new object as it stands.
                    return HostInterpreter.EvalAST(nameNode);
                } else {
                    throw new Exception("No host interpreter available for " + nameNode.Text);
                }
            }else if(nameNode.Type == FoxScriptParser.ARRAY){
                // `new` of an array or a dictionary makes an empty collection; PARMS children are
                // not consulted for them.
                return new SerializableArrayList();
            }else if(nameNode.Type == FoxScriptParser.DICTIONARY){
                return new SerializableDictionary();
            }

            // Non-PARMS children are joined with dots, and each PARMS child's tokens are appended
            // inside brackets. For example, children System, Text and StringBuilder give
            // "System.Text.StringBuilder".
            foreach (BaseTree child in t.Children) {
                if (child.Type == FoxScriptParser.PARMS) {
                    indexStr += "[";
                    foreach (BaseTree index in child.Children) {
                        indexStr += index.Text;
                    }
                    indexStr += "]";
                } else {
                    if (!first) {
                        fullName += ".";
                    }
                    fullName += child.Text;
                    first = false;
                }
            }
            // The type, with its bracket suffix, is looked up without throwing and with ignoreCase
            // true, so the case of the script's name does not matter. Activator needs a public
            // parameterless constructor.
            fullName += indexStr;
            // Without an assembly-qualified name, Type.GetType searches only the calling assembly
            // and the core library.
            type = Type.GetType(fullName, false, true);
            if (type != null) {
                // A type without a public parameterless constructor makes CreateInstance throw,
                // and that exception propagates to exec's handler.
                structInstance = Activator.CreateInstance(type);
            } else {
                throw new Exception("No such struct or type: " + fullName);
            }
            return structInstance;
        }
    }
}
