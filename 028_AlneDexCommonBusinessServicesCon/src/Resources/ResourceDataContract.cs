/*
 * Public read contract for a resource; it adds no members, names its data contract Resource in the
 * shared namespace, and inherits every data member from the generated base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources {
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Referencedata;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Data contract for Read.
    /// </summary>
    /// <remarks/>
    [Serializable()]
    [DataContractAttribute(Name = "Resource", Namespace="http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceDataContract : Generated.ResourceDataContractGenerated {
        
        public ResourceDataContract() {
        }
    }
}
