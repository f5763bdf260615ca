/*
 * Concrete code-behind for the video tutorial edit view. It adds no members, so the form and table
 * fields and their loading from ViewData during OnInit come from VideoTutorialEditViewGenerated.
 */
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;
using System.Net.Mime;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Main;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Videotutorial.Views.Generated;
namespace AlneDex.Mvc.Community.Videotutorial.Views
{
	/// <summary>
	/// Code-behind class for VideoTutorialEditView
	/// </summary>
	public class VideoTutorialEditView : VideoTutorialEditViewGenerated
	{
		#region Constructors

		/// <summary>
		/// Empty body; the controls are not available at construction time because InitControls
		/// runs only during OnInit.
		/// </summary>
		public VideoTutorialEditView()
		{
		}

		#endregion Constructors
	}
}
