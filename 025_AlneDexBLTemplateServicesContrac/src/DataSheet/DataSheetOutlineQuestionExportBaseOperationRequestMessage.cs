using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetOutlineQuestionExportBaseOperation.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'DocumentTypeName', Type = 'System.String'
	/// 	Parameter name = 'CurrentCurrency', Type = 'System.String'
	/// 	Parameter name = 'QuestionId', Type = 'System.Nullable`1[System.Int64]'
	/// and other parameters inherited from DataSheetDataLineExportBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetOutlineQuestionExportBaseOperationRequestMessage: DataSheetOutlineQuestionExportBaseOperationRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetOutlineQuestionExportBaseOperationRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetOutlineQuestionExportBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Builds the message from an existing RequestMessageInfo rather than a caller, passing it
		/// unchanged up the chain to DataSheetDataLineExportBaseOperationRequestMessage.
		/// DocumentTypeName, CurrentCurrency and QuestionId are left unset here, so QuestionId
		/// stays null and both strings stay null until the caller assigns them before sending.
		/// </summary>
		public DataSheetOutlineQuestionExportBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
