/*
 * Carries one string identifier in the SOAP body of a request, on top of whatever caller context
 * the library request base class keeps. Callers build it through the public constructor that takes
 * an IRequestCaller or the one that takes a RequestMessageInfo, and both pass their argument to
 * the base unchanged. The protected parameterless constructor is left for the serializer. The
 * wrapper class in the Tendering namespace derives from this type and adds only matching
 * constructors.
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
    /// Data structure used for request messages on CBIOrganizationService. FinishInboxAssessmentByAward method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishInboxAssessmentByAwardRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Backing store for PPIUniqueIdentifier. It starts null and stays null unless a caller
        /// sets it, because no constructor here assigns it.
        /// </summary>
        private string _pPIUniqueIdentifier;
        
        /// <summary>
        /// NonSerialized only affects formatters that honour the attribute, such as binary
        /// serialization, and keeps the extension buffer out of that path.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Constructors
        
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        protected FinishInboxAssessmentByAwardRequestMessageGenerated() :base() {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishInboxAssessmentByAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishInboxAssessmentByAwardRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        #endregion Constructors
        
        /// <summary>
        /// PPIUniqueIdentifier property of FinishInboxAssessmentByAwardRequestMessage.
        /// </summary>
        [MessageBodyMember()]
        public string PPIUniqueIdentifier {
            get {
                return this._pPIUniqueIdentifier;
            }
            set {
                // The value is stored as given, with no trimming, empty check or null check, so an
                // empty string is sent as is.
                this._pPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject: when a DataContractSerializer reads this type, elements
        /// it does not recognise are kept here so they can be written back out. It has no
        /// MessageBodyMember attribute, so the message contract does not put it in the body.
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
