namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to request a Get Child lines operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineGetChildLinesBaseOperationRequestMessage : Generated.DataSheetDataLineGetChildLinesBaseOperationRequestMessageGenerated {
		
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineGetChildLinesBaseOperationRequestMessage() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineGetChildLinesBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineGetChildLinesBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
