/*
 * Public update contract for a resource; it adds no members, names its data contract
 * ResourceUpdate, and inherits the required members, including VersionNumber, from the generated
 * base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources {
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Data contract for Update.
    /// </summary>
    /// <remarks/>
    [Serializable()]
    [DataContractAttribute(Name = "ResourceUpdate", Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceUpdateDataContract : Generated.ResourceUpdateDataContractGenerated {
        
        public ResourceUpdateDataContract() {
        }
    }
}
