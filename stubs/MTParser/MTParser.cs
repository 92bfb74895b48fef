// Stand-in for the MTParser COM expression parser (MTPARSERCOMLib), which no package registry serves.
// Only the members FireLog calls (FormGrafico.6 evaluates math channels, FormCrearCanal lists the
// operators, functions and constants). Evaluation is handed to the NCalc package; the parser's syntax
// (^ power, & and | logical, comparisons giving 1 or 0) is mapped onto NCalc's. Errors are
// ArgumentExceptions, as callers catch SystemException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using NCalc;
using NCalc.Exceptions;
using NCalc.Handlers;

namespace MTPARSERCOMLib
{
    public struct sMTOperator { public string ID, symbol, helpString; }
    public struct sMTFunction { public string ID, symbol, helpString; }
    public struct sMTConstant { public string name; public double value; }
    public struct sMTSyntax { }

    public interface IMTVariable { }
    public interface IMTDouble { string name { get; } }

    public class MTDouble : IMTDouble, IMTVariable
    {
        internal double valor;
        public string name { get; private set; }
        public void create(string name, double value) { this.name = name; valor = value; }
        public void setValue(double value) { valor = value; }
    }
    public class MTDoubleClass : MTDouble { }

    public class MTParser
    {
        static readonly string[][] Operadores =
        {
            new[] { "+", "x + y, +x" }, new[] { "-", "x - y, -x" }, new[] { "*", "x * y" }, new[] { "/", "x / y" },
            new[] { "^", "x ^ y" }, new[] { "%", "x % y" }, new[] { "!", "!x" }, new[] { "!=", "x != y" },
            new[] { "==", "x == y" }, new[] { "<", "x < y" }, new[] { ">", "x > y" }, new[] { "<=", "x <= y" },
            new[] { ">=", "x >= y" }, new[] { "&", "x & y" }, new[] { "|", "x | y" },
        };

        static readonly Random azar = new Random();
        static double N(object o) { return Convert.ToDouble(o, CultureInfo.InvariantCulture); }
        static double[] Args(FunctionData p) { return Enumerable.Range(0, p.Count).Select(i => N(p.Evaluate(i))).ToArray(); }
        static ExpressionFunction F1(Func<double, double> f) { return p => f(N(p.Evaluate(0))); }
        static double Base(FunctionData p, int b) { return Convert.ToInt64(Convert.ToString(p.Evaluate(0), CultureInfo.InvariantCulture), b); }

        static readonly Dictionary<string, KeyValuePair<string, ExpressionFunction>> Funciones = new Dictionary<string, KeyValuePair<string, ExpressionFunction>>
        {
            { "abs", Fn("abs(x)", F1(Math.Abs)) }, { "acos", Fn("acos(x)", F1(Math.Acos)) },
            { "asin", Fn("asin(x)", F1(Math.Asin)) }, { "atan", Fn("atan(x)", F1(Math.Atan)) },
            { "avg", Fn("avg(x, y, ...)", p => Args(p).Average()) }, { "bin", Fn("bin(x)", p => Base(p, 2)) },
            { "ceil", Fn("ceil(x)", F1(Math.Ceiling)) }, { "cos", Fn("cos(x)", F1(Math.Cos)) },
            { "cosh", Fn("cosh(x)", F1(Math.Cosh)) },
            { "fact", Fn("fact(x)", F1(x => { double r = 1; for (int i = 2; i <= x; i++) r *= i; return r; })) },
            { "floor", Fn("floor(x)", F1(Math.Floor)) }, { "hex", Fn("hex(x)", p => Base(p, 16)) },
            { "if", Fn("if(condition, val1, val2)", p => N(p.Evaluate(0)) != 0 ? N(p.Evaluate(1)) : N(p.Evaluate(2))) },
            { "isFinite", Fn("isFinite(x)", F1(x => double.IsNaN(x) || double.IsInfinity(x) ? double.NaN : 1)) },
            { "isNaN", Fn("isNaN(x)", F1(x => double.IsNaN(x) ? 1 : 0)) },
            { "log", Fn("log(x)", F1(Math.Log)) }, { "log10", Fn("log10(x)", F1(Math.Log10)) },
            { "max", Fn("max(x, y, ...)", p => Args(p).Max()) }, { "min", Fn("min(x, y, ...)", p => Args(p).Min()) },
            { "rand", Fn("rand()", p => azar.NextDouble()) },
            { "round", Fn("round(x)", F1(x => Math.Round(x, MidpointRounding.AwayFromZero))) },
            { "sin", Fn("sin(x)", F1(Math.Sin)) }, { "sinh", Fn("sinh(x)", F1(Math.Sinh)) },
            { "sqrt", Fn("sqrt(x)", F1(Math.Sqrt)) }, { "sum", Fn("sum(x, y, ...)", p => Args(p).Sum()) },
            { "tan", Fn("tan(x)", F1(Math.Tan)) }, { "tanh", Fn("tanh(x)", F1(Math.Tanh)) },
        };
        static KeyValuePair<string, ExpressionFunction> Fn(string ayuda, ExpressionFunction f) { return new KeyValuePair<string, ExpressionFunction>(ayuda, f); }

