/*
 * Concrete view for LocationSelectViewModel with no members of its own; the generated base fills
 * its form and container table fields during OnInit.
 */
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Views.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.Mvc.Community.Common.Views {
	public class LocationSelectViewView : LocationSelectViewViewGenerated {

		public LocationSelectViewView() { }

	}
} 
