/*
 * Response message returning the company search by interests results. They travel as a
 * CustomListDataContract of CompanySearchWithInterestsQueryResultSetDataContract in one body
 * member.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CallCompanySearchWithInterestsResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CallCompanySearchWithInterestsResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Returned exactly as assigned. It can be null or empty, and no filtering or ordering is
        /// applied here.
        /// </summary>
        private CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> _resultSet;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CustomListDataContract<CompanySearchWithInterestsQueryResultSetDataContract> ResultSet
        {
            get { return _resultSet; }
            set { _resultSet = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
