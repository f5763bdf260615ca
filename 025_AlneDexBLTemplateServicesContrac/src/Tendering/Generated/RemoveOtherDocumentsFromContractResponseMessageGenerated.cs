/*
 * Response body for removing other documents from a contract. It adds no body members of its own;
 * beyond the response base class, it holds only the IExtensibleDataObject extension slot.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveOtherDocumentsFromContractResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
        ,IExtensibleDataObject
    {
        /// <summary>
        /// Serializers that honor NonSerialized skip this field.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
