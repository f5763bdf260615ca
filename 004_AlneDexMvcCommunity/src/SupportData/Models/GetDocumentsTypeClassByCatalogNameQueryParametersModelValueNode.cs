using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// MVC empty value node model for GetDocumentsTypeClassByCatalogNameQueryParametersModel
	/// </summary>
	[Serializable]
	public partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode : Generated.GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNodeGenerated
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode()
			: base()
		{
			
		}
							
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelValueNode(GetDocumentsTypeClassByCatalogNameQueryParametersModel value)
			: base(value)
		{
					
		}
	}
}
