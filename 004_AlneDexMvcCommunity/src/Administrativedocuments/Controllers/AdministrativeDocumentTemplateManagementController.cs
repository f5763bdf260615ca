/*
 * Provides the concrete administrative document template management controller that can be
 * instantiated, by deriving from the abstract generated base; its parameterless constructor only
 * forwards to the base constructor and adds nothing else.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
	public class AdministrativeDocumentTemplateManagementController : AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated.AdministrativeDocumentTemplateManagementControllerGenerated
	{
		public AdministrativeDocumentTemplateManagementController() : base() {}
	}
}
