/*
 * Response message for the multi-supplier totals calculation that declares no body members. Its
 * content is only what ResponseMessageDataContract carries.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateTotalsForSuppliersForComparativeMapResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateTotalsForSuppliersForComparativeMapResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not a body member, so it is never written into the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
