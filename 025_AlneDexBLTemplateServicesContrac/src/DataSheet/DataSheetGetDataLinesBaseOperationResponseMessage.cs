using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that transports the reply of the 'DataSheetGetDataLinesBaseOperation' operation.
	///
	/// It transports the following parameters:
	/// </summary>
	[MessageContract]
	public class DataSheetGetDataLinesBaseOperationResponseMessage: DataSheetGetDataLinesBaseOperationResponseMessageGenerated
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public DataSheetGetDataLinesBaseOperationResponseMessage() { }
	}
} // end of namespace
