/*
 * Concrete spreadsheet communication response type. It adds no members and its constructor does
 * nothing.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SpreadsheetCommunicationResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SpreadsheetCommunicationResponseMessageGenerated
    {
        
        public SpreadsheetCommunicationResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
