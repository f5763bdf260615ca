using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetGetOutlinesOperation' operation.
	///
	/// It transports the following parameters:
	/// 	'BusinessItemOutlines'
	/// 		Type = Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract&gt;
	/// 		DefaultValue = ''
	/// 		Description = ''
	/// </summary>
	[MessageContract]
	public class DataSheetGetOutlinesOperationResponseMessage: DataSheetGetOutlinesOperationResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetGetOutlinesOperationResponseMessage() { }
	}
} // end of namespace
