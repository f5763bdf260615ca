using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetExportPriceListQuestion.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'ExportSaveFormat', Type = 'Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract'
	/// and other parameters inherited from DataSheetOutlineQuestionExportBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetExportPriceListQuestionRequestMessage: DataSheetExportPriceListQuestionRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetExportPriceListQuestionRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetExportPriceListQuestionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Passes reqInfo up through DataSheetOutlineQuestionExportBaseOperationRequestMessage, so
		/// this message carries the same bootstrapped base fields as its parent. ExportSaveFormat
		/// is nullable and stays null unless set; this constructor leaves it and the inherited
		/// question fields untouched.
		/// </summary>
		public DataSheetExportPriceListQuestionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
