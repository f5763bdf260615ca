using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.CommonBusiness.Services.Common;
using AlneDex.CommonBusiness.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public partial class FullTimelineView : FullTimelineViewGenerated
    {
    }
}
