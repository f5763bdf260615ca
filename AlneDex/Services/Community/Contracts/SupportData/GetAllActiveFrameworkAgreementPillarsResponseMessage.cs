// Stand-in for the product's own code: the response message GetAllActiveFrameworkAgreementPillarsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active framework agreement pillar items read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllActiveFrameworkAgreementPillarsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FrameworkAgreementPillarItemDataContract> QueryResult { get; set; }
    }
}
