/*
 * Request message passing profile, document and identifier values to the service, each stored in a
 * private field behind a plain WCF message body property. Nothing validates or relates the values:
 * strings may be null or empty, and ProfileVersion and Id are nullable, so null stands for a value
 * not supplied rather than zero. Construction matches the other requests, with a protected
 * parameterless constructor and public ones that hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerDossierCreateModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
        /// <summary>
        /// Free-form string with no format or length check.
        /// </summary>
        private string _pPI;
        
        private string _profileName;
        
        /// <summary>
        /// Null when no version was given; any integer, including zero, is accepted.
        /// </summary>
        private System.Nullable<int> _profileVersion;
        
        /// <summary>
        /// DocUniqueName and DocUniqueIdentifier are separate strings. Nothing here requires either
        /// to be set, or keeps them consistent with each other or with Id.
        /// </summary>
        private string _docUniqueName;
        
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Nullable long, so null and zero are distinct; the receiver decides what each means.
        /// </summary>
        private System.Nullable<long> _id;
        
        /// <summary>
        /// Plain string carried through to the receiver, which decides how it is used. The catalog
        /// summary request has a member of the same name.
        /// </summary>
        private string _controllerInitActionName;
        
        
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        
        #region Construction And Destruction
        
        /// <summary>
        /// Protected, so outside code must use one of the public constructors below.
        /// </summary>
        protected InitBuyerDossierCreateModelRequestMessageGenerated() : base()
        {
		}   
        
        
        public InitBuyerDossierCreateModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerDossierCreateModelRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}
        
        #endregion
        
        
        
        #region Message body members
        
        [MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }
            set
            {
                this._profileName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> ProfileVersion
        {
            get
            {
                return this._profileVersion;
            }
            set
            {
                this._profileVersion = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DocUniqueName
        {
            get
            {
                return this._docUniqueName;
            }
            set
            {
                this._docUniqueName = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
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
        
        [MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        #endregion
        
        
        
        
        
        public ExtensionDataObject ExtensionData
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
