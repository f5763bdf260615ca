namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [MessageContract()]
    public partial class ComparativeMapBaseBusinessTransactionResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {

        /// <summary>
        /// Outcome flag shared by every comparative map business transaction reply; false is the
        /// default when the service never sets it.
        /// </summary>
        private bool _success;

        /// <summary>
        /// Reported separately from Success, so a reply can show the call finished without any
        /// items having been persisted.
        /// </summary>
        private bool _itemsSaved;

        /// <summary>
        /// Nullable so a reply can leave the comparative analysis version unset; null means
        /// unknown, not version zero.
        /// </summary>
        private Nullable<int> _comparativeAnalysisVersionNumber;

        /// <summary>
        /// Not serialized; holds members this contract does not know so they are kept on a round
        /// trip.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Wrapped property for Success</para>
        /// </summary>
        [MessageBodyMember()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            { this._success = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for ItemsSaved</para>
        /// </summary>
        [MessageBodyMember()]
        public bool ItemsSaved
        {
            get
            {
                return this._itemsSaved;
            }
            set
            { this._itemsSaved = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for ComparativeAnalysisVersionNumber</para>
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> ComparativeAnalysisVersionNumber
        {
            get
            {
                return this._comparativeAnalysisVersionNumber;
            }
            set
            { this._comparativeAnalysisVersionNumber = value; }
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
