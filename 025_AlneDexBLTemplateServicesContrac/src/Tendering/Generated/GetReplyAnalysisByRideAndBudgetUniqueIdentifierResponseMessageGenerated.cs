/*
 * Declares the WCF response message that returns a reply analysis unique identifier together with
 * a boolean Result flag, both as body members.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContractAttribute()]
    public class GetReplyAnalysisByRideAndBudgetUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        private string _replyAnalysisUniqueIdentifier;
        /// <summary>
        /// Defaults to false. The two body members are independent: a response may hold an
        /// identifier with Result false, or Result true with a null identifier, and this type does
        /// not keep them consistent.
        /// </summary>
        private bool _result;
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
        public bool Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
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
