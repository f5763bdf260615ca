// Stand-in for the maker's framework: the chained element setters the generated code builds elements with
// (new MVCViewTableCell().WithId(..).WithController(this).WithCssClass(..).WithWidth(..).WithPaddingLeft(..).AsChildOf(row), a
// label's help text, title and text, a row's visibility, an added attribute: part
// 024's procedure edit's budget origin rows; a setting run on the element: its plan edit's previous versions), and InitializeIfMissing, which gives an element made in an initializer its child list.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public static class MVCViewElementBuilderExtensions
    {
        public static T WithId<T>(this T element, string id) where T : MVCViewElement
        {
            element.Id = id;
            return element;
        }

        public static T WithController<T>(this T element, MVCControllerBase controller) where T : MVCViewElement
        {
            element.Controller = controller;
            return element;
        }

        public static T WithCssClass<T>(this T element, string cssClass) where T : MVCViewElement
        {
            element.CssClass = cssClass;
            return element;
        }

        public static T WithWidth<T>(this T element, Unit width) where T : MVCViewElement
        {
            element.Width = width;
            return element;
        }

        public static MVCViewTableCell WithPaddingLeft(this MVCViewTableCell cell, Unit paddingLeft)
        {
            cell.PaddingLeft = paddingLeft;
            return cell;
        }

        // Visible while the condition holds (read when the element renders).
        public static T WithIsVisible<T>(this T element, System.Func<bool> visible) where T : MVCViewElement
        {
            element.IsVisible = new MVCViewElement.DelegateMVCViewElementVisibleWrapper(visible);
            return element;
        }

        public static T WithHelpText<T>(this T element, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> helpText) where T : MVCViewElement
        {
            element.HelpText = helpText;
            return element;
        }

        public static T WithTitle<T>(this T element, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> title) where T : MVCViewElement
        {
            element.Title = title;
            return element;
        }

        public static MVCViewLabel WithText(this MVCViewLabel label, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> text)
        {
            label.Text = text;
            return label;
        }

        // The element with an attribute of that name and value added to those it renders.
        public static T AddAttribute<T>(this T element, string name, string value) where T : MVCViewElement
        {
            element.AddAttributes[name] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(value);
            return element;
        }

        // The element under the parent given (its parent element; the caller adds it to the parent's children).
        // Runs the given setting on the element (the plan edit's previous versions: the data-sentencevalues attribute of a label).
        public static T WithAttribute<T>(this T element, System.Action<T> set) where T : MVCViewElement
        {
            set(element);
            return element;
        }

        public static T AsChildOf<T>(this T element, MVCViewElement parent) where T : MVCViewElement
        {
            element.ParentElement = parent;
            return element;
        }

        // The element with an empty child list when it has none yet.
        public static T InitializeIfMissing<T>(this T element) where T : MVCViewElement
        {
            if (element.ChildElements == null)
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            return element;
        }
    }
}
