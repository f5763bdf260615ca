namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to request an Update operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineUpdateBaseOperationRequestMessage : Generated.DataSheetDataLineUpdateBaseOperationRequestMessageGenerated {
		
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineUpdateBaseOperationRequestMessage() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineUpdateBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineUpdateBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
