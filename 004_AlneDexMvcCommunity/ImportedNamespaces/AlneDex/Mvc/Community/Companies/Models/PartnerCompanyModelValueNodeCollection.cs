// Stand-in for the product's own code: the type PartnerCompanyModelValueNodeCollection that the partner company model's files name by an alias
// or a static import (and uses nothing of); it stands here and not in stubs/Fenlalio for the reason the namespace markers do.
namespace AlneDex.Mvc.Community.Companies.Models
{
    internal static class PartnerCompanyModelValueNodeCollection
    {
    }
}
