/*
 * Each script runs through Run, which builds a ScriptEngine with an InterpreterListener and either
 * a recording or a null host, converts line ends, runs the script to completion and returns the
 * normalized printed text. The theory cases compare that text with expected output, the error
 * tests check reported messages, and the host test checks which trees reach
 * IHostInterpreter.EvalAST. The remaining tests exercise SerializableArrayList and
 * SerializableDictionary directly: an XML round trip guarded by a timeout, refusal to read back
 * disallowed types, and the ReadOnly flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Agilent.CYVOTOR.Explorer.Utility;
using Xunit;

namespace FoxScript.Tests
{
    /// <summary>
    /// Runs scripts the way the example program does: through ScriptEngine.RunScriptStringBlocking.
    /// </summary>
    public class ScriptEngineTests
    {
        /// <summary>
        /// Records the trees the interpreter hands to the host and returns their text.
        /// </summary>
        private class RecordingHost : IHostInterpreter
        {
            /// <summary>
            /// Holds each tree's string form in call order; HostWords_ReachHostInterpreter compares
            /// it with a one-element array, so exactly one host evaluation is expected per script.
            /// </summary>
            public List<string> Seen = new List<string>();
            public bool TestMode { get; set; }
            public ScriptEngine Engine { get; set; }
            /// <summary>
            /// Returns the fixed string "host" for every tree, so a script that prints the created
            /// value prints "host".
            /// </summary>
            public object EvalAST(FoxScriptAST ast)
            {
                Seen.Add(ast.ToStringTree());
                return "host";
            }
        }

        /// <summary>
        /// Statements end with NL, which the lexer makes only of CR LF (a lone LF is white space),
        /// so the script's line ends are turned into CR LF; the output's are turned back.
        /// </summary>
        private static string Run(string script, IHostInterpreter host = null)
        {
            // A null host argument falls back to NullHostInterpreter, so the plain script tests
            // need no host of their own.
            ScriptEngine engine = new ScriptEngine(new InterpreterListener(), host ?? new NullHostInterpreter(), "test");
            // Trim drops the line end left after the last print, so a single print of 8 compares
            // as "8".
            return engine.RunScriptStringBlocking(script.Replace("\n", "\r\n"), true, out object result).Replace("\r\n", "\n").Trim();
        }

        /// <summary>
        /// Worked numbers: in the first case 7 / 2 is integer division giving 3, then 3 * 3 - 1 =
        /// 8; the double case gives 1.5 * 3.0 + 1 = 5.5; 0x1F + 1 = 31 + 1 = 32; "(3,4)".Mag() is
        /// expected as 5, the length sqrt(9 + 16); and 2.6.Round() is expected as 3.
        /// </summary>
        [Theory]
        // assignment and arithmetic on int, double and string
        [InlineData("a = 7;\nb = a / 2;\nprint b * 3 - 1;\n", "8")]
        [InlineData("x = 1.5;\nprint x * 3.0 + 1;\n", "5.5")]
        [InlineData("s = \"fox\";\nprint s + \"script\";\n", "foxscript")]
        // hex literals, and a string indexed by an expression
        [InlineData("print 0x1F + 1;\nprint -0x10;\n", "32\n-16")]
        [InlineData("s = \"abc\";\ni = 1;\nprint s[i];\nprint s[i + 1];\n", "b\nc")]
        // print, if/else, while
        [InlineData("print 1 == 1;\nprint \"a\" != \"a\";\n", "True\nFalse")]
        [InlineData("x = 5;\nif (x > 3) {\nprint \"big\";\n} else {\nprint \"small\";\n}\nif (x < 3) {\nprint \"big\";\n} else {\nprint \"small\";\n}\n", "big\nsmall")]
        [InlineData("i = 0;\nwhile (i < 3) {\nprint i;\ni = i + 1;\n}\n", "0\n1\n2")]
        // def/return with arguments and recursion
        [InlineData("def diff(a, b) {\nreturn a - b;\n}\ndef fact(n) {\nif (n < 2) {\nreturn 1;\n}\nreturn n * fact(n - 1);\n}\nprint diff(5, 2);\nprint fact(5);\n", "3\n120")]
        // a struct with fields and a method
        [InlineData("struct Point {\nx,\ny,\ndef Shift(d) {\nx = x + d;\n}\n}\np = new Point;\np.x = 1;\np.y = 2;\np.Shift(10);\nprint p.x;\nprint p.y;\n", "11\n2")]
        // new Array with element set and get; null removes the element at the index
        [InlineData("a = new Array;\na[0] = \"zero\";\na[1] = 1;\na[1] = 5;\nprint a[1];\nprint a[0];\nprint a.Count();\n", "5\nzero\n2")]
        [InlineData("a = new Array;\na[0] = 5;\na[1] = 0;\na[0] = null;\nprint a[0];\nprint a.Count();\n", "0\n1")]
        // new Dictionary with its methods
        [InlineData("d = new Dictionary;\nd.Add(\"k\", 2);\nprint d.Get(\"k\");\nprint d.ContainsKey(\"k\");\nprint d.Get(\"missing\") == null;\nk = d.GetKeys();\nprint k.Count();\n", "2\nTrue\nTrue\n1")]
        // the string, double and int helpers in call()
        [InlineData("s = \"abc\";\nprint s.ToUpper();\nprint s.Substring(1, 2);\nprint s.Length();\nc = \"(3,4)\";\nprint c.Mag();\nx = 2.6;\nprint x.Round();\ni = 42;\nprint i.ToString();\n", "ABC\nbc\n3\n5\n3\n42")]
        public void Script_PrintsExpectedOutput(string script, string expected)
        {
            Assert.Equal(expected, Run(script));
        }

        [Fact]
        public void SyntaxError_ReportsParserMessageWithLine()
        {
            // The second statement has no expression after the equals sign, so the parser reports
            // it with the line number of that statement.
            string output = Run("x = 1;\ny = ;\n");
            Assert.StartsWith("line 2: parser:", output);
            // The message must come from the parser itself and must not mention a cast.
            Assert.DoesNotContain("cast", output);
        }

        [Fact]
        public void UndefinedVariable_ReportsNameAndLine()
        {
            Assert.Contains("line 2: Variable not defined y", Run("x = 1;\nprint y;\n"));
        }

        [Theory]
        [InlineData("def f(a, b) {\nreturn a;\n}\nx = f(1);\n")]
        [InlineData("struct P {\nx,\ndef f(d) {\nx = d;\n}\n}\np = new P;\np.f();\n")]
        public void TooFewArguments_ReportsMismatch(string script)
        {
            // The appended statements run after the failing call; the expected text is the
            // mismatch message, an empty line, then 2, so the script goes on after the error.
            string output = Run(script + "y = 2;\nprint y;\n");
            Assert.Equal("function f argument list mismatch\n\n2", output);
        }

        [Fact]
        public void OverloadedCollectionMethods_RunTheCollectionsOwn()
        {
            // IndexOf("y") gives 1; after Remove("x") the array holds one element, now at index 0
            // and equal to "y"; after removing "k" the dictionary holds one entry.
            string output = Run("a = new Array;\na[0] = \"x\";\na[1] = \"y\";\nprint a.IndexOf(\"y\");\na.Remove(\"x\");\nprint a.Count();\nprint a[0];\n"
                + "d = new Dictionary;\nd.Add(\"k\", 1);\nd.Add(\"m\", 2);\nd.Remove(\"k\");\nprint d.Count();\n");
            Assert.Equal("1\n1\ny\n1", output);
        }

        [Theory]
        [InlineData("Form", "(CONTROL Form)")]
        [InlineData("Grid", "(GUI Grid)")]
        [InlineData("Sys", "(MEAS Sys)")]
        public void HostWords_ReachHostInterpreter(string word, string tree)
        {
            RecordingHost host = new RecordingHost();
            // The host's return value becomes f, which is why "host" is the whole output.
            Assert.Equal("host", Run("f = new " + word + ";\nprint f;\n", host));
            // The tree text puts the word under a category node, such as CONTROL for Form and MEAS
            // for Sys.
            Assert.Equal(new[] { tree }, host.Seen);
        }

        [Fact]
        public void SerializableCollections_RoundTripThroughXml()
        {
            SerializableDictionary dict = new SerializableDictionary();
            dict.Add("z", new Complex { Real = 3, Imaginary = -4 });
            dict.Add("n", 7);
            SerializableArrayList list = new SerializableArrayList();
            list.Add("s");
            list.Add(2.5);
            list.Add(true);
            list.Add(dict);

            // Indented, so white space stands between the items, which the read steps over.
            XmlSerializer serializer = new XmlSerializer(typeof(SerializableArrayList));
            StringWriter writer = new StringWriter();
            using (XmlWriter xml = XmlWriter.Create(writer, new XmlWriterSettings { Indent = true }))
            {
                serializer.Serialize(xml, list);
            }
            // Deserialize runs on a task with a ten-second wait, so a read that never returns
            // fails the test instead of hanging the run.
            Task<object> read = Task.Run(() => serializer.Deserialize(XmlReader.Create(new StringReader(writer.ToString()))));
            Assert.True(read.Wait(10000), "ReadXml did not return");
            SerializableArrayList back = (SerializableArrayList)read.Result;

            // The checks below require each element to keep its type on the way back: string,
            // double, bool, a nested dictionary and a Complex.
            Assert.Equal(4, back.Count());
            Assert.Equal("s", back[0]);
            Assert.Equal(2.5, back[1]);
            Assert.Equal(true, back[2]);
            SerializableDictionary backDict = (SerializableDictionary)back[3];
            Complex z = (Complex)backDict["z"];
            Assert.Equal(3, z.Real);
            Assert.Equal(-4, z.Imaginary);
            Assert.Equal(7, backDict["n"]);
        }

        [Fact]
        public void SerializableCollections_ReadOnlyTheTypesTheyAllow()
        {
            SerializableArrayList list = new SerializableArrayList();
            list.Add(DateTime.Today);
            SerializableDictionary dict = new SerializableDictionary();
            dict.Add("t", DateTime.Today);

            // Both collection types get the same check: a DateTime is written out, but reading it
            // back must throw.
            foreach (object collection in new object[] { list, dict })
            {
                XmlSerializer serializer = new XmlSerializer(collection.GetType());
                StringWriter writer = new StringWriter();
                serializer.Serialize(writer, collection);
                // ThrowsAny passes for any exception type, including subclasses.
                Assert.ThrowsAny<Exception>(() => serializer.Deserialize(new StringReader(writer.ToString())));
            }
        }

        [Fact]
        public void ReadOnlyCollections_RefuseChanges()
        {
            SerializableArrayList list = new SerializableArrayList();
            list.Add(1);
            list.ReadOnly = true;
            // Assert.Throws<Exception> passes only when the thrown type is exactly Exception, not
            // a subclass.
            Assert.Throws<Exception>(() => list.Add(2));
            Assert.Throws<Exception>(() => list[0] = 3);
            Assert.Throws<Exception>(() => list.Clear());
            // Once set, ReadOnly cannot be cleared again.
            Assert.Throws<Exception>(() => list.ReadOnly = false);
            SerializableDictionary dict = new SerializableDictionary();
            dict.ReadOnly = true;
            // The dictionary is empty, so both adding a key through the indexer and removing a
            // missing key must throw while it is read-only.
            Assert.Throws<Exception>(() => dict["k"] = 1);
            Assert.Throws<Exception>(() => dict.Remove("k"));
            // The refused calls left the list unchanged, still holding only the 1 added before
            // ReadOnly was set.
            Assert.Equal(new object[] { 1 }, list.ToArray());
        }
    }
}
