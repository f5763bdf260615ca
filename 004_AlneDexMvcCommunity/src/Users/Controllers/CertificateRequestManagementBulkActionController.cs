using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Services.Community.Contracts.Users;
using USERS_SERVICE_CONTRACTS = AlneDex.Services.Community.Contracts.Users;
using NEWS_SERVICE_CONTRACTS = AlneDex.Services.Community.Contracts.News;

using SubReferenceDataContracts = AlneDex.ReferenceData.Contracts;
using ReferenceDataApplication = AlneDex.ReferenceData.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Authentication;

using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Navigators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Common;
using CertificateValidatorApplication = AlneDex.CertificateValidator.Client;
using ArchiveApplication = AlneDex.Archive.Client;
namespace AlneDex.Mvc.Community.Users.Controllers 
{
    public partial class CertificateRequestManagementBulkActionController
    {
    }
}
