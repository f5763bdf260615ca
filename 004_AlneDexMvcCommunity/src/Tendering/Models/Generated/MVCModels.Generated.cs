/*
 * Defines a validator, a value node, a collection and a collection value node for
 * ContractDetailModificationDetailModel, each as an abstract serializable base with a concrete
 * partial subclass in the models namespace. The concrete classes add nothing yet, so other partial
 * files or overrides can extend them without touching the bases. The value nodes only pass their
 * constructors through to MVCEntityModelValueNodeBase, and the validator accepts every node.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
	public  abstract partial class ContractDetailModificationDetailModelValidatorGenerated : NodeValidator<ContractDetailModificationDetailModel>
	{
		/// <summary>
		/// Reads nothing from node, so every node, null included, passes. Stricter checks go in an
		/// override on the ContractDetailModificationDetailModelValidator subclass.
		/// </summary>
		protected override bool OnValidate(ContractDetailModificationDetailModel node)
        {
		   bool result = true;	

			// result is never set to false, so this always returns true.
			return result;
        }
	}
	[System.Serializable]
	public  abstract partial class ContractDetailModificationDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractDetailModificationDetailModel>
	{
        /// <summary>
        /// Leaves the wrapped value to whatever the base default constructor sets.
        /// </summary>
        public ContractDetailModificationDetailModelValueNodeGenerated()
        {
            
        }
        /// <summary>
        /// Hands value unchanged to the base, so any handling of null depends on
        /// MVCEntityModelValueNodeBase.
        /// </summary>
        public ContractDetailModificationDetailModelValueNodeGenerated(ContractDetailModificationDetailModel value) : base(value)
        {
            
        }
	}
	[System.Serializable]
	public abstract partial class ContractDetailModificationDetailModelCollectionGenerated : NodeBase<ContractDetailModificationDetailModel>
	{
	}
	[System.Serializable]
	public abstract partial class ContractDetailModificationDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractDetailModificationDetailModelValueNode, ContractDetailModificationDetailModel>
	{
	}
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[System.Serializable]
	public partial class ContractDetailModificationDetailModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationDetailModelGenerated
	{
	}
	[System.Serializable]
	public partial class ContractDetailModificationDetailModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationDetailModelValueNodeGenerated
	{
        /// <summary>
        /// C# does not inherit constructors, so the concrete node repeats both base constructors to
        /// stay constructible with and without a value.
        /// </summary>
        public ContractDetailModificationDetailModelValueNode()
        {
            
        }
        /// <summary>
        /// Forwards value through the abstract node to MVCEntityModelValueNodeBase.
        /// </summary>
        public ContractDetailModificationDetailModelValueNode(ContractDetailModificationDetailModel value) : base(value)
		{
		}
	}

	[System.Serializable]
	public partial class ContractDetailModificationDetailModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationDetailModelCollectionGenerated
	{
	}
	[System.Serializable]
	public partial class ContractDetailModificationDetailModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationDetailModelValueNodeCollectionValueNodeGenerated
	{
	}
	[System.Serializable]
	public partial class ContractDetailModificationDetailModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractDetailModificationDetailModelValidatorGenerated
	{
	}
	
	
}
