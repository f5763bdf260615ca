/*
 * Response body for removing a non-compliance from a procedure inbox envelope. It carries an inbox
 * envelope action record and an error message text, each as its own SOAP body element, plus the
 * extension data slot that IExtensibleDataObject requires.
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
    public partial class RemoveNonComplianceFromProcedureInboxEnvelopeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
        ,IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _addedAction;
        /// <summary>
        /// This is a reference property, so it stays null when the service sets no action.
        /// </summary>
        [MessageBodyMember]  public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract AddedAction
        {
            get { return _addedAction; }
            set { _addedAction = value; }
        }
        private string _errorMessage;
        [MessageBodyMember]  public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Serializers that honor NonSerialized skip this field; it can be reached only through
        /// ExtensionData.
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
