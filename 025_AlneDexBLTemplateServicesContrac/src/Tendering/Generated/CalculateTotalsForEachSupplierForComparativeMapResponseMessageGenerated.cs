/*
 * Response message for the single-supplier totals calculation with no body members of its own.
 * Everything it carries comes from ResponseMessageDataContract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateTotalsForEachSupplierForComparativeMapResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateTotalsForEachSupplierForComparativeMapResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Lacks a MessageBodyMember attribute, so it is not sent in the body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
