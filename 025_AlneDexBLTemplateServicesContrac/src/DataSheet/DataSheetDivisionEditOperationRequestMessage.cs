namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to request an Edit operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionEditOperationRequestMessage : Generated.DataSheetDivisionEditOperationRequestMessageGenerated {
		
		
		/// <summary>
		/// Constructor, used for serializers
		/// </summary>
		protected DataSheetDivisionEditOperationRequestMessage() {
		}
		
		/// <summary>
		/// Constructor, using a request caller
		/// </summary>
		public DataSheetDivisionEditOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor, using request message info
		/// </summary>
		public DataSheetDivisionEditOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
