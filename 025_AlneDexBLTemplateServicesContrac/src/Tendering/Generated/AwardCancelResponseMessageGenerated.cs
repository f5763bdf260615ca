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
    public partial class AwardCancelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Only a pass or fail flag; this reply carries no error text, unlike the bulk cancel
        /// reply.
        /// </summary>
        private bool _success;
        
        /// <summary>
        /// Not serialized; preserves unknown members on a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Wrapped property for Success</para>
        /// <para xml:lang="pt">Propriedade encapsulada para Success</para>
        /// <para>Acção: CreateBasedOnDataContract</para>
        /// <para>ExtensibilityBusinessSugestedBehavior: Additive</para>
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                // Defaults to false when the service does not set it, so an unset reply reads as
                // failure.
                return this._success;
            }
            set
            { this._success = value; }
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
