// The product's own code, which no part ships: the perspectives of the time zone edit dialog (numbered as its culture and commercial term siblings).
namespace AlneDex.Mvc.Community.ReferenceData.Models
{
    public enum ReferenceDataEditEditTimeZoneRefDataPerspectiveEnum
    {
        Default, Add, Edit
    }
}
