// Stand-in for the product's own code: the Partydata service contract that PartydataServiceClient declares.
namespace AlneDex.PaymentGateway.Services.Contracts.Partydata
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Partydata service of the payment gateway. Its client adds no operations of its own: its callers use only the operations that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/paymentgateway/Partydata")]
    public interface IPartydataService : IService
    {
    }
}
