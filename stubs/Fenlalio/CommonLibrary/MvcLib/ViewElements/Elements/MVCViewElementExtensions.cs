// Stand-in for the maker's framework: the view elements' fluent helper (an element's initializer followed by an action on it,
// as the plan edit's grid header columns add their style).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System;

    public static class MVCViewElementExtensions
    {
        // Runs the action on the element and answers the element.
        public static T Do<T>(this T element, Action<T> action) where T : MVCViewElement
        {
            action(element);
            return element;
        }
    }
}
