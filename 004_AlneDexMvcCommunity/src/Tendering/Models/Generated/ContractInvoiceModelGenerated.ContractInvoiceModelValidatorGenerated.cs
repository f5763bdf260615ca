/*
 * Declares generated abstract partial bases for the ContractInvoiceModel tree types. They include
 * a validator whose OnValidate returns true without inspecting the node, a value node that passes
 * its constructor arguments straight to its base, and two collection bases that add no members
 * here. Any real behaviour comes from the base classes or other partial parts.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
	public abstract partial class ContractInvoiceModelValidatorGenerated : NodeValidator<ContractInvoiceModel>
	{
		/// <summary>
		/// This validator has no rules of its own, so it always reports valid.
		/// </summary>
		protected override bool OnValidate(ContractInvoiceModel node)
		{
			bool result = true;
			return result;
		}
	}

    [Serializable]
    public abstract partial class ContractInvoiceModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractInvoiceModel>
    {
        public ContractInvoiceModelValueNodeGenerated() : base() { }
        /// <summary>
        /// This overload hands the given model to the base constructor, and no other code runs in
        /// this class.
        /// </summary>
        public ContractInvoiceModelValueNodeGenerated(ContractInvoiceModel value) : base(value) { }
	}

	[Serializable]
	public abstract partial class ContractInvoiceModelCollectionGenerated : NodeBase<ContractInvoiceModel> { }

	[Serializable]
	public abstract partial class ContractInvoiceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractInvoiceModelValueNode, ContractInvoiceModel> { }
}
