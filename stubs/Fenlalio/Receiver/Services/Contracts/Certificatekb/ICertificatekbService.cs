// Stand-in for the maker's framework: the contract of the Certificatekb service.
namespace Fenlalio.Receiver.Services.Contracts.Certificatekb
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Its callers (part 004's integration checks) use only the operations that every service answers (<see cref="IService"/>).</summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/receiver/Certificatekb")]
    public interface ICertificatekbService : IService
    {
    }
}
