using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element ReplyAnalysisLoadDataSheet.
    /// </summary>
	[MessageContract]
	public class ReplyAnalysisLoadDataSheetRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// The only input; may be null or empty, and this contract does not check it.
        /// </summary>
        private string _replyAnalysisIdentifier;
        /// <summary>
        /// Excluded from binary serialization; it preserves unknown members across a data contract
        /// round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected ReplyAnalysisLoadDataSheetRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public ReplyAnalysisLoadDataSheetRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public ReplyAnalysisLoadDataSheetRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _replyAnalysisIdentifier.
		/// </summary>
        [MessageBodyMember]
        public string ReplyAnalysisIdentifier
		{
			get { return this._replyAnalysisIdentifier; }
			set { this._replyAnalysisIdentifier = value; }
		}

        /// <summary>
		// Gets or sets the value of _extensionDataField.
		/// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

	}
}
