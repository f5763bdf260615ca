// Stand-in for the product's own code: the response message InitAdminPODashboardModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAdminPODashboardModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long? Dummy { get; set; }
    }
}
