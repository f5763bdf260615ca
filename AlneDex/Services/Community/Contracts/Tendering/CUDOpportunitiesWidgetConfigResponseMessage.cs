// Stand-in for the product's own code: the response message CUDOpportunitiesWidgetConfigResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the opportunities widgets' delete (the bulk action reads nothing of it).</summary>
    [MessageContract]
    public class CUDOpportunitiesWidgetConfigResponseMessage : ResponseMessageDataContract
    {
    }
}
