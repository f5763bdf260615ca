// Stand-in for the product's own code: the response message GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opening phases of the procedure request.</summary>
    [MessageContract]
    public class GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<OpeningPhaseDataContract> QueryResult { get; set; }
    }
}
