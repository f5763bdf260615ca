/*
 * Returns the result of RemoveLotsFromAmendment as a WCF message contract with five body parts.
 * Three are string lists, one is a list of question helpers and one is the updated amendment.
 * There is no declared constructor, so the public parameterless default lets the derived response
 * class be created and then filled through the setters. Every property stores and returns its
 * value unchanged.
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
    ///Represents the WCF Action return message for the service method RemoveLotsFromAmendment of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveLotsFromAmendmentResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// RemovedQuestions and RemovedLotQuestions are separate string lists. Nothing here merges
        /// or deduplicates them, so a value can appear in both.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedQuestions;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLotQuestions;
        
        /// <summary>
        /// Unlike the other lists, this one holds QuestionHelperDataContract objects rather than
        /// strings.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuestionHelperDataContract> _addedQuestionsList;
        
        /// <summary>
        /// A string list of lot identifiers, independent of the request's LotsToRemove objects.
        /// Nothing here matches its entries or count to that list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _removedLotIdenfitiers;
        
        /// <summary>
        /// A single RequestAmendmentDataContract. It stays null unless the sender sets it.
        /// </summary>
        private RequestAmendmentDataContract _updatedAmendment;
        /// <summary>
        /// Backs ExtensionData only. It is neither a body part nor formatter-serialized.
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
        public RequestAmendmentDataContract UpdatedAmendment {
            get {
                return this._updatedAmendment;
            }
            set {
                this._updatedAmendment = value;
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
