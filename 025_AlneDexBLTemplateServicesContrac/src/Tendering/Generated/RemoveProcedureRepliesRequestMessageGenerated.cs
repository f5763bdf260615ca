/*
 * Request body for removing several procedure replies at once. The replies are identified by a
 * list of string identifiers sent as one SOAP body element. The constructors only forward to the
 * request base class. Because the parameterless one is protected, outside code can build the
 * message only with an IRequestCaller or RequestMessageInfo.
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
    public partial class RemoveProcedureRepliesRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        protected RemoveProcedureRepliesRequestMessageGenerated() : base() {}
        public RemoveProcedureRepliesRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemoveProcedureRepliesRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        /// <summary>
        /// This list is null until assigned, and the class does not create it or check it for empty
        /// or duplicate identifiers.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _replyUniqueIdentifiers;
        [MessageBodyMember]  public Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ReplyUniqueIdentifiers
        {
            get { return _replyUniqueIdentifiers; }
            set { _replyUniqueIdentifiers = value; }
        }
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
