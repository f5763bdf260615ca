/*
 * Response message returning the matches of a company search by interests after publication. They
 * arrive as a CustomListDataContract of result set items in a single body member.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCompanySearchWithInterestsAfterPublishResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCompanySearchWithInterestsAfterPublishResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// The list is returned exactly as assigned. It may be null or empty, and nothing here
        /// removes duplicates.
        /// </summary>
        private CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> _resultSet;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> ResultSet
        {
            get { return _resultSet; }
            set { _resultSet = value; }
        }

        /// <summary>
        /// Has no MessageBodyMember attribute, so it stays out of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
