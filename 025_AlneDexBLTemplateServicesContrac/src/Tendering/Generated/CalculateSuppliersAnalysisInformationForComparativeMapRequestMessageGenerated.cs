/*
 * Request message for calculating supplier analysis information for a comparative map. It names
 * one comparative analysis by id and a list of supplier-by-owner ids, and both go into the message
 * body. The public constructors hand caller or request info to RequestMessageDataContract, and the
 * wrapper class repeats the same three constructors.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateSuppliersAnalysisInformationForComparativeMapRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to 0 until set, and nothing here rejects 0 or negative ids.
        /// </summary>
        private long _comparativeAnalysisId;
        
        private CustomListDataContract<long> _supplierByOwnerIds;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can build an instance without
        /// caller or request info.
        /// </summary>
        protected CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated()
		{
		}

        public CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CalculateSuppliersAnalysisInformationForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  long ComparativeAnalysisId
        {
            get { return _comparativeAnalysisId; }
            set { _comparativeAnalysisId = value; }
        }
        
        /// <summary>
        /// Passed through unchanged. A null list, an empty one or repeated ids are not checked
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CustomListDataContract<long> SupplierByOwnerIds
        {
            get { return _supplierByOwnerIds; }
            set { _supplierByOwnerIds = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
