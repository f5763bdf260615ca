// The product's own code, which no part ships: the init actions of the ReferenceDataManagement screen (its controller's Index).
namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataManagementInitActionEnum
    {
        Index
    }
}
