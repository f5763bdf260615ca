using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Authorization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Authorization attribute for BuyerWorkArea's ExportAllDocuments action
    /// </summary>
    public class BuyerWorkAreaExportAllDocumentsAuthorizationAttribute : BuyerWorkAreaExportAllDocumentsAuthorizationAttributeGenerated
    {
    }
}
