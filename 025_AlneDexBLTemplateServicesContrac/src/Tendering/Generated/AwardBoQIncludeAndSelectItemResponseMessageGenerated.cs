namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;

    [MessageContract()]
    public partial class AwardBoQIncludeAndSelectItemResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, IExtensibleDataObject
    {

		/// <summary>
		/// Lines whose displayed state changed after the selection, returned so the caller can
		/// update only those rows instead of reloading the whole list.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract> _linesToRefresh;		

        /// <summary>
        /// Excluded from serialization; it carries unmodelled members for round-tripping and is not
        /// part of the message body.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// <para xml:lang="en">Wrapped property for LinesToRefresh</para>
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract< AlneDex.Services.Marketplace.Contracts.TenderingSupport.AwardItemLineDataContract > LinesToRefresh
        {
            get
            {
                // May be null when the service returns no lines, so callers should check it before
                // iterating.
                return this._linesToRefresh;
            }
            set
            {this._linesToRefresh = value; }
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
