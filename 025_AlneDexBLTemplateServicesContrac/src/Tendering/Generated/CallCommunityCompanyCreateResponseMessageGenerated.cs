/*
 * Response message returning the company produced by a community company create call. Its one body
 * member is a CompanyDataContract, sent alongside the ResponseMessageDataContract content.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCommunityCompanyCreateResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCommunityCompanyCreateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A different type from the CompanyCreateDataContract sent in the request. It stays null
        /// if never assigned.
        /// </summary>
        private CompanyDataContract _company;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CompanyDataContract Company
        {
            get { return _company; }
            set { _company = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
