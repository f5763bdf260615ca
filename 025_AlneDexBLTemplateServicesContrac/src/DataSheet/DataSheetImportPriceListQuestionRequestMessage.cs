using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetImportPriceListQuestion.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'RequestBuyerCompanyCode', Type = 'System.String'
	/// 	Parameter name = 'AllowAlternativeItems', Type = 'System.Nullable`1[System.Boolean]'
	/// 	Parameter name = 'AllowExtraItems', Type = 'System.Nullable`1[System.Boolean]'
	/// and other parameters inherited from DataSheetOutlineQuestionImportBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetImportPriceListQuestionRequestMessage: DataSheetImportPriceListQuestionRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetImportPriceListQuestionRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetImportPriceListQuestionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Passes reqInfo through DataSheetOutlineQuestionImportBaseOperationRequestMessage, so the
		/// question, currency and document type members come from there. AllowAlternativeItems and
		/// AllowExtraItems are nullable, so an unset option travels as null rather than false;
		/// RequestBuyerCompanyCode stays null until assigned.
		/// </summary>
		public DataSheetImportPriceListQuestionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
