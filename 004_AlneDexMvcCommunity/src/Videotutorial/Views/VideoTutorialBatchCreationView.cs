/*
 * Concrete batch-creation view page. It adds nothing, so all its behaviour, including fetching the
 * form and container table from ViewData during init, comes from the generated base.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Resources;

namespace AlneDex.Mvc.Community.Videotutorial.Views
{
	public class VideoTutorialBatchCreationView : Generated.VideoTutorialBatchCreationViewGenerated
	{
	}
}
