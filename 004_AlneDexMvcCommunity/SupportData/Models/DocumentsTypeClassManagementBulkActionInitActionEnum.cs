// The DocumentsTypeClassManagementBulkAction screen's actions that open it, which its model and controller name and no file declares (the values they use).
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public enum DocumentsTypeClassManagementBulkActionInitActionEnum
    {
        Delete,
        // The init action whose model the bulk action's hyperlink is given for (its GetHyperLink).
        Content
    }
}
