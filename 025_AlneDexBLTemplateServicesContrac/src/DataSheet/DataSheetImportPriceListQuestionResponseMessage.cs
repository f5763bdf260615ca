using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetImportPriceListQuestion' operation.
	///
	/// It transports the following parameters:
	/// 	'QuestionUpdates'
	/// 		Type = AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineDataContract
	/// 		DefaultValue = ''
	/// 		Description = ''
	/// </summary>
	[MessageContract]
	public class DataSheetImportPriceListQuestionResponseMessage: DataSheetImportPriceListQuestionResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetImportPriceListQuestionResponseMessage() { }
	}
} // end of namespace
