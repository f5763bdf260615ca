// Stand-in for the maker's framework: the semantic id of a view's element, from its path in the typed tree of the view's
// elements that a generated controller nests (the registry configuration bulk action's detail link): the screen's name (the
// tree type's name less "Views") and the element's path, its steps joined by "_" as the element ids are written, the one
// id of the element in every row.
namespace Fenlalio.CommonLibrary.MvcLib.Tree
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public static class MVCViewRouteNodeSemanticIdBuilder
    {
        public static string Build<TViews, TActions>(Expression<Func<TViews, object>> element)
        {
            var steps = new List<string>();
            Expression step = element.Body;
            if (step is UnaryExpression)
                step = ((UnaryExpression)step).Operand;
            while (step is MemberExpression)
            {
                var member = (MemberExpression)step;
                steps.Insert(0, member.Member.Name);
                step = member.Expression;
            }
            string screen = typeof(TViews).Name;
            if (screen.EndsWith("Views", StringComparison.Ordinal))
                screen = screen.Substring(0, screen.Length - "Views".Length);
            return screen + "." + string.Join("_", steps);
        }
    }
}
