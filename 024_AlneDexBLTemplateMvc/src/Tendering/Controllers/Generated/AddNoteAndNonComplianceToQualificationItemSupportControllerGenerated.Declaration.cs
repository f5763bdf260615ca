#region

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Common;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Security.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.Core;
using AlneDex.Mvc.Community.Utils;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Core;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
#endregion //Usings
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
    {
    }
}
