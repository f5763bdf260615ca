/*
 * Sends two values in the SOAP body, on top of the caller context held by the library request base
 * class: a step descriptor of type StepMetaDataDataContract and a string identifier. Construction
 * goes through the IRequestCaller or the RequestMessageInfo constructor, and each forwards its
 * argument unchanged. The protected parameterless constructor exists for the serializer. No
 * constructor fills either body member, so both go out as null unless the caller assigns them
 * after construction.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Common.Languages;
using AlneDex.CommonBusiness.Services.Contracts.Common.Masterdata;
using AlneDex.CommonBusiness.Services.Contracts.Common.Phases;
using AlneDex.CommonBusiness.Services.Contracts.Types;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes;
using AlneDex.CommonBusiness.Services.Contracts.Types.CommonTypes.Messages;
using AlneDex.Services.Community.Contracts.Types.CommonTypes;
using AlneDex.Services.Community.Contracts.UserManagment;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTypes;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    /// <summary>
    /// Data structure used for request messages on CBIOrganizationService. FinishNegotiationRequest method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishNegotiationRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Starts null. The CurrentStep setter stores whatever it is given, null included, with no
        /// check.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Null by default. Nothing here checks that it is non-empty or well formed before the
        /// message is sent.
        /// </summary>
        private string _negotiationRequestUniqueIdentifier;
        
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
        protected FinishNegotiationRequestRequestMessageGenerated() :base() {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        #endregion Constructors
        
        /// <summary>
        /// CurrentStep property of FinishNegotiationRequestRequestMessage.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                // Assigned as given, with no validation, so the message can be sent with no step
                // at all.
                this._currentStep = value;
            }
        }
        
        /// <summary>
        /// NegotiationRequestUniqueIdentifier property of FinishNegotiationRequestRequestMessage.
        /// </summary>
        [MessageBodyMember()]
        public string NegotiationRequestUniqueIdentifier {
            get {
                return this._negotiationRequestUniqueIdentifier;
            }
            set {
                // Stored as given. An empty string and null are both accepted and sent as they
                // are.
                this._negotiationRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member. A DataContractSerializer reading this type parks
        /// unrecognised elements here so they can be written back later. Without MessageBodyMember
        /// it is not part of the message body.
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
