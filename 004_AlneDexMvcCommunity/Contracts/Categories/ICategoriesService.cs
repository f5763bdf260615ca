// Stand-in for the product's own code: the contract of the Community Categories service. It stands in part 004 (not in AlneDex/):
// part 027 imports its namespace beside CommonBusiness's, whose client of the same name it calls.
namespace AlneDex.Services.Community.Contracts.Categories
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Community Categories service. Its callers (part 004's integration checks and Ping page) use only the operations
    /// that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/community/Categories")]
    public interface ICategoriesService : IService
    {
    }
}
