// Stand-in for the maker's framework: the base of every service contract interface.
namespace Fenlalio.CommonLibrary.SOA
{
    /// <summary>Marks a service contract (and the clients that implement it).</summary>
    public interface IService
    {
    }
}
