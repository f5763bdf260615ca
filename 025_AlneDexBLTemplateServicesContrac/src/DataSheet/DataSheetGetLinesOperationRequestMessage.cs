using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetGetLinesOperation.
	/// and other parameters inherited from DataSheetGetDataLinesBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetGetLinesOperationRequestMessage: DataSheetGetLinesOperationRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetGetLinesOperationRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetGetLinesOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Adds no body members of its own; the only payload it sends beyond the base fields is the
		/// inherited DataLineIds. It passes reqInfo through
		/// DataSheetGetDataLinesBaseOperationRequestMessage, so it is built the same way as the
		/// outlines request.
		/// </summary>
		public DataSheetGetLinesOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
