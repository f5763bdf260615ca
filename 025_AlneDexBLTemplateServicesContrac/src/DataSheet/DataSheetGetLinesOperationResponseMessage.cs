using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetGetLinesOperation' operation.
	///
	/// It transports the following parameters:
	/// 	'BusinessItemLines'
	/// 		Type = Fenlalio.CommonLibrary.SOA.CustomListDataContract&lt;AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineDataContract&gt;
	/// 		DefaultValue = ''
	/// 		Description = ''
	/// </summary>
	[MessageContract]
	public class DataSheetGetLinesOperationResponseMessage: DataSheetGetLinesOperationResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetGetLinesOperationResponseMessage() { }
	}
} // end of namespace
