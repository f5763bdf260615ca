using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Data structure used for request messages on ProcedureInboxService. FinishOpenPhase method
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [MessageContract()]
    public class FinishOpenPhaseRequestMessageGenerated : AlneDex.BLTemplate.Services.Contracts.Tendering.ProcedureInboxBaseRequestMessage, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set by the caller; it is sent as the PPI body member.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Defaults to 0 when not set, and no check here rejects 0 or negative identifiers.
        /// </summary>
        private long _phaseId;
        
        /// <summary>
        /// This class declares its own extension field, separate from the one in the inherited base
        /// message.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #region Constructors
        /// <summary>
        /// Serialization only. It is not to be used in code by user.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        protected FinishOpenPhaseRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqCaller">Request caller context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishOpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initialize the request with all arguments available.
        /// </summary>
        /// <param name="reqInfo">Request caller information.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
        public FinishOpenPhaseRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion
        /// <summary>
        /// PPI property of FinishOpenPhaseRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public string PPI {
            // Returns the stored string unchanged, which may be null.
            get {
                return this._pPI;
            }
            set {
                this._pPI = value;
            }
        }
        
        /// <summary>
        /// PhaseId property of FinishOpenPhaseRequestMessage.
        /// </summary>        
        [MessageBodyMember]
        public long PhaseId {
            // A reader cannot tell an unset value from a real 0, because long has no null state.
            get {
                return this._phaseId;
            }
            set {
                this._phaseId = value;
            }
        }
        
        /// <summary>
        /// This hides the ExtensionData of ProcedureInboxBaseRequestMessage. Code that goes through
        /// the base type sees the base field instead.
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
