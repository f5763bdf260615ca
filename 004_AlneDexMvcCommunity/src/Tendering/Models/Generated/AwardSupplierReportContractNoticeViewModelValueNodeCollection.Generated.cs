using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// ValueNodeCollectionBase of AwardSupplierReportContractNoticeViewModel
	/// </summary>	
   [Serializable]
	public abstract class AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AwardSupplierReportContractNoticeViewModelValueNode, AwardSupplierReportContractNoticeViewModel>
	{
	}
}
