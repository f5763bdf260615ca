/*
 * Sends PPI, a buyer dossier identifier and the current step descriptor in the SOAP body, together
 * with the caller context kept by the library request base. The public constructors forward an
 * IRequestCaller or a RequestMessageInfo to the base unchanged. The protected parameterless
 * constructor is reserved for the serializer. Every constructor leaves the three body members
 * unset, so each goes out as null unless assigned.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Data structure used for request messages on CBIOrganizationService. FinishProcedureRequestDraftPhase method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishProcedureRequestDraftPhaseRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set. The PPI setter stores the value with no check.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Null until set. Empty strings are accepted and sent as they are.
        /// </summary>
        private string _buyerDossierUniqueIdentifier;
        
        /// <summary>
        /// Null until set. The message does not require a step to be present.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        protected FinishProcedureRequestDraftPhaseRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishProcedureRequestDraftPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishProcedureRequestDraftPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion
        /// <summary>
        /// PPI property of FinishProcedureRequestDraftPhaseRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public string PPI {
            get {
                return this._pPI;
            }
            set {
                // Stored as given, with no trimming or validation.
                this._pPI = value;
            }
        }
        
        /// <summary>
        /// BuyerDossierUniqueIdentifier property of FinishProcedureRequestDraftPhaseRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// CurrentStep property of FinishProcedureRequestDraftPhaseRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member where a DataContractSerializer keeps elements it does not
        /// recognise so they can be written back. It has no MessageBodyMember attribute, so it is
        /// not in the body.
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
