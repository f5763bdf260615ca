/*
 * Request message for calculating totals for several suppliers on a comparative map. It carries a
 * comparative analysis id, a list of supplier-by-owner ids and a boolean flag as body members. It
 * matches the single-supplier request except that the supplier id is a list.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateTotalsForSuppliersForComparativeMapRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private long _comparativeAnalysisId;
        
        /// <summary>
        /// Stored as given. Null, empty or repeated ids are not checked here.
        /// </summary>
        private CustomListDataContract<long> _supplierByOwnerIds;
        
        /// <summary>
        /// Defaults to false, so a caller that never sets it sends false.
        /// </summary>
        private bool _calculateSelectedTotals;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can build an instance without
        /// caller or request info.
        /// </summary>
        protected CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated()
		{
		}

        /// <summary>
        /// Hands the caller to RequestMessageDataContract. The body members keep their defaults (0,
        /// null, false) until assigned.
        /// </summary>
        public CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CalculateTotalsForSuppliersForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo)
			:base(reqInfo)
		{
		}

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  long ComparativeAnalysisId
        {
            get { return _comparativeAnalysisId; }
            set { _comparativeAnalysisId = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  CustomListDataContract<long> SupplierByOwnerIds
        {
            get { return _supplierByOwnerIds; }
            set { _supplierByOwnerIds = value; }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public  bool CalculateSelectedTotals
        {
            get { return _calculateSelectedTotals; }
            set { _calculateSelectedTotals = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
