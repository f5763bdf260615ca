namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to request a Remove operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineRemoveBaseOperationRequestMessage : Generated.DataSheetDataLineRemoveBaseOperationRequestMessageGenerated {
		
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDataLineRemoveBaseOperationRequestMessage() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDataLineRemoveBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDataLineRemoveBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
