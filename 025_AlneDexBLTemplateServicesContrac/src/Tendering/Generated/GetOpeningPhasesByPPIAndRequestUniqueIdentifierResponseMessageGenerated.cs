/*
 * Defines the SOAP response body for an opening-phases lookup: a list of simple phase views, a
 * procedure inbox identifier and a total count. With no declared constructor, the list and the
 * identifier start null and the count starts at 0. Each property is a plain field store, so a
 * service must keep the values consistent itself.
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
    public class GetOpeningPhasesByPPIAndRequestUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null, not empty, unless assigned, so a reader must check for null before iterating.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseSimpleViewDataContract> _openingPhases;
        
        /// <summary>
        /// Returned alongside the list as a separate string; nothing here ties it to any list item.
        /// </summary>
        private string _procedureInboxUniqueIdentifier;
        
        /// <summary>
        /// Set independently of OpeningPhases, so nothing here keeps it equal to the list's count;
        /// for example, a list of 10 items can be sent with a total of 50 or of 0.
        /// </summary>
        private int _totalOpeningPhases;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.OpeningPhaseSimpleViewDataContract> OpeningPhases {
            get {
                return this._openingPhases;
            }
            set {
                this._openingPhases = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureInboxUniqueIdentifier {
            get {
                return this._procedureInboxUniqueIdentifier;
            }
            set {
                this._procedureInboxUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int TotalOpeningPhases {
            get {
                return this._totalOpeningPhases;
            }
            set {
                this._totalOpeningPhases = value;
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
