/*
 * Publishes the item create contract from its base class as CategorizationItemCreate in the
 * categories namespace, with nothing added.
 */
using System;
using System.Runtime.Serialization;


namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Name = "CategorizationItemCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationItemCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationItemCreateDataContractGenerated
    {
    }
}
