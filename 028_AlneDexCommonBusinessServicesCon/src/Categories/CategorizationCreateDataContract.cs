/*
 * Publishes the categorization create contract from its base class under the contract name
 * CategorizationCreate in the categories namespace, adding no members of its own.
 */
using System;
using System.Runtime.Serialization;



namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Name = "CategorizationCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationCreateDataContractGenerated
    {

    }

}
