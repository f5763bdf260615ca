using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetOutlineQuestionExportBaseOperation' operation.
	///
	/// It transports the following parameters:
	/// </summary>
	[MessageContract]
	public class DataSheetOutlineQuestionExportBaseOperationResponseMessage: DataSheetOutlineQuestionExportBaseOperationResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetOutlineQuestionExportBaseOperationResponseMessage() { }
	}
} // end of namespace
