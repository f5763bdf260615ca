/*
 * Sends an opening phase number, a procedure inbox identifier and the current step descriptor in
 * the SOAP body, alongside the caller context of the library request base class. Callers create it
 * with an IRequestCaller or a RequestMessageInfo, and the constructors forward either one
 * unchanged. The protected parameterless constructor is there for the serializer. No constructor
 * sets the body members, so they go out with their defaults unless the caller assigns them: 0 for
 * the phase and null for the other two.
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
    /// Data structure used for request messages on CBIOrganizationService. FinishProcedureAssessment method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishProcedureAssessmentRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A long that defaults to 0. An unassigned message sends OpeningPhaseID as 0, and the
        /// receiver cannot tell that apart from a real 0.
        /// </summary>
        private long _openingPhaseID;
        
        /// <summary>
        /// Null until set. No format or emptiness check is made here.
        /// </summary>
        private string _procedureInboxUID;
        
        /// <summary>
        /// Null until set, and the message accepts null for it.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Kept out of formatters that honour NonSerialized and reached only through ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        protected FinishProcedureAssessmentRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishProcedureAssessmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishProcedureAssessmentRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion
        /// <summary>
        /// OpeningPhaseID property of FinishProcedureAssessmentRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public long OpeningPhaseID {
            get {
                return this._openingPhaseID;
            }
            set {
                // Any long is accepted, negative values included.
                this._openingPhaseID = value;
            }
        }
        
        /// <summary>
        /// ProcedureInboxUID property of FinishProcedureAssessmentRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public string ProcedureInboxUID {
            get {
                return this._procedureInboxUID;
            }
            set {
                // Stored as given, so an empty string passes through unchanged.
                this._procedureInboxUID = value;
            }
        }
        
        /// <summary>
        /// CurrentStep property of FinishProcedureAssessmentRequestMessage.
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
        /// IExtensibleDataObject member where a DataContractSerializer keeps unrecognised elements
        /// so they can be written back out. It is not a MessageBodyMember, so it is not part of the
        /// body.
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
