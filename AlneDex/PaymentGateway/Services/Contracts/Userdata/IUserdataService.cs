// Stand-in for the product's own code: the Userdata service contract that UserdataServiceClient declares.
namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The Userdata service of the payment gateway. Its client adds no operations of its own: its callers use only the operations that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public interface IUserdataService : IService
    {
    }
}
