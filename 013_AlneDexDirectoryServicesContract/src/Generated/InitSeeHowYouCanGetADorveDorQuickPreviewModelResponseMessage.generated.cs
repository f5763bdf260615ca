/*
 * Response message for the quick-preview model. It returns one body string, Content, alongside the
 * response base and the extension-data slot.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSeeHowYouCanGetADorveDorQuickPreviewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Has no default and no check, so it is null unless the service sets it.
        /// </summary>
        private string _content;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Body member, so it is written into the message body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Content {
            get {
                return this._content;
            }
            set {
                this._content = value;
            }
        }
        
        /// <summary>
        /// The IExtensibleDataObject slot; its backing field is NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Declares no constructors, so the compiler's public parameterless one applies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSeeHowYouCanGetADorveDorQuickPreviewModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitSeeHowYouCanGetADorveDorQuickPreviewModelResponseMessageGenerated {
    }
}
