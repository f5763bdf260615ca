/*
 * Returns the result of RemoveLotsFromProcedureRequest as a WCF message contract. It has the same
 * four list parts as the amendment response, but the fifth part is a ProcedureRequestDataContract
 * instead of an amendment. With no declared constructor, the public parameterless default is
 * available to the derived response class, and all values pass through the setters unchanged.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    
    /// <summary>
    ///Represents the WCF Action return message for the service method RemoveLotsFromProcedureRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Removed questions and removed lot questions are kept as two separate string lists, with
        /// no merging or duplicate checks.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedQuestions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLotQuestions;
        
        /// <summary>
        /// The only list here whose elements are objects, QuestionHelperDataContract, rather than
        /// strings.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuestionHelperDataContract> _addedQuestionsList;
        
        /// <summary>
        /// Lot identifiers as strings, unrelated in code to the request's lot view objects or
        /// LotsCount.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLotIdenfitiers;
        
        /// <summary>
        /// The updated procedure request. It is null unless the sender assigns it.
        /// </summary>
        private ProcedureRequestDataContract _updatedRequest;
        /// <summary>
        /// Not a body part and not formatter-serialized. It only supports IExtensibleDataObject.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedQuestions {
            get {
                return this._removedQuestions;
            }
            set {
                this._removedQuestions = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedLotQuestions {
            get {
                return this._removedLotQuestions;
            }
            set {
                this._removedLotQuestions = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuestionHelperDataContract> AddedQuestionsList {
            get {
                return this._addedQuestionsList;
            }
            set {
                this._addedQuestionsList = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> RemovedLotIdenfitiers {
            get {
                return this._removedLotIdenfitiers;
            }
            set {
                this._removedLotIdenfitiers = value;
            }
        }
        
        [MessageBodyMember()]
        public ProcedureRequestDataContract UpdatedRequest {
            get {
                return this._updatedRequest;
            }
            set {
                this._updatedRequest = value;
            }
        }
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}

#pragma warning restore 1591
