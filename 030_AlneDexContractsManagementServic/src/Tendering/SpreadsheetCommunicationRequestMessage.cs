/*
 * Concrete spreadsheet communication request type. Each constructor forwards to its base class,
 * which holds the message, the optional success flag and the optional event type.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class SpreadsheetCommunicationRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.SpreadsheetCommunicationRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so a caller or request info is needed.
        /// </summary>
        protected SpreadsheetCommunicationRequestMessage()
        {
        }
        
        public SpreadsheetCommunicationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public SpreadsheetCommunicationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
