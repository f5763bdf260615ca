namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to be used as a response for a Remove operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionRemoveOperationResponseMessage : Generated.DataSheetDivisionRemoveOperationResponseMessageGenerated {
	}
}
