/*
 * Holds the response for the additional contact quick preview: a nullable Id and a
 * ContactDataContract in the message body. It declares no constructor, so it has C#'s implicit
 * public parameterless one.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitAdditionalContactQuickPreviewModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Nullable, unlike the request's long Id, so a response can leave it null rather than 0.
        /// </summary>
        private System.Nullable<long> _id;
        /// <summary>
        /// Defaults to null until set, and nothing here requires it to be filled.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Common.ContactDataContract _contact;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<long> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Common.ContactDataContract Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                this._contact = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
