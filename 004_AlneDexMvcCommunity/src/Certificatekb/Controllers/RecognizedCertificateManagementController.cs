/*
 * Concrete controller for recognized certificate management that adds nothing of its own and takes
 * all behaviour from the abstract generated base.
 */
using System.Web;
using System.Web.Mvc;

using Common = Fenlalio.CommonLibrary.Common;
using DataAccess = Fenlalio.CommonLibrary.DataAccess;
using MVCLib = Fenlalio.CommonLibrary.MvcLib;
using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using SOA = Fenlalio.CommonLibrary.SOA;
using MetaModels = Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Response;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.Common.Reporting;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.BVE;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcBase.MetaModels;
using AlneDex.Mvc.Community.Certificatekb.Models;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers
{
   /// <summary>
   /// Being non-abstract, this is the type that can be instantiated over the abstract generated
   /// class; its empty body means every member, and the model type
   /// RecognizedCertificateManagementModel, come from the base.
   /// </summary>
   public class RecognizedCertificateManagementController : Generated.RecognizedCertificateManagementControllerGenerated
   {
   }
}
