namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts;
    using System.ServiceModel;
    
	//Object to transfer which items are to be deselected
    [MessageContract()]
    public partial class AwardBoQRemoveSelectionItemRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable numeric id of the line to deselect; unlike the select request there is no
        /// textual line identifier, so this id alone names the line.
        /// </summary>
        private Nullable<long> _lineId;
        
        /// <summary>
        /// Supplier whose selection is removed; combined with the source and lot it identifies the
        /// supplier line.
        /// </summary>
        private string _supplierCode;
        
        private string _sourceIdentifier;
        
        /// <summary>
        /// Null when the caller sends no lot; the message does not enforce a value.
        /// </summary>
        private string _lotIdentifier;
        
        /// <summary>
        /// Kept out of serialization; it only carries unknown members through a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardBoQRemoveSelectionItemRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQRemoveSelectionItemRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBoQRemoveSelectionItemRequestMessageGenerated(RequestMessageInfo reqInfo)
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
                // Pass-through only; null reaches the service unchanged when no line id was set.
                return this._lineId;
            }
            set
            { this._lineId = value; }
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
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
