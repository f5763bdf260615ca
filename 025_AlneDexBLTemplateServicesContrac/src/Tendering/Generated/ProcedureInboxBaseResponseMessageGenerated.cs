/*
 * Forms the base reply for the procedure inbox calls. It carries a Success flag, a list of
 * validation messages, the DorviFen step descriptor and a flag asking for a redirect to it, all in
 * the SOAP body. The public wrapper ProcedureInboxBaseResponseMessage derives from it, and
 * FinishOpenPhaseResponseMessageGenerated derives from that wrapper, so these four members reach
 * that reply too. The properties only store values, so no rule ties Success to an empty
 * FailureMessages list.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Data structure used for response messages on ProcedureInboxService. ProcedureInboxBase method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class ProcedureInboxBaseResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// False by default, so a reply that never sets it reads as unsuccessful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Null unless assigned. A reply can therefore carry no list at all, which differs from an
        /// empty list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> _failureMessages;
        
        /// <summary>
        /// Null unless set. Setting it does not change the redirect flag.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// False by default. If it is true, the caller should expect DorviFen to be filled in.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Excluded from formatters that honour NonSerialized and reached only through
        /// ExtensionData.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Success property of ProcedureInboxBaseResponseMessage.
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
        /// FailureMessages property of ProcedureInboxBaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> FailureMessages {
            get {
                return this._failureMessages;
            }
            set {
                // Stores the list reference as given. Null is accepted.
                this._failureMessages = value;
            }
        }
        
        /// <summary>
        /// DorviFen property of ProcedureInboxBaseResponseMessage.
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
        /// NeedsRedirectToDorviFen property of ProcedureInboxBaseResponseMessage.
        /// </summary>
        [MessageBodyMember()]
        public bool NeedsRedirectToDorviFen {
            get {
                return this._needsRedirectToDorviFen;
            }
            set {
                // The setter does not look at DorviFen, so the two can disagree.
                this._needsRedirectToDorviFen = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject member where a DataContractSerializer keeps unrecognised elements
        /// so they can be written back. It is not a MessageBodyMember, so it is not sent in the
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
