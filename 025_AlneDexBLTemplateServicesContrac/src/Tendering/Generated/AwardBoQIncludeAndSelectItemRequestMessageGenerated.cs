namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts;
    using System.ServiceModel;
    
	//Object to transfer which items are to be selected
    [MessageContract()]
    public partial class AwardBoQIncludeAndSelectItemRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable so a request can omit the numeric line id; null means no id was sent, which
        /// differs from zero.
        /// </summary>
        private Nullable<long> _lineId;
        
        /// <summary>
        /// Sent beside LineId as a textual identifier for the same line; the message itself does
        /// not require either one to be set.
        /// </summary>
        private string _lineIdentifier;
        
        /// <summary>
        /// Supplier whose line is being selected; together with the source and lot it narrows which
        /// supplier line is meant.
        /// </summary>
        private string _supplierCode;
        
        private string _sourceIdentifier;
        
        /// <summary>
        /// Plain string with no default, so null reaches the service when the caller leaves the lot
        /// unset.
        /// </summary>
        private string _lotIdentifier;
        
        /// <summary>
        /// Kept out of serialization; it only holds unknown members read from a newer peer so they
        /// survive a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardBoQIncludeAndSelectItemRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQIncludeAndSelectItemRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQIncludeAndSelectItemRequestMessageGenerated(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for LineId</para>
        /// </summary>
        [MessageBodyMember()]
        public Nullable<long> LineId
        {
            get
            {
                // Plain pass-through; no validation happens here, so any check on the line id
                // belongs to the service that handles the request.
                return this._lineId;
            }
            set
            { this._lineId = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for LineIdentifier</para>
        /// </summary>
        [MessageBodyMember()]
        public string LineIdentifier
        {
            get
            {
                return this._lineIdentifier;
            }
            set
            { this._lineIdentifier = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for SupplierCode</para>
        /// </summary>
        [MessageBodyMember()]
        public string SupplierCode
        {
            get
            {
                return this._supplierCode;
            }
            set
            { this._supplierCode = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for SourceIdentifier</para>
        /// </summary>
        [MessageBodyMember()]
        public string SourceIdentifier
        {
            get
            {
                return this._sourceIdentifier;
            }
            set
            { this._sourceIdentifier = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for LotIdentifier</para>
        /// </summary>
        [MessageBodyMember()]
        public string LotIdentifier
        {
            get
            {
                return this._lotIdentifier;
            }
            set
            { this._lotIdentifier = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets the structure containing all custom data contract information.</para>
        /// <para xml:lang="pt">Obtém ou estabelece a estrutura contendo toda a informação de "custom data contracts" (contratos de dados).</para>
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            // Set by the serializer when unknown elements arrive; leaving it alone preserves data
            // this contract does not model.
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