        readonly List<sMTConstant> constantes = new List<sMTConstant>();
        readonly Dictionary<string, MTDouble> variables = new Dictionary<string, MTDouble>();
        List<string> usadas = new List<string>();
        Expression expresion;

        public int autoVarDefinitionEnabled { get; set; }

        public void compile(string expr)
        {
            string texto = Regex.Replace(Regex.Replace(expr.Replace("^", "**"), @"(?<!&)&(?!&)", "&&"), @"(?<!\|)\|(?!\|)", "||");
            try
            {
                var e = new Expression(texto, ExpressionOptions.AllowBooleanCalculation, cultureInfo: CultureInfo.InvariantCulture);
                string desconocida = e.GetFunctionNames(CancellationToken.None).FirstOrDefault(f => !Funciones.ContainsKey(f));
                if (desconocida != null) throw new ArgumentException("Unknown function: " + desconocida);
                var nombres = e.GetParameterNames(CancellationToken.None).Where(n => !constantes.Any(c => c.name == n)).ToList();
                string indefinida = nombres.FirstOrDefault(n => !variables.ContainsKey(n));
                if (autoVarDefinitionEnabled == 0 && indefinida != null) throw new ArgumentException("Undefined variable: " + indefinida);
                foreach (var f in Funciones) e.Functions[f.Key] = f.Value.Value;
                foreach (var c in constantes) e.Parameters[c.name] = c.value;
                expresion = e;
                usadas = nombres;
            }
            catch (NCalcException ex) { throw new ArgumentException(ex.Message, ex); }
        }

        public int getNbUsedVars() { return usadas.Count; }
        public string getUsedVar(int index) { return usadas[index]; }
        public void redefineVar(IMTVariable var) { variables[((IMTDouble)var).name] = (MTDouble)var; }

        public double evaluateCompiled()
        {
            foreach (string n in usadas)
            {
                MTDouble v;
                expresion.Parameters[n] = variables.TryGetValue(n, out v) ? v.valor : 0.0;
            }
            try { return N(expresion.Evaluate(CancellationToken.None)); }
            catch (NCalcException ex) { throw new ArgumentException(ex.Message, ex); }
        }

        public void defineConst(string name, double value)
        {
            constantes.RemoveAll(c => c.name == name);
            constantes.Add(new sMTConstant { name = name, value = value });
        }

        public int getNbDefinedOps() { return Operadores.Length; }
        public sMTOperator getOp(int index) { return Operador(Operadores[index][0]); }
        public int getNbDefinedFuncs() { return Funciones.Count; }
        public sMTFunction getFunc(int index) { return Funcion(Funciones.Keys.ElementAt(index)); }
        public int getNbDefinedConsts() { return constantes.Count; }
        public sMTConstant getConst(int index) { return constantes[index]; }
        /// <summary>
        /// The structure returned here is empty, while the parser's own syntax structure carries
        /// the characters it parses with, such as the decimal point and the argument separator.
        /// </summary>
        public sMTSyntax getSyntax() { return new sMTSyntax(); }

        internal static sMTOperator Operador(string id)
        {
            var o = Operadores.FirstOrDefault(x => x[0] == id);
            if (o == null) throw new ArgumentException("Unknown operator: " + id);
            return new sMTOperator { ID = o[0], symbol = o[0], helpString = o[1] };
        }

        internal static sMTFunction Funcion(string id)
        {
            if (!Funciones.ContainsKey(id)) throw new ArgumentException("Unknown function: " + id);
            return new sMTFunction { ID = id, symbol = id, helpString = Funciones[id].Key };
        }
    }
    public class MTParserClass : MTParser { }

    public class MTParserLocalizer
    {
        public sMTOperator getOpInfo(string ID) { return MTParser.Operador(ID); }
        public sMTFunction getFuncInfo(string ID, ref sMTSyntax syntax) { return MTParser.Funcion(ID); }
    }
    public class MTParserLocalizerClass : MTParserLocalizer { }
}
