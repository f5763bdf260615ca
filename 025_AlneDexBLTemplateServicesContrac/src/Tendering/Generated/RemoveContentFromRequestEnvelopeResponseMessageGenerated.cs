/*
 * Defines the reply body for removing content from a request envelope as a WCF message contract,
 * sending a success flag and a list of envelope content items as SOAP body parts, with shared
 * reply state taken from ResponseMessageDataContract.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveContentFromRequestEnvelopeResponseMessageGenerated: ResponseMessageDataContract, IExtensibleDataObject
    {
        private bool _success;
        /// <summary>
        /// Starts null, and the receiver gets a list only if the sender assigns one, so readers
        /// must handle null.
        /// </summary>
        private CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> _content;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }

        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestEnvelopeContentDataContract> Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
