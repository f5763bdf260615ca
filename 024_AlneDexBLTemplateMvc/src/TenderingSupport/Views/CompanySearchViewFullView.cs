 /*
  * Declares the concrete, non-abstract view for the full company search page over
  * CompanySearchViewFullModel. It adds nothing, so all its behaviour comes from the generated base
  * and its ViewData lookups at initialisation.
  */
 #region Imports

using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Ext;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Proxy;
using Fenlalio.CommonLibrary.MvcLib.Proxy.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Skins;
using Fenlalio.CommonLibrary.Services.Contracts.CommonMasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Memcache;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Views.Generated;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Views
{
	/// <summary>
	/// Inherits the caching of seven page elements at OnInit. An override of InitControls placed
	/// here should call the base version so that those protected fields are still set.
	/// </summary>
	public class CompanySearchViewFullView : CompanySearchViewFullViewGenerated
	{
	}
}
