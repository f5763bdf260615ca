/*
 * Abstract serializable base for a value node wrapping one CompanySectorItemModel. Its
 * constructors only defer to MVCEntityModelValueNodeBase, one of them passing the model along.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [global::System.Serializable]
    public abstract class CompanySectorItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanySectorItemModel>
    {
        public CompanySectorItemModelValueNodeGenerated()
        {

        }
        public CompanySectorItemModelValueNodeGenerated(CompanySectorItemModel value) : base(value)
        {
        }
    }
}
