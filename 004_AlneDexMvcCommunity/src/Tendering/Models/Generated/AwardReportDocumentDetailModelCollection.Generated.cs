using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// NodeCollection of AwardReportDocumentDetailModel
	/// </summary>	
   [Serializable]
	public abstract class AwardReportDocumentDetailModelCollectionGenerated : NodeBase<AwardReportDocumentDetailModel>
	{
	}
}
