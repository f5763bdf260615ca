// The product's own code, which no part ships: the init actions of the ReferenceDataEdit screen (its controller's Create, Update and View).
namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataEditInitActionEnum
    {
        Create, Update, View
    }
}
