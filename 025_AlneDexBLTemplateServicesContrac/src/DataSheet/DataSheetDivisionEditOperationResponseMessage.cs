namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {
	
	/// <summary>
	/// Message to be used as a response for an Edit operation on a Division
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDivisionEditOperationResponseMessage : Generated.DataSheetDivisionEditOperationResponseMessageGenerated {
	}
}
