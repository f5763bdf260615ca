/*
 * Declares the invoice view model and its companion value node, collection and validator types as
 * partial shells over generated bases. Only the view model's constructor adds code here, and it
 * passes the page's initial action and perspective straight to the generated base.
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
using Fenlalio.CommonLibrary.DocumentsManager.Enums;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
	public partial class ContractInvoiceViewModel : Generated.ContractInvoiceViewModelGenerated
	{
		/// <summary>
		/// Either argument may be null: the generated base then reports View as the init action and
		/// Default as the perspective when they are first read.
		/// </summary>
		public ContractInvoiceViewModel(ContractInvoiceViewInitActionEnum? initAction, ContractInvoiceViewPerspectiveEnum? initPerspective): base(initAction, initPerspective) { }
    }

    [Serializable]
    public partial class ContractInvoiceViewModelValueNode : Generated.ContractInvoiceViewModelValueNodeGenerated
    {
        public ContractInvoiceViewModelValueNode() : base() { }
        public ContractInvoiceViewModelValueNode(ContractInvoiceViewModel value) : base(value) { }
	}

	[Serializable]
	public partial class ContractInvoiceViewModelCollection : Generated.ContractInvoiceViewModelCollectionGenerated { }

	[Serializable]
	public partial class ContractInvoiceViewModelValueNodeCollectionValueNode : Generated.ContractInvoiceViewModelValueNodeCollectionValueNodeGenerated { }

	[Serializable]
	public partial class ContractInvoiceViewModelValidator : Generated.ContractInvoiceViewModelValidatorGenerated { }
}
