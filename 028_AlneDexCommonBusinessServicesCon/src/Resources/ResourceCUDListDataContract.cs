/*
 * Data contract for a batch of resource changes. All its members are inherited from the generic
 * base closed over the create and update contract types, and this class adds only a public
 * parameterless constructor.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Resources {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Data contract with Created, Updated and Deleted Resource.
    /// </summary>
    /// <remarks/>
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.alnedex.example/commonbusiness/Resources")]
    public class ResourceCUDListDataContract : CUDListDataContract<ResourceCreateDataContract, ResourceUpdateDataContract> {
        
        public ResourceCUDListDataContract() {
        }
    }
}
