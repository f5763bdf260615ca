// Stand-in for the product's own code: the response message BusinessIndicatorsIndexedSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BusinessIndicatorsIndexedSearchResponseMessage : ResponseMessageDataContract
    {
    }
}
