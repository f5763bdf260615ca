// Stand-in for the product's own code: the Editors service contract that EditorsServiceClient declares.
namespace AlneDex.BLTemplate.Services.Contracts.Editors
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Editors service. Its client declares no operations of its own: it answers the
    /// operations that every service answers (<see cref="IService"/>).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/businessline/Editors")]
    public interface IEditorsService : IService
    {
    }
}
