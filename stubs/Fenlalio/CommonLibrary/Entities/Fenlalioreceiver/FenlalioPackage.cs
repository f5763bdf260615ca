// Stand-in for the maker's framework: the package entity of the receiver, whose assembly holds the
// receiver's entity types (no member of it is used by the parts built so far).
namespace Fenlalio.CommonLibrary.Entities.Fenlalioreceiver
{
    public class FenlalioPackage : BaseEntity
    {
    }
}
