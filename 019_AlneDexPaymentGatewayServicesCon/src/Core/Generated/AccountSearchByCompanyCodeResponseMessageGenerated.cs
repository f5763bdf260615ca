/*
 * Response body for the company-code search. The rows found come back as one QueryResult list of
 * result-set contracts, next to whatever ResponseMessageDataContract carries.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Data.Debug;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    
    [MessageContract()]
    public class AccountSearchByCompanyCodeResponseMessageGenerated : ResponseMessageDataContract,  IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless assigned, so readers must handle both a null list and an empty one.
        /// </summary>
        private CustomListDataContract<AccountSearchByCompanyCodeQueryResultSetDataContract> _queryResult;

        /// <summary>
        /// Not a body member, and excluded from runtime serialization by NonSerialized.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Rows keep the order of the list as assigned; this class does not sort them by
        /// OrderParam.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AccountSearchByCompanyCodeQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }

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
