// Stand-in for the product's own code: the response message CUDPageRedirectionResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections created and updated, as stored.</summary>
    [MessageContract]
    public class CUDPageRedirectionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PageRedirectionDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PageRedirectionDataContract> UpdatedEntities { get; set; }
    }
}
