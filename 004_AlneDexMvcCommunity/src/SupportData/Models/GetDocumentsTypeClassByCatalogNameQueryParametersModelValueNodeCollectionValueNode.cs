using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node collection model for GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeCollectionValueNode : Generated.GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeCollectionValueNodeGenerated
	{						
	}
}
