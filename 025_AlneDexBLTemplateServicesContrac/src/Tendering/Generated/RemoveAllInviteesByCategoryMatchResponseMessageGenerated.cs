/*
 * Defines the reply body for removing all invitees matched by category as a WCF message contract,
 * with a success flag and two counts sent as separate SOAP body parts and common reply state
 * inherited from ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveAllInviteesByCategoryMatchResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        private bool _success;
        /// <summary>
        /// Both counts are plain ints that start at 0, so on the receiving side an unset count
        /// looks the same as a real zero.
        /// </summary>
        private int _invitedCompaniesNumber;
        private int _directInvitedCompaniesNumber;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public int InvitedCompaniesNumber
        {
            get { return _invitedCompaniesNumber; }
            set { _invitedCompaniesNumber = value; }
        }

        [MessageBodyMember]
        public int DirectInvitedCompaniesNumber
        {
            get { return _directInvitedCompaniesNumber; }
            set { _directInvitedCompaniesNumber = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
