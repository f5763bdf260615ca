// The product's own code, which no part ships: the perspectives of the ReferenceDataEdit screen, one to an init action.
namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataEditPerspectiveEnum
    {
        Default, Create, Update, View
    }
}
