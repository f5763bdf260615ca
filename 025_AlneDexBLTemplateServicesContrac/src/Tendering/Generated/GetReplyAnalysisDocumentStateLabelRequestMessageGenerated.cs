/*
 * Declares the WCF request message for fetching the document state label of a reply analysis. Its
 * body has three string members: a PPI unique identifier, a reply analysis unique identifier and a
 * procedure reply unique identifier. Each is stored and returned as given, with no validation, and
 * any of them can be left null. The public constructors only forward a caller or request info to
 * RequestMessageDataContract.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisDocumentStateLabelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Sent alongside the other two identifiers; this type does not decide which of the three
        /// the receiver needs.
        /// </summary>
        private string _pPIUniqueIdentifier;
        private string _replyAnalysisUniqueIdentifier;
        private string _procedureReplyUniqueIdentifier;
        /// <summary>
        /// Protected, so the parameterless form is reachable only through a derived type's base()
        /// call.
        /// </summary>
        protected GetReplyAnalysisDocumentStateLabelRequestMessageGenerated() : 
                base()
        {
        }
        public GetReplyAnalysisDocumentStateLabelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public GetReplyAnalysisDocumentStateLabelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [MessageBodyMember()]
        public string PPIUniqueIdentifier
        {
            get
            {
                return this._pPIUniqueIdentifier;
            }
            set
            {
                this._pPIUniqueIdentifier = value;
            }
        }
        [MessageBodyMember()]
        public string ReplyAnalysisUniqueIdentifier
        {
            get
            {
                return this._replyAnalysisUniqueIdentifier;
            }
            set
            {
                this._replyAnalysisUniqueIdentifier = value;
            }
        }
        [MessageBodyMember()]
        public string ProcedureReplyUniqueIdentifier
        {
            get
            {
                return this._procedureReplyUniqueIdentifier;
            }
            set
            {
                this._procedureReplyUniqueIdentifier = value;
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
