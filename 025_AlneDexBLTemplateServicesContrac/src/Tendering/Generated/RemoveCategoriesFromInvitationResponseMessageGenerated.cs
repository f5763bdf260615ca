/*
 * Defines the reply body for removing categories from an invitation as a WCF message contract,
 * returning a success flag and a company count as SOAP body parts alongside the state inherited
 * from ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveCategoriesFromInvitationResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        private bool _success;
        /// <summary>
        /// Starts at 0, so a reply that never sets it reports zero invited companies.
        /// </summary>
        private int _numberOfInvitedCompanies;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public int NumberOfInvitedCompanies
        {
            get { return _numberOfInvitedCompanies; }
            set { _numberOfInvitedCompanies = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
