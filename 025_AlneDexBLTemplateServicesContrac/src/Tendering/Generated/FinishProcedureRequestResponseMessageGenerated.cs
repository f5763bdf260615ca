/*
 * Returns a Success flag, an error text and the DorviFen step descriptor in the SOAP body, on top
 * of the library response base. There is no redirect flag, so within this message only a non-null
 * DorviFen shows that a step was returned. The class declares no constructors, so the implicit
 * public parameterless one is used.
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
    /// Data structure used for response messages on CBIOrganizationService. FinishProcedureRequest method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishProcedureRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// False by default, so a reply that never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless the service sets it.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Null unless set. Nothing here requires it to be present when Success is true.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Success property of FinishProcedureRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool Success {
            // A stored value only, independent of ErrorMessage and DorviFen.
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        /// <summary>
        /// ErrorMessage property of FinishProcedureRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        /// <summary>
        /// DorviFen property of FinishProcedureRequestResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen {
            get {
                return this._dorviFen;
            }
            set {
                this._dorviFen = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member where a DataContractSerializer keeps unrecognised elements
        /// for writing back. It is not a MessageBodyMember, so it is not part of the body.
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
