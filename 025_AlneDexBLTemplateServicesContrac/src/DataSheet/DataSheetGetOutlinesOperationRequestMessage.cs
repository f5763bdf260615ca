using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
	/// <summary>
	/// Message class that is the request input to DataSheetGetOutlinesOperation.
	/// and other parameters inherited from DataSheetGetDataLinesBaseOperationRequestMessage parameter.
	/// </summary>
	[MessageContract]
	public class DataSheetGetOutlinesOperationRequestMessage: DataSheetGetOutlinesOperationRequestMessageGenerated
	{
		/// <summary>
		/// Constructor that allows serialization when calling of the operations
		/// </summary>		
		protected DataSheetGetOutlinesOperationRequestMessage() : base() { }		
		/// <summary>
		/// Constructor that allows bootstraping of the message.
		/// </summary>
		/// <param name="reqCaller">Request caller that allows bootstraping of the Message fields.</param>		
		public DataSheetGetOutlinesOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
		/// <summary>
		/// Carries the same inherited DataLineIds as the lines request and adds nothing of its own.
		/// The two requests differ only in type, which selects the operation and the reply: this
		/// one is answered with BusinessItemOutlines, not BusinessItemLines.
		/// </summary>
		public DataSheetGetOutlinesOperationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {} 
	}
} // end of AlneDex.BLTemplate.Services.Contracts.DataSheet
