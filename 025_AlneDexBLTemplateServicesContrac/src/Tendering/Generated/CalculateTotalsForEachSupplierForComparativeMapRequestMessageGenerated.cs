/*
 * Request message for calculating the totals of a single supplier on a comparative map. It carries
 * a comparative analysis id, one supplier-by-owner id and a boolean flag, each as a message body
 * member. Unlike the request for many suppliers, the supplier here is a single long rather than a
 * list.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateTotalsForEachSupplierForComparativeMapRequestMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private long _comparativeAnalysisId;
        
        /// <summary>
        /// A single id. If the caller never sets it, the default 0 is sent.
        /// </summary>
        private long _supplierByOwnerId;
        
        /// <summary>
        /// Defaults to false when unset, and that false is sent as is.
        /// </summary>
        private bool _calculateSelectedTotals;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as the wrapper can create an instance without
        /// caller or request info.
        /// </summary>
        protected CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated()
		{
		}

        /// <summary>
        /// Forwards the caller to the RequestMessageDataContract base. No body member is set here,
        /// so all three stay at their defaults until assigned.
        /// </summary>
        public CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated(IRequestCaller reqCaller)
			:base(reqCaller)
		{
		}

        public CalculateTotalsForEachSupplierForComparativeMapRequestMessageGenerated(RequestMessageInfo reqInfo)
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
        public  long SupplierByOwnerId
        {
            get { return _supplierByOwnerId; }
            set { _supplierByOwnerId = value; }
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
