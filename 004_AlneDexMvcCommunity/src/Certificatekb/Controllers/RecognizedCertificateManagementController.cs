using System.Web;
using System.Web.Mvc;

using Common = Fenlalio.CommonLibrary.Common;
using DataAccess = Fenlalio.CommonLibrary.DataAccess;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using SOA = Fenlalio.CommonLibrary.SOA;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using ODsgnElems = Fenlalio.CommonLibrary.OpenDesign.Design.Elements;
using Fenlalio.CommonLibrary.OpenDesign.Design.Elements.Replication;
using Fenlalio.CommonLibrary.OpenDesign.Serialization;
using EvalCL = Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide;
using EvalSL = Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ServerSide;
using Fenlalio.CommonLibrary.Search.Criteria;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ModelLoader;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.UI.Form;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Common.Reporting.IReport;
using Fenlalio.CommonLibrary.MvcLib.Response.Extensions;
using Fenlalio.core.net.WebApi.MvcBase.Controllers;
using Fenlalio.core.net.WebApi.MvcLib;
using Fenlalio.CommonLibrary.Common.Reporting;
using Fenlalio.CommonLibrary.Common.Reporting.Template;
using AlneDex.CommonBusiness.Search.Params;
using AlneDex.CommonBusiness.Business.Complex;
using AlneDex.CommonBusiness.Common.Service;
using Fenlalio.CommonLibrary.MvcLib.ModelLoader.Lazy;
using Fenlalio.CommonLibrary.MvcBase.Events.MVCEvents;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.BVE;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorator;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.MVCRoute;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.Common.Validation.Validators;
using Fenlalio.CommonLibrary.Common.Validation.Policy;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.Conditions;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.MultiConditions;
using Fenlalio.CommonLibrary.OpenDesign.Evaluation.Expressions.ClientSide.Fields;
using Fenlalio.CommonLibrary.MvcBase.Models.Tabs;
using Fenlalio.CommonLibrary.MvcBase.Events;
using Fenlalio.core.net.WebApi.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models.License;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
   /// <summary>
   /// Concrete controller that the screen routes to. It is empty and inherits everything from the
   /// abstract base. Custom behaviour belongs in this class, so it sits apart from the base and is
   /// not mixed into it. Any override added here takes precedence over the base members, and this
   /// class must stay non-abstract so the framework can create it.
   /// </summary>
   public class RecognizedCertificateManagementController : Generated.RecognizedCertificateManagementControllerGenerated
   {
   }
}
