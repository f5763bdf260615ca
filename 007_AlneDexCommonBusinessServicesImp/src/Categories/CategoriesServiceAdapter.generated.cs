using AlneDex.CommonBusiness.Entities.Categories;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Implementation.Categories
{
    public partial class CategoriesServiceAdapter : ServiceAdapterBase
    {
    }
}
