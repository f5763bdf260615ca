 /*
  * Sets up the document redirect page's initialisation hook: OnInit runs the base initialisation
  * and then InitControls. Here InitControls is empty, so the page caches no elements from ViewData
  * and declares no element fields.
  */
 #region Imports

using System;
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
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Views.Generated
{
	/// <summary>
	/// DocumentRedirectView view generation base. Every modification to this file will be lost on each custom code generation execution.
	/// Consider making any modifications in the DocumentRedirectView codebehind class.
	/// 
	/// </summary>
	public abstract class DocumentRedirectViewGenerated : MVCCommonViewPage< DocumentRedirectModel > 
	{
        /// <summary>
        /// Calls InitControls after the base OnInit, matching the other generated views, so an
        /// override runs at the same point in the page's setup.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Empty: the page declares no elements, so there is nothing to look up in ViewData.
        /// </summary>
        protected virtual void InitControls()
        {
         }
    }
}
