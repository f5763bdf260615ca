/*
 * The reply carries only a CatalogName string as a WCF body part. The implicit public constructor
 * leaves it null, and this type declares no separate error or success field.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    
    
    [MessageContract()]
	public class GetCatalogNameFromProcedureProfileResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private string _catalogName;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }
        
        /// <summary>
        /// Implements IExtensibleDataObject. It lacks MessageBodyMember, so it is not in the
        /// message body.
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
