/*
 * Carries a request to export a procedure reply as a WCF message contract whose only body member
 * is the reply itself. Construction goes through a caller or request info, each handed to the base
 * request type, while the parameterless constructor stays protected.
 */
using AlneDex.Services.Marketplace.Contracts.Office;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ReplyExportRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Null unless assigned; nothing here checks that a reply is present before sending.
        /// </summary>
        private ProcedureReplyDataContract _reply;
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

protected ReplyExportRequestMessageGenerated():base()
        {
        }

public ReplyExportRequestMessageGenerated(IRequestCaller reqCaller):base(reqCaller)
        {
        }

public ReplyExportRequestMessageGenerated(RequestMessageInfo reqInfo):base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ProcedureReplyDataContract Reply
        {
            get
            { return this._reply; }
            set
            { this._reply = value; }
        }

        /// <summary>
        /// Not a body member, so it is not written as a message part; IExtensibleDataObject
        /// requires it.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {return this._extensionDataField;}
            set
            { this._extensionDataField = value; }
        }
    }
}
