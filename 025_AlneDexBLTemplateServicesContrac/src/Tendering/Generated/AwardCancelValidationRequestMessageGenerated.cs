namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

// Managed Code
//*************
//Please remember that this generated class and message cant contain any traditional managed code, as it will be overwriten after any model change
    
    [MessageContract()]
    public partial class AwardCancelValidationRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Award checked for cancellation; the same kind of identifier the single cancel request
        /// takes.
        /// </summary>
        private string _awardUniqueIdentifier;
        
        /// <summary>
        /// Sent with the award identifier; the value is passed through as given without checks
        /// here.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Excluded from serialization; holds members this contract does not model.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardCancelValidationRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardCancelValidationRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardCancelValidationRequestMessageGenerated(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for AwardUniqueIdentifier</para>
        /// </summary>
        [MessageBodyMember()]
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            { this._awardUniqueIdentifier = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for PPI</para>
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get
            {
                // Plain pass-through; null goes through unchanged.
                return this._pPI;
            }
            set
            { this._pPI = value; }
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
