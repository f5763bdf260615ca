/*
 * Closes the generic CUD list over the item create and update contracts; every nested item list in
 * the categorization and item contracts here uses this type.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationItemCUDListDataContract : CUDListDataContract<CategorizationItemCreateDataContract, CategorizationItemUpdateDataContract>
    {
    }
}
