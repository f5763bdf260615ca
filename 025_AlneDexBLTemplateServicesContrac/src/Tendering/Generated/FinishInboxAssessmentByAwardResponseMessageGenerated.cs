/*
 * Carries a single boolean in the SOAP body, on top of whatever the library response base class
 * adds. It declares no constructors, so the implicit public parameterless one is used.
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
    /// Data structure used for response messages on CBIOrganizationService. FinishInboxAssessmentByAward method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishInboxAssessmentByAwardResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a reply whose service never sets it reads the same as an explicit
        /// false. A reader cannot tell the two apart from this field alone.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and reached only through the
        /// ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Success property of FinishInboxAssessmentByAwardResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised data kept during DataContractSerializer round trips. It is not a
        /// MessageBodyMember, so it is not written into the message body.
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
