/*
 * Generated base for a value node that wraps a supplier report contract notice view model; both
 * constructors forward to MVCEntityModelValueNodeBase, and the second hands over the model to
 * wrap.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// ValueNodeBase of AwardSupplierReportContractNoticeViewModel
	/// </summary>	
	[System.Serializable]
	public abstract class AwardSupplierReportContractNoticeViewModelValueNodeGenerated : MVCEntityModelValueNodeBase<AwardSupplierReportContractNoticeViewModel>
	{
		public AwardSupplierReportContractNoticeViewModelValueNodeGenerated() { }
		
		public AwardSupplierReportContractNoticeViewModelValueNodeGenerated(AwardSupplierReportContractNoticeViewModel value) : base(value) { }
	}
}
