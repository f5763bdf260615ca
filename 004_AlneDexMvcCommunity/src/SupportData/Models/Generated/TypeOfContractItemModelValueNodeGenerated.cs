/*
 * Wraps a single item model as a value node. Both constructors defer to the generic base: one
 * starts empty, the other starts from a given model.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Dynamic;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class TypeOfContractItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<TypeOfContractItemModel>
    {
		public TypeOfContractItemModelValueNodeGenerated() : base()
		{
		}
		public TypeOfContractItemModelValueNodeGenerated(TypeOfContractItemModel value) : base (value)
		{
		}
	}
}
