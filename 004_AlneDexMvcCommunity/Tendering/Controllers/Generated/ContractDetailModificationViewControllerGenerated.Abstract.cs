// Beside src/: the members of the contract detail modification view's generated controller that its pieces call (which kind of field
// a change names, the how-long-ago date) and its hand-written controller overrides, which no generated piece declares.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class ContractDetailModificationViewControllerGenerated
    {
        protected abstract bool IsFieldDate(object arg0);

        protected abstract bool IsBusinessItem(object arg0);

        protected abstract bool IsFieldDocuments(object arg0);

        protected abstract StringValueWrapper FormatToHowLongAgoDateTime(StringValueNode dateTime);
    }
}
