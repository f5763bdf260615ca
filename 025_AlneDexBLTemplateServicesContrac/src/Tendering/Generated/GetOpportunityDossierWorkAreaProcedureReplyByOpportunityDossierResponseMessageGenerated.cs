/*
 * Defines the SOAP response body for the work-area procedure reply lookup, carrying a list of
 * query result set objects. With no declared constructor, ReplysResult starts null, so a reader
 * has to tell a null list apart from an empty one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The property stores and returns this same list reference with no copying or checks.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> _replysResult;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierWorkAreaProcedureReplyByOpportunityDossierQueryResultSetDataContract> ReplysResult {
            get {
                return this._replysResult;
            }
            set {
                this._replysResult = value;
            }
        }
        
        /// <summary>
        /// Unrecognised elements are kept here for round-tripping, outside the message body.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
