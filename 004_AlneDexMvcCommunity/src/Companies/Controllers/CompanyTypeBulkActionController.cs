using System.Web;
using StarterSTSLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.ContentManagement;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Constants;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using Fenlalio.CommonLibrary.AOP.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    /// <summary>
    /// Controller for bulk actions of company load.
    /// </summary>
    public class CompanyTypeBulkActionController
    {
    }
}
