/*
 * Response body for removing several procedure replies. It carries a Success flag and an error
 * message string as separate SOAP body elements, plus the IExtensibleDataObject extension slot.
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
    public partial class RemoveProcedureRepliesResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
        ,IExtensibleDataObject
    {
        /// <summary>
        /// Success defaults to false and ErrorMessage defaults to null. The two are set
        /// independently, and nothing here keeps them consistent.
        /// </summary>
        private bool _success;
        [MessageBodyMember]  public bool Success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _errorMessage;
        [MessageBodyMember]  public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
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
