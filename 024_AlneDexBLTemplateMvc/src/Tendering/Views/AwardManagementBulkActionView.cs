/*
 * Empty view class that takes its form and main table fields from
 * AwardManagementBulkActionViewGenerated, bound to AwardManagementBulkActionModel.
 */
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views 
{
    public class AwardManagementBulkActionView : AwardManagementBulkActionViewGenerated
    {
    }
}
