/*
 * Response message for the supplier analysis calculation that declares no body members of its own.
 * Its content is only what ResponseMessageDataContract carries.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;



using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Wrapper for the <see cref="CalculateSuppliersAnalysisInformationForComparativeMapResponseMessage"/> implementation.
    /// </summary>
    [MessageContract()]
    public partial class CalculateSuppliersAnalysisInformationForComparativeMapResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not marked as a body member, so it never reaches the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
