/*
 * Request message asking for a community company to be created. It bundles a
 * CompanyCreateDataContract with six strings: language, language translator, inviting company
 * name, contact email, contact name and a register link. Each value is a message body member. Each
 * property only stores and returns its value, so any checks on these values are left to the code
 * that handles the request.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCommunityCompanyCreateRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCommunityCompanyCreateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Holds the same reference the caller assigns, not a copy.
        /// </summary>
        private CompanyCreateDataContract _company;
        
        /// <summary>
        /// Any string, null or empty included, is accepted and sent unchanged.
        /// </summary>
        private string _language;
        
        private string _languageTranslator;
        
        private string _invitorCompanyName;
        
        /// <summary>
        /// Nothing here checks the form of the address.
        /// </summary>
        private string _contactEmail;
        
        private string _contactName;
        
        /// <summary>
        /// Sent exactly as set, with no check on its format.
        /// </summary>
        private string _registerLink;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can create an instance without
        /// caller or request info.
        /// </summary>
        protected CallCommunityCompanyCreateRequestMessageGenerated()
		{
		}

        /// <summary>
        /// Forwards the caller to RequestMessageDataContract. All seven body members stay null
        /// until assigned.
        /// </summary>
        public CallCommunityCompanyCreateRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CallCommunityCompanyCreateRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CompanyCreateDataContract Company
        {
            get { return _company; }
            set { _company = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string Language
        {
            get { return _language; }
            set { _language = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string LanguageTranslator
        {
            get { return _languageTranslator; }
            set { _languageTranslator = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string InvitorCompanyName
        {
            get { return _invitorCompanyName; }
            set { _invitorCompanyName = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string ContactEmail
        {
            get { return _contactEmail; }
            set { _contactEmail = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string ContactName
        {
            get { return _contactName; }
            set { _contactName = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  string RegisterLink
        {
            get { return _registerLink; }
            set { _registerLink = value; }
        }

        /// <summary>
        /// Not marked as a body member, so it is left out of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
