/*
 * Response message carrying a procedure detail as one string body member, returned over WCF as a
 * message contract. No constructors are declared, so the compiler supplies a public parameterless
 * one that calls the base parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class GetFenlalioProcedureDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Stays null until the service sets it, so readers of ProcedureDetail must allow for null.
        /// </summary>
        private string _procedureDetail;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public string ProcedureDetail
        {
            get
            {
                return this._procedureDetail;
            }
            set
            {
                this._procedureDetail = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
