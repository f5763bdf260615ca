/*
 * Public create contract for a resource; it adds no members and only names its data contract
 * ResourceCreate, while the required members come from the generated base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources {
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Data contract for Create.
    /// </summary>
    /// <remarks/>
    [Serializable()]
    [DataContractAttribute(Name = "ResourceCreate", Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceCreateDataContract : Generated.ResourceCreateDataContractGenerated {
        
        public ResourceCreateDataContract() {
        }
    }
}
