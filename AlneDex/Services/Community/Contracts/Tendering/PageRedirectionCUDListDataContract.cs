// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections to create, update and delete.</summary>
    [Serializable]
    [DataContract]
    public class PageRedirectionCUDListDataContract : CUDListDataContract<PageRedirectionCreateDataContract, PageRedirectionUpdateDataContract>
    {

    }
}
