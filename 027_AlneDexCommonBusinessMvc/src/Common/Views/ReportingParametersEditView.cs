/*
 * Concrete page for ReportingParametersEditModel with no members of its own;
 * ReportingParametersEditViewGenerated fetches the main form and table from ViewData during
 * OnInit.
 */
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Infra.Security;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;
using AlneDex.CommonBusiness.Mvc.Common.Views.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Views
{
	public class ReportingParametersEditView : ReportingParametersEditViewGenerated
	{
	}
}
