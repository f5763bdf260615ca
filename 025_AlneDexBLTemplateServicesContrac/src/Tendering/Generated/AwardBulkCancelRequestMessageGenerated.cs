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
    public partial class AwardBulkCancelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Ids of the awards to cancel in one call; the list may be null or empty, and repeated ids
        /// are not removed here.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _ids;
        
        /// <summary>
        /// Excluded from serialization; holds unknown members from a newer peer.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardBulkCancelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBulkCancelRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardBulkCancelRequestMessageGenerated(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for Ids</para>
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> Ids
        {
            get
            {
                // Returns the same list instance that was set, so changes through either reference
                // show in the message.
                return this._ids;
            }
            set
            { this._ids = value; }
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
