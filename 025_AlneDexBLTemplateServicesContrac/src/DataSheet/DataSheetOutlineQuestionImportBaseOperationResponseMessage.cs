using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetOutlineQuestionImportBaseOperation' operation.
	///
	/// It transports the following parameters:
	/// </summary>
	[MessageContract]
	public class DataSheetOutlineQuestionImportBaseOperationResponseMessage: DataSheetOutlineQuestionImportBaseOperationResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetOutlineQuestionImportBaseOperationResponseMessage() { }
	}
} // end of namespace
