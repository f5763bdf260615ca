/*
 * Returns the outcome of RemoveInvitationsFromRequest as a WCF message contract with three body
 * parts: a success flag and two optional company counts. It declares no constructor, so the
 * compiler supplies a public parameterless one, and the derived response class can be created with
 * new and then filled through the setters.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    
    /// <summary>
    ///Represents the WCF Action return message for the service method RemoveInvitationsFromRequest of namespace AlneDex.BLTemplate.Services.Contracts.Tendering.  
    ///</summary>
    [MessageContract()]
    public class RemoveInvitationsFromRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Defaults to false, so a response whose Success is never set reads as not successful.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Both counts are nullable, so null means the sender left them out, while 0 is a real
        /// count. Nothing here relates one count to the other.
        /// </summary>
        private System.Nullable<int> _numberInvitedCompanies;
        
        private System.Nullable<int> _numberDirectInvitedCompanies;
        /// <summary>
        /// Excluded from formatter serialization and from the body parts, because it carries no
        /// MessageBodyMember attribute.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [MessageBodyMember()]
        public bool Success {
            get {
                return this._success;
            }
            set {
                this._success = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberInvitedCompanies {
            get {
                return this._numberInvitedCompanies;
            }
            set {
                this._numberInvitedCompanies = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> NumberDirectInvitedCompanies {
            get {
                return this._numberDirectInvitedCompanies;
            }
            set {
                this._numberDirectInvitedCompanies = value;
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
