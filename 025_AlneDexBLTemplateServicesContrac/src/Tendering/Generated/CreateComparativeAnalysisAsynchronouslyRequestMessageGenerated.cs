/*
 * Defines the asynchronous comparative analysis request body, which carries only
 * ComparativeAnalysisId as a MessageBodyMember on top of RequestMessageDataContract. The three
 * constructors forward unchanged to the base, and ExtensionData implements IExtensibleDataObject.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisAsynchronouslyRequestMessageGenerated : CD.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// A non-nullable long, so a request that never sets it carries 0, and this class does not
        /// reject 0 or negative ids.
        /// </summary>
        private long _comparativeAnalysisIdField;

        /// <summary>
        /// Protected, so outside derived types requests are built through the caller or
        /// request-info overloads.
        /// </summary>
        protected CreateComparativeAnalysisAsynchronouslyRequestMessageGenerated()
            : base()
        {
        }

        public CreateComparativeAnalysisAsynchronouslyRequestMessageGenerated(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateComparativeAnalysisAsynchronouslyRequestMessageGenerated(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long ComparativeAnalysisId
        {
            get
            {
                return this._comparativeAnalysisIdField;
            }
            set
            {
                this._comparativeAnalysisIdField = value;
            }
        }

        /// <summary>
        /// Not a message body member, and it only stores the assigned ExtensionDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
