// Stand-in for the product's own generated code: the piece of the generated contract notice management controller that holds the
// procedure profile label of a search option, which the first commit's pieces name (the hand-written controller overrides it) but
// do not hold.
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class ContractNoticeManagementControllerGenerated
    {
        // The label of a procedure profile: its name as it is.
        protected virtual StringValueWrapper GetTranslatedProcedureLabel(StringValueNode Name)
        {
            return new StringValueWrapper(Name.HasValue ? Name.Value : string.Empty);
        }
    }
}
