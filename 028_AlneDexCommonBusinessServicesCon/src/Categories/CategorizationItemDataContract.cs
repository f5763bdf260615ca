/*
 * Publishes the item contract from its base class as CategorizationItem; it is the element type of
 * the item get-all response's result list.
 */
using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Name="CategorizationItem",Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationItemDataContract : AlneDex.CommonBusiness.Services.Contracts.Categories.Generated.CategorizationItemDataContractGenerated
    {
    }
}
