/*
 * Supplies an instantiable subclass of AwardEditMapViewModelCreatorGenerated that adds no
 * behaviour of its own. Its single constructor hands the AwardEditModel to the base class, so
 * LoadModel and InitIncludeModel run the base implementation unless a member is overridden here.
 * Both base methods are virtual, so this class is where custom setup of the included map model
 * goes. InitIncludeModel is the hook that runs only when a new child model has just been created.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Web.Mvc;
	using System.Web.UI;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	//The using directives below correspond to models that may be used in the view
	using Fenlalio.CommonLibrary.MetaModels.Entities;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDowns;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Localization;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.TenderingSupport;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;

	public class AwardEditMapViewModelCreator : AwardEditMapViewModelCreatorGenerated
	{
		/// <summary>
		/// Passes parentModel straight to the base, which stores it in ParentModel without a null
		/// check, so a null parent fails only later, when LoadModel reads it.
		/// </summary>
		public AwardEditMapViewModelCreator(AwardEditModel parentModel) : base(parentModel)
		{
		}
	}
}
