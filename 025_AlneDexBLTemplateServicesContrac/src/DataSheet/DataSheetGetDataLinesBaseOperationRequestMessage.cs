using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetGetDataLinesBaseOperation.
	/// It transports the following parameters for this operation::
	///
	/// 	Parameter name = 'DataLineIds', Type = 'Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord'
	/// and other parameters inherited from DataSheetBaseRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetGetDataLinesBaseOperationRequestMessage: DataSheetGetDataLinesBaseOperationRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetGetDataLinesBaseOperationRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetGetDataLinesBaseOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Hands reqInfo to DataSheetBaseRequestMessage unchanged. DataLineIds is not set here and
		/// stays null until assigned, so a reply for an absent list and for an empty one may
		/// differ. The lines and outlines requests both inherit this property rather than declaring
		/// their own.
		/// </summary>
		public DataSheetGetDataLinesBaseOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
