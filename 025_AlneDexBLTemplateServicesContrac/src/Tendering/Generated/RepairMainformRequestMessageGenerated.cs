using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element RepairMainform.
    /// </summary>
	[MessageContract]
	public class RepairMainformRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Defaults to 0 when unset, which is sent as a real value rather than left out.
        /// </summary>
        private long _replyId;
        /// <summary>
        /// May be null; the contract does not check its format.
        /// </summary>
        private string _buyerPPI;
        /// <summary>
        /// Excluded from binary serialization; it preserves unknown members across a data contract
        /// round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RepairMainformRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RepairMainformRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RepairMainformRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _replyId.
		/// </summary>
        [MessageBodyMember]
        public long ReplyId
		{
			get { return this._replyId; }
			set { this._replyId = value; }
		}

		/// <summary>
		// Gets or sets the value of _buyerPPI.
		/// </summary>
        [MessageBodyMember]
        public string BuyerPPI
		{
			get { return this._buyerPPI; }
			set { this._buyerPPI = value; }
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
