namespace AlneDex.BLTemplate.Services.Contracts.DataSheet {

	/// <summary>
	/// Message which is used as a response to a Get Child lines operation on a Data Sheet Data Line
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class DataSheetDataLineGetChildLinesBaseOperationResponseMessage : Generated.DataSheetDataLineGetChildLinesBaseOperationResponseMessageGenerated {
	}
}
