/*
 * Converts an Expression into C# source text for a scope by having the expression render itself,
 * with value wrapping always on for public callers.
 */
using System;

using AlneDex.CommonBusiness.FormulasLibrary.Expressions;

namespace AlneDex.CommonBusiness.FormulasLibrary
{
    public static class ExpressionsParser
    {
        public static String getExpressionString(Expression exp, ApplicationScopeEnum layer)
        {
            // The wrapper flag is fixed to true, so callers outside this class cannot turn value
            // wrapping off.
            return getExpressionString(exp, true, layer);
        }

        private static String getExpressionString(Expression exp, bool useValueWrapper, ApplicationScopeEnum layer)
        {
            // A null exp throws NullReferenceException here.
            return exp.GetCSharpExpression(useValueWrapper, layer);
        }

    }
}
