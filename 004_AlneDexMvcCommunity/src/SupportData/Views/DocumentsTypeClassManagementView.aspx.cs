/*
 * Concrete management page for document type classes; at init its base reads the form and main
 * table from ViewData under frmMainForm and tblMainTable.
 */
namespace AlneDex.Mvc.Community.SupportData.Views
{
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Mvc.Community.SupportData.Views.Generated;

    public class DocumentsTypeClassManagementView : DocumentsTypeClassManagementViewGenerated
    {
    }
}
