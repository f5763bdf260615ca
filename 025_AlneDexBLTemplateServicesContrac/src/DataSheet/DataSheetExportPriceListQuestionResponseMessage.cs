using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetExportPriceListQuestion' operation.
	///
	/// It transports the following parameters:
	/// </summary>
	[MessageContract]
	public class DataSheetExportPriceListQuestionResponseMessage: DataSheetExportPriceListQuestionResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetExportPriceListQuestionResponseMessage() { }
	}
} // end of namespace
