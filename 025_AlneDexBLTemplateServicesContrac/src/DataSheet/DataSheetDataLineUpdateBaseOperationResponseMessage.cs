namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {

	/// <summary>
	/// Message which is used as a response to an Update operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineUpdateBaseOperationResponseMessage : Generated.DataSheetDataLineUpdateBaseOperationResponseMessageGenerated {
	}
}
