/*
 * Compiles a C# method body held in Code into an in-memory assembly and runs it to get a decimal.
 * CalculateDecimal saves the fragment and has BuildDecimalCalulatorClass wrap it in a static
 * Calculator.Calculate method whose parameters come from Arguments. It then compiles the result
 * with BuildAssembly and restores Code even if compilation throws. The compiled method is invoked
 * by reflection with each argument's GetParameterValue result, in list order.
 * CodeRunnerParameter<T> stores a typed value behind the untyped accessors the runner calls.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public class CodeRunner
    {
        /// <summary>
        /// Holds a method body whose return value must convert to decimal; during CalculateDecimal
        /// it briefly holds the full wrapped source instead.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// List order fixes both the declared parameter order in the generated signature and the
        /// order of values passed at invocation.
        /// </summary>
        public List<CodeRunnerParameter> Arguments { get; set; }

        private Assembly BuildAssembly()
        {
            CodeDomProvider codeProvider = CodeDomProvider.CreateProvider("CSharp");
            CompilerParameters prms = new CompilerParameters();
            // The generated code is compiled against every assembly this library references, plus
            // this library itself, so the fragment can use types from this namespace;
            // ReflectionOnlyLoad is used only to find each file's location.
            List<AssemblyName> references = GetType().Assembly.GetReferencedAssemblies().ToList();
            List<string> lstAssemblies = (from a in references select Assembly.ReflectionOnlyLoad(a.FullName).Location).ToList();
            lstAssemblies.Add(GetType().Assembly.Location);
            prms.ReferencedAssemblies.AddRange(lstAssemblies.ToArray());
            prms.GenerateExecutable = false;
            prms.GenerateInMemory = true;
            CompilerResults results = codeProvider.CompileAssemblyFromSource(prms, this.Code);
            // Every compiler error is gathered into one message, one "Line line,column\t: text"
            // entry each, and thrown as a plain Exception.
            if (results.Errors.HasErrors)
            {
                StringBuilder sb = new StringBuilder("Compiler Errors :\r\n");
                foreach (CompilerError err in results.Errors)
                {
                    sb.AppendFormat("Line {0},{1}\t: {2}\n",
                           err.Line, err.Column, err.ErrorText);
                }
                throw new Exception(sb.ToString());
            }
            return results.CompiledAssembly;
        }

        private void BuildDecimalCalulatorClass()
        {
            StringBuilder codeBuilder = new StringBuilder();
            codeBuilder.AppendLine("using System;");
            codeBuilder.AppendLine("using System.Collections;");
            codeBuilder.AppendLine("using AlneDex.CommonBusiness.FormulasLibrary;");
            codeBuilder.AppendLine("using System.Collections.Generic;");
            codeBuilder.AppendFormat("namespace {0}", GetType().Namespace);
            codeBuilder.AppendLine("{");
            codeBuilder.Append("public class Calculator");
            codeBuilder.AppendLine("{");
            codeBuilder.Append("public static decimal Calculate(");
            // Null or empty Arguments yields "Calculate()"; two arguments (decimal a) and (int b)
            // yield "Calculate(decimal a, int b)".
            if (Arguments != null && Arguments.Count > 0)
            {
                for (int i = 0; i < Arguments.Count; i++)
                {
                    codeBuilder.AppendFormat("{0} {1}", Arguments[i].ParameterTypeName, Arguments[i].ParameterName);
                    if (i < Arguments.Count - 1)
                        codeBuilder.Append(", ");
                }
            }
            codeBuilder.Append(")");
            codeBuilder.AppendLine("{");
            // The fragment is inserted verbatim as the method body, so it must end every path with
            // a return.
            codeBuilder.AppendLine(Code);
            codeBuilder.AppendLine("}");
            codeBuilder.AppendLine("}");
            codeBuilder.AppendLine("}");

            // Code is overwritten with the wrapped class; CalculateDecimal restores the original
            // fragment once the assembly is built.
            this.Code = codeBuilder.ToString();
        }

        public decimal CalculateDecimal()
        {
            string fragment = this.Code;
            BuildDecimalCalulatorClass();
            Assembly assembly;
            try
            {
                assembly = BuildAssembly();
            }
            finally
            {
                this.Code = fragment;
            }
            // This name matches the namespace written into the source plus the fixed class name
            // Calculator.
            Type type = assembly.GetType(this.GetType().Namespace + ".Calculator");
            MethodInfo calulateMethod = type.GetMethod("Calculate");
            decimal result = 0;
            // With no Arguments, null is passed instead of an array, which Invoke accepts for a
            // parameterless method; the boxed return value is then unboxed to decimal.
            try
            {
                // An exception thrown by the formula itself is passed on to the caller; compile
                // errors still throw from BuildAssembly.
                result = (decimal)calulateMethod.Invoke(null,
                    Arguments != null && Arguments.Count > 0 ? (from o in Arguments select o.GetParameterValue()).ToArray() : null);
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// The base class supplies the name and type name written into the generated signature; its
    /// value accessors return null and ignore input, so real values come from the generic subclass.
    /// </summary>
    public class CodeRunnerParameter
    {
        public string ParameterName { get; set; }
        public string ParameterTypeName { get; set; }

        public virtual object GetParameterValue()
        {
            return default(object);
        }
        public virtual void SetParameterValue(object value)
        {

        }
    }

    public class CodeRunnerParameter<T> : CodeRunnerParameter where T : new()
    {
        public T ParameterValue { get; set; }

        public override object GetParameterValue()
        {
            return this.ParameterValue;
        }
        /// <summary>
        /// A value that is not a T makes the cast throw, as does null when T is a value type.
        /// </summary>
        public override void SetParameterValue(object value)
        {
            this.ParameterValue = (T)value;
        }
    }
}
