/*
 * Declares the WCF response message whose single body member is a document state label string.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisDocumentStateLabelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Null unless assigned. The label travels as a plain string, so readers must handle null
        /// or empty text.
        /// </summary>
        private string _documentStateLabel;
        [MessageBodyMember()]
        public string DocumentStateLabel
        {
            get
            {
                return this._documentStateLabel;
            }
            set
            {
                this._documentStateLabel = value;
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
