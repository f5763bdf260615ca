// Stand-in for the product's own code: the response message GetAllTypeOfContractResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The types of contract read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllTypeOfContractResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<TypeOfContractItemDataContract> QueryResult { get; set; }
    }
}
