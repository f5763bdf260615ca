// Stand-in for the product's own code: the response message GetAllActiveFrameworkAgreementPointsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active framework agreement point items read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllActiveFrameworkAgreementPointsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FrameworkAgreementPointItemDataContract> QueryResult { get; set; }
    }
}
