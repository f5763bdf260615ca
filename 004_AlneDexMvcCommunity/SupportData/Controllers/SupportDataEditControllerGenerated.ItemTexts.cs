using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    // The three texts of an item that the support data edit's items grid (piece P2Gen) shows and the screen's controller
    // overrides; no generated piece declares them.
    public abstract partial class SupportDataEditControllerGenerated
    {
        /// <summary>The symbol column's text for an item of the list.</summary>
        protected abstract StringValueWrapper GetSupportDataSymbol(object p_supportDataItem);

        /// <summary>The activation state column's text for an item of the list.</summary>
        protected abstract StringValueWrapper GetSupportActivationState(object p_supportDataItem);

        /// <summary>The "is parent" column's text for an item of the list.</summary>
        protected abstract StringValueWrapper IsParentType(object arg0);
    }
}
