/*
 * Request body for removing documents from a preliminary report. It sends a list of long document
 * IDs and the report's string identifier as separate SOAP body elements. The constructors forward
 * to the request base class. Because of the protected parameterless one, outside code needs an
 * IRequestCaller or RequestMessageInfo to build the message.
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
    public partial class RemovePreliminaryReportDocumentsRequestMessageGenerated 
                        : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract
                        , IExtensibleDataObject
    {
        protected RemovePreliminaryReportDocumentsRequestMessageGenerated() : base() {}
        public RemovePreliminaryReportDocumentsRequestMessageGenerated(IRequestCaller reqCaller): base(reqCaller) {}
        public RemovePreliminaryReportDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo): base(reqInfo) {}
        /// <summary>
        /// This list is null until assigned, and the class neither creates it nor checks it for
        /// empty or duplicate IDs.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _documentsToRemove;
        [MessageBodyMember]  public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DocumentsToRemove
        {
            get { return _documentsToRemove; }
            set { _documentsToRemove = value; }
        }
        private string _preliminaryReportUniqueIdentifier;
        [MessageBodyMember]  public string PreliminaryReportUniqueIdentifier
        {
            get { return _preliminaryReportUniqueIdentifier; }
            set { _preliminaryReportUniqueIdentifier = value; }
        }
        /// <summary>
        /// This field is kept out of serializers that honor NonSerialized and is reached through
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
