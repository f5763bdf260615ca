/*
 * Response body for removing a note from a procedure inbox envelope. It has the same shape as the
 * non-compliance removal response: an InboxEnvelopeActionDataContract, an error message string and
 * the IExtensibleDataObject extension slot.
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
    public partial class RemoveNoteFromProcedureInboxEnvelopeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
        ,IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeActionDataContract _addedAction;
        /// <summary>
        /// This is a reference property, so it stays null when the service returns no action.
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
        /// NonSerialized keeps this slot out of serializers that honor that attribute.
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
