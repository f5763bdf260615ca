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
    public partial class AwardCancelValidationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a reply the service never filled reads as not allowed to cancel.
        /// </summary>
        private bool _valid;
        
        /// <summary>
        /// Read together with Valid; the message itself does not force a text when Valid is false.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Not serialized; carries unknown members through a round trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Wrapped property for Valid</para>
        /// <para xml:lang="pt">Propriedade encapsulada para Valid</para>
        /// <para>Acção: CreateBasedOnDataContract</para>
        /// <para>ExtensibilityBusinessSugestedBehavior: Additive</para>
        /// </summary>
        [MessageBodyMember()]
        public bool Valid
        {
            get
            {
                return this._valid;
            }
            set
            { this._valid = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for ErrorMessage</para>
        /// </summary>
        [MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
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
