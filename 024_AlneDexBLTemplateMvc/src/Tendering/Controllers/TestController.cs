using Fenlalio.CommonLibrary.SOA;
using System.Drawing.Imaging;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.BI.Services.Contracts.Obiee.Widgets;
using Fenlalio.BI.Services.Contracts.Results.Base;
using Fenlalio.BI.Services.Contracts.Filters.Base;
using Fenlalio.Archive.Services.Contracts.Archive;
using Fenlalio.Archive.Services.MetaModels.File.Queries.GetFileDetails;
using Fenlalio.BI.Services.Contracts.Filters.CheckOpenPeriodFilter;
using Fenlalio.CommonLibrary.Services.Contracts.Mail;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Negotiations.Services.Contracts.Negotiations.Languages;
using Fenlalio.Smtp.Services.Contracts.Mails;
using Fenlalio.CommonLibrary.Services.Contracts.Version;
using Fenlalio.ReferenceData.Services.Contracts.Marketplace;
using System.Net.Sockets;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.Solutions.Template.ReferenceData.Services.Contracts.Tables;
using Fenlalio.CommonLibrary.MvcLib.Context.MVCUser;
using Fenlalio.CommonLibrary.MvcLib.MvcUtilities;
using Fenlalio.Solutions.Template.ReferenceData.Services.Contracts.Datasets.BatchDatasetDetails;
using Fenlalio.Solutions.Template.ReferenceData.Services.Contracts.Datasets.CompleteBatchDataset;
using Fenlalio.Solutions.Template.ReferenceData.Services.Contracts.Datasets.GetBatchDatasetResult;
using Fenlalio.Smtp.Services.Contracts;
using Fenlalio.Solutions.Template.ReferenceData.Services.Contracts.Views;
using Fenlalio.ReferenceData.Services.Contracts.Groups;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.CommonLibrary.CommonMainContent.DataTable.Helpers.MasterPageHelper;
using Fenlalio.CommonLibrary.CommonLibrary.CommonMainContent.DataTable.Helpers;
using Fenlalio.Authentication.Services.Contracts.Users.Authenticated;
using Fenlalio.Authentication.Services.Contracts.Users.Authenticated.UserContext;
using Fenlalio.CommonLibrary.CommonLibrary.Business.InitiativeManagement;
using Fenlalio.ProcessInitiation.Services.Contracts.Initiatives;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.CommonLibrary.ProcessBuilder.XSLT;
using AlneDex.Mvc.Marketplace;
using Fenlalio.Solutions.Template.BL.Services.Contracts.Projects.ActivityType;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class TestController : FenlalioControllerBase
    {
        /// <summary>
        /// All five arguments are nullable and are passed on unchanged. Any left out of the query
        /// string reach the base Ping as null.
        /// </summary>
        public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB)
        {
            // The client is disposed as soon as the using block ends, so it must not be kept or
            // used after Ping returns.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                base.Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
            }

            // The ping result is never written to the response. A caller sees only an empty body,
            // so it can only tell success from the status code.
            return new EmptyResult();
        }
    }
}
