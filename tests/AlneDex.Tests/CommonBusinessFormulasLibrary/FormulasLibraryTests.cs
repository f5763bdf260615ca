/*
 * Tests the formulas library end to end. An XML formula is deserialized into expression objects,
 * and the parser turns them into a C# expression string. CodeRunner then compiles and runs that
 * string with named decimal arguments. Other tests cover the C# form of MAX_OF_ALL, the
 * column-wise Max, Min and Avg helpers, and the arcs and clones of formula graph vertices.
 * FormulaXml and Runner let several tests start from the same formula and the same arguments.
 */
namespace AlneDex.Tests.CommonBusinessFormulasLibrary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Serialization;
    using AlneDex.CommonBusiness.FormulasLibrary;
    using AlneDex.CommonBusiness.FormulasLibrary.Expressions;
    using NUnit.Framework;

    [TestFixture]
    public class FormulasLibraryTests
    {
        // The element namespaces are the ones the expression classes declare for their members.
        private static string Ns<T>()
        {
            // GetCustomAttribute returns null when T has no XmlTypeAttribute, so a missing
            // attribute would throw while the static FormulaXml is being initialized.
            return typeof(T).GetCustomAttribute<XmlTypeAttribute>().Namespace;
        }

        // Price and Freight, each rounded to two decimals, added.
        private static readonly string FormulaXml =
            "<Formula xmlns='" + Ns<ExpressionChoiceGenerated>() + "' xmlns:c='" + Ns<CallMethodExpressionGenerated>() +
            "' xmlns:m='" + Ns<MethodArgumentsExpressionGenerated>() + "'>" +
            "  <Add>" +
            "    <FirstArg><CallMethod MethodName='Math.Round'>" +
            "      <c:MethodArguments><m:Literal Value='Price' /></c:MethodArguments><c:MethodArguments><m:IntValue Value='2' /></c:MethodArguments>" +
            "    </CallMethod></FirstArg>" +
            "    <SecondArg><CallMethod MethodName='Math.Round'>" +
            "      <c:MethodArguments><m:Literal Value='Freight' /></c:MethodArguments><c:MethodArguments><m:IntValue Value='2' /></c:MethodArguments>" +
            "    </CallMethod></SecondArg>" +
            "  </Add>" +
            "</Formula>";

        /// <summary>
        /// The two arguments are named Price and Freight, the same names the formula's literals
        /// use, so the generated string can refer to them directly. Callers pass a whole statement
        /// with its own return, as every test here does.
        /// </summary>
        private static CodeRunner Runner(string code, decimal price, decimal freight)
        {
            return new CodeRunner
            {
                Code = code,
                Arguments = new List<CodeRunnerParameter>
                {
                    new CodeRunnerParameter<decimal> { ParameterName = "Price", ParameterTypeName = "decimal", ParameterValue = price },
                    new CodeRunnerParameter<decimal> { ParameterName = "Freight", ParameterTypeName = "decimal", ParameterValue = freight },
                }
            };
        }

        [Test]
        public void DeserializeReadsTheFormulaAndTheParserWritesItForEveryLayer()
        {
            // The root Formula element becomes an ExpressionChoice whose Item holds its single
            // child expression, here the Add element.
            ExpressionChoice formula = FormulasHelper.Deserialize(FormulaXml);

            Assert.That(formula.Item, Is.TypeOf<AddExpression>());
            // Every value of ApplicationScopeEnum is checked against one string, so this formula
            // must be written the same way in each layer. The layer name is the assertion message,
            // so a failure names its layer.
            foreach (ApplicationScopeEnum layer in Enum.GetValues(typeof(ApplicationScopeEnum)))
            {
                // The arguments of Math.Round are joined by a comma with no space, and Add wraps
                // both sides in one pair of parentheses.
                Assert.That(ExpressionsParser.getExpressionString(formula, layer),
                            Is.EqualTo("(Math.Round(Price,2) + Math.Round(Freight,2))"), layer.ToString());
            }
        }

        [Test]
        public void CodeRunnerCompilesTheFormulaAndCalculatesIt()
        {
            string expression = ExpressionsParser.getExpressionString(FormulasHelper.Deserialize(FormulaXml), ApplicationScopeEnum.Entity);

            // Traced: Math.Round(10.456, 2) is 10.46 and Math.Round(2.344, 2) is 2.34, so the sum
            // is 12.80.
            decimal result = Runner("return " + expression + ";", 10.456m, 2.344m).CalculateDecimal();

            Assert.That(result, Is.EqualTo(12.80m));
        }

        [Test]
        public void CodeThatDoesNotCompileReachesTheCallerAsTheCompilerErrors()
        {
            // Discount is not one of the runner's arguments, so compilation fails. Assert.Throws
            // requires the exact type, so the failure reaches the caller as a plain Exception.
            var error = Assert.Throws<Exception>(() => Runner("return Price + Discount;", 1m, 1m).CalculateDecimal());

            Assert.That(error.Message, Does.StartWith("Compiler Errors :"));
            // The message names the undeclared identifier, so it carries the compiler's own error
            // text.
            Assert.That(error.Message, Does.Contain("Discount"));
        }

        // A formula that fails when it runs (here a division by zero) reaches the caller instead of giving 0, and the same runner
        // runs its formula again once the values allow it.
        [Test]
        public void AFormulaThatFailsWhenRunReachesTheCallerAndTheRunnerCanRunItAgain()
        {
            CodeRunner runner = Runner("return Price / (Freight - 1m);", 10m, 1m);

            // The exception arrives wrapped in TargetInvocationException, with the
            // DivideByZeroException as its inner exception.
            var error = Assert.Throws<TargetInvocationException>(() => runner.CalculateDecimal());
            Assert.That(error.InnerException, Is.InstanceOf<DivideByZeroException>());

            ((CodeRunnerParameter<decimal>)runner.Arguments[1]).ParameterValue = 3m;
            // Arguments[1] is Freight. At 3 the divisor is 2, and 10 / 2 gives 5, so the earlier
            // failure leaves nothing in the runner that stops a second run.
            Assert.That(runner.CalculateDecimal(), Is.EqualTo(5m));
        }

        // MAX_OF_ALL over Price + PriceTotal: each variable becomes its own column, also when one name holds the other.
        [Test]
        public void MaxOfAllGivesEachVariableItsOwnColumnWhenOneNameHoldsAnother()
        {
            // Price is a prefix of PriceTotal; the expected text shows each kept whole as its own
            // column.
            var formula = new MaxOfAllExpression
            {
                Item = new AddExpression
                {
                    FirstArg = new ExpressionChoice { Item = new LiteralExpression { Value = "Price" } },
                    SecondArg = new ExpressionChoice { Item = new LiteralExpression { Value = "PriceTotal" } },
                }
            };

            // The variables are collected into a List<IList<Decimal>>. The Add becomes a lambda
            // over VALUES, with Price as VALUES[0] and PriceTotal as VALUES[1]. The double space
            // and the doubled parentheses are part of the exact text.
            Assert.That(formula.GetCSharpExpression(false, ApplicationScopeEnum.Entity),
                        Is.EqualTo("FormulasHelper.Max<Decimal>(new List<IList<Decimal>>() { Price, PriceTotal },  new Func<IList<Decimal>, Decimal>((VALUES) => ((VALUES[0] + VALUES[1]))))"));
        }

        [Test]
        public void MaxMinAndAvgApplyTheFunctionToEachColumnOfTheTable()
        {
            // A column is the values at one index across the rows, so the columns are (1,2), (5,1)
            // and (3,4).
            IList<IList<decimal>> table = new List<IList<decimal>>
            {
                new List<decimal> { 1m, 5m, 3m },
                new List<decimal> { 2m, 1m, 4m },
            };
            Func<IList<decimal>, decimal> sum = column => column.Sum();   // column sums: 3, 6, 7

            Assert.That(FormulasHelper.Max(table, sum), Is.EqualTo(7m));
            Assert.That(FormulasHelper.Min(table, sum), Is.EqualTo(3m));
            // (3 + 6 + 7) / 3 = 16/3, a repeating decimal, hence the tolerance.
            Assert.That(FormulasHelper.Avg(table, sum), Is.EqualTo(16m / 3m).Within(0.0000001m));
        }

        [Test]
        public void AFormulaGraphVertexKnowsTheTwoItDependsOnAndACloneCanDropItsArcs()
        {
            var price = new FormulasGraphVertice("Price");
            var freight = new FormulasGraphVertice("Freight");
            var total = new FormulasGraphVertice("Total", "Price + Freight", "(Price + Freight)", 2, 0m, false, false, true);
            // Arcs are set on both ends by hand. ArcsFrom lists what total depends on, and each
            // input's ArcsTo points back to it.
            total.ArcsFrom.AddRange(new[] { price, freight });
            price.ArcsTo.Add(total);
            freight.ArcsTo.Add(total);

            // The parameterless Clone returns object. It shares the arc lists by reference, as
            // SameAs checks below, and keeps Decimals 2 and IsTotalFormula true.
            var shared = (FormulasGraphVertice)total.Clone();
            // Clone(true) returns a typed vertex with an empty ArcsFrom, while the original keeps
            // its two arcs.
            FormulasGraphVertice detached = total.Clone(true);

            Assert.That(total.ArcsFrom.Select(v => v.Label), Is.EqualTo(new[] { "Price", "Freight" }));
            Assert.That(price.ArcsTo.Single(), Is.SameAs(total));
            Assert.That(shared.ArcsFrom, Is.SameAs(total.ArcsFrom));
            Assert.That(shared.Decimals, Is.EqualTo(2));
            Assert.That(shared.IsTotalFormula, Is.True);
            Assert.That(detached.ArcsFrom, Is.Empty);
            Assert.That(total.ArcsFrom, Has.Count.EqualTo(2));
        }
    }
}
