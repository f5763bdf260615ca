// The DocumentsTypeClassManagement screen's perspectives, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public enum DocumentsTypeClassManagementPerspectiveEnum
    {
        Default,
        All
    }
}
