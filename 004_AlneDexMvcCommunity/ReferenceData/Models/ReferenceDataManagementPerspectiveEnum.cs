// The product's own code, which no part ships: the perspectives of the ReferenceDataManagement screen (its folders: the default one and all reference data).
namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataManagementPerspectiveEnum
    {
        Default, All
    }
}
