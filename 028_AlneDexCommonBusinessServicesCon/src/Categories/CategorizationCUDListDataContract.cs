/*
 * Closes the generic CUD list over the categorization create and update contracts, so it is
 * serialized under this class's plain contract name rather than a long generic one.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Categories")]
    public class CategorizationCUDListDataContract : CUDListDataContract<CategorizationCreateDataContract, CategorizationUpdateDataContract>
    {
    }

}
