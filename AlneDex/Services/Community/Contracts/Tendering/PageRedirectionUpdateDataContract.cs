// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A page redirection to update.</summary>
    [Serializable]
    [DataContract]
    public class PageRedirectionUpdateDataContract : PageRedirectionDataContract
    {

    }
}
