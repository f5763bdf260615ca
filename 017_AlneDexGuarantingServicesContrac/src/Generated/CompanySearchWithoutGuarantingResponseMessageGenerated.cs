/*
 * Declares the company search response body: a single message body member holding a list of
 * key-value pair contracts, plus the extension-data slot. The Companies property passes its value
 * straight through with no check or copy of its own, and it holds the type's default until
 * something assigns it.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Response message data contract for the CompanySearchWithoutGuarantingResponse operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class CompanySearchWithoutGuarantingResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Each entry is a KeyValuePairDataContract; the setter adds no filtering, ordering or
        /// deduplication, so entries go out exactly as assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _companies;
        
        /// <summary>
        /// Kept out of formatter-based runtime serialization by NonSerialized; the data contract
        /// serializer reaches it through the ExtensionData property instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Companies message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> Companies
        {
            get
            {
                return this._companies;
            }
            set
            {
                this._companies = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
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
