/*
 * Hand-written counterparts of the generated supplier report contract notice view model types,
 * covering the model, its value node, collection, value node collection and validator. Only the
 * value node adds code: its two constructors forward to the generated base, and the second passes
 * in the model to wrap.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
	public class AwardSupplierReportContractNoticeViewModel : Generated.AwardSupplierReportContractNoticeViewModelGenerated
	{
	}







    [Serializable]
	public class AwardSupplierReportContractNoticeViewModelValueNode : Generated.AwardSupplierReportContractNoticeViewModelValueNodeGenerated
	{
		public AwardSupplierReportContractNoticeViewModelValueNode() { }
		public AwardSupplierReportContractNoticeViewModelValueNode(AwardSupplierReportContractNoticeViewModel value) : base(value)	{ }
	}






    [Serializable]
	public class AwardSupplierReportContractNoticeViewModelCollection :Generated.AwardSupplierReportContractNoticeViewModelCollectionGenerated
	{

	}







    [Serializable]
	public class AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNode : Generated.AwardSupplierReportContractNoticeViewModelValueNodeCollectionValueNodeGenerated
	{
	}
  

    [Serializable]
	public class AwardSupplierReportContractNoticeViewModelValidator : Generated.AwardSupplierReportContractNoticeViewModelValidatorGenerated
	{
	}
}
