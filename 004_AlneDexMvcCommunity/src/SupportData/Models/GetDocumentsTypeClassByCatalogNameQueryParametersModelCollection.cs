using System;


namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// GetDocumentsTypeClassByCatalogNameQueryParametersModel model collection
	/// </summary>
	[Serializable]
	public partial class GetDocumentsTypeClassByCatalogNameQueryParametersModelCollection : Generated.GetDocumentsTypeClassByCatalogNameQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDocumentsTypeClassByCatalogNameQueryParametersModelCollection()
			: base()
		{
			
		}
	}
}
