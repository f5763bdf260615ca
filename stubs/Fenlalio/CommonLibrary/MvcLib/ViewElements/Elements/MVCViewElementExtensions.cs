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

        // The same step as another generator version names it (the procedure dossier workflow view's steps and tasks cells).
        public static T And<T>(this T element, Action<T> action) where T : MVCViewElement
        {
            return element.Do(action);
        }

        // Writes the values of the button's text placeholders into its data attribute (GenerateSentenceLiteralsForDataAttributes)
        // and answers the button (the registry configuration bulk action's portal button).
        public static T AddTextTransformation<T>(this T button) where T : MVCViewButton
        {
            button.GenerateSentenceLiteralsForDataAttributes();
            return button;
        }

        // Adds to the element's click the opening of the action's popup, which calls the call-back URL back when its value is
        // chosen, and answers the element.
        public static T AddOpenPopupViewTriggerOnClick<T>(this T element, string areaName, string controllerName, string actionName, bool showScrollBars, bool popupResizable, string callBackUrl) where T : MVCViewElement
        {
            element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger
            {
                AreaName = areaName,
                ControllerName = controllerName,
                ActionName = actionName,
                ShowScrollBars = showScrollBars,
                PopupResizable = popupResizable,
                CallBackUrl = callBackUrl
            });
            return element;
        }
    }
}
