/*
 * Generated base for a value node that wraps an award report document detail model; both
 * constructors forward to MVCEntityModelValueNodeBase, and the second passes in the model to wrap.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// ValueNodeBase of AwardReportDocumentDetailModel
	/// </summary>	
	[System.Serializable]
	public abstract class AwardReportDocumentDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<AwardReportDocumentDetailModel>
	{
		public AwardReportDocumentDetailModelValueNodeGenerated() { }
		
		public AwardReportDocumentDetailModelValueNodeGenerated(AwardReportDocumentDetailModel value) : base(value) { }
	}
}
