using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetOutlineQuestionImportBaseOperation.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'DocumentTypeName', Type = 'System.String'
	/// 	Parameter name = 'CurrentCurrency', Type = 'System.String'
	/// 	Parameter name = 'QuestionId', Type = 'System.Nullable`1[System.Int64]'
	/// and other parameters inherited from DataSheetDataLineImportBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetOutlineQuestionImportBaseOperationRequestMessage: DataSheetOutlineQuestionImportBaseOperationRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetOutlineQuestionImportBaseOperationRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetOutlineQuestionImportBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Passes reqInfo up to DataSheetDataLineImportBaseOperationRequestMessage.
		/// DocumentTypeName, CurrentCurrency and QuestionId repeat the export base's members but
		/// are declared separately, since the import and export chains share no common class
		/// holding them. QuestionId stays null until set.
		/// </summary>
		public DataSheetOutlineQuestionImportBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
