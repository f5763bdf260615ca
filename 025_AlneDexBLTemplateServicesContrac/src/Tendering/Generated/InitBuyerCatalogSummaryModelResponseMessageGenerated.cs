/*
 * Response message whose only body member is the current buyer catalog object, plus the
 * IExtensibleDataObject slot for data the serializer does not recognise. No constructor is
 * declared, so the implicit public parameterless one is used. CurrentCatalog stays null until
 * assigned, which readers must check.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    [MessageContractAttribute()]
    public class InitBuyerCatalogSummaryModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract _currentCatalog;
        
        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogDataContract CurrentCatalog
        {
            get
            {
                return this._currentCatalog;
            }
            set
            {
                this._currentCatalog = value;
            }
        }
        
        /// <summary>
        /// Outside the message body; holds unrecognised members so they survive a read and rewrite.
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
