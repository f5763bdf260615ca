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
    public partial class AwardBulkCancelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Single text for the whole batch; the reply carries no per-id result, so it cannot show
        /// which of the ids failed.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Not serialized; carries unknown members through a round trip only.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Wrapped property for ErrorMessage</para>
        /// <para xml:lang="pt">Propriedade encapsulada para ErrorMessage</para>
        /// <para>Acção: CreateBasedOnDataContract</para>
        /// <para>ExtensibilityBusinessSugestedBehavior: Additive</para>
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                // Null when the service reports no error.
                return this._errorMessage;
            }
            set
            { this._errorMessage = value; }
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
