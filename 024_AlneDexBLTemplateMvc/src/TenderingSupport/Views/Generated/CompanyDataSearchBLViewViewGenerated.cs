 /*
  * Caches the company data search page's main form, search field set and multiple-select results
  * div in typed protected fields when the page initialises. OnInit runs the base initialisation
  * and then InitControls, which reads each element from ViewData by its own key. Code in the page
  * or in a subclass can then use the fields instead of indexing ViewData.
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
using Fenlalio.CommonLibrary.MvcLib.Ui;
using Fenlalio.CommonLibrary.MvcLib.Ui.Attributes;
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
	/// CompanyDataSearchBLViewView view generation base. Every modification to this file will be lost on each custom code generation execution.
	/// Consider making any modifications in the CompanyDataSearchBLViewView codebehind class.
	/// 
	/// </summary>
	public abstract class CompanyDataSearchBLViewViewGenerated : MVCCommonViewPage< CompanyDataSearchBLViewModel > 
	{
        /// <summary>
        /// Holds the main form taken from ViewData; it stays null until InitControls runs during
        /// OnInit.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewDiv _frmMainFormDivMultipleSelectResultsSection;
        /// <summary>
        /// Calls the base OnInit before InitControls, so the base initialisation has run before any
        /// ViewData lookup.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Each key is the element's own name without the form prefix carried by the field name. A
        /// missing key yields a null field, and an entry of another type throws
        /// InvalidCastException.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm =  (MVCViewForm) ViewData["frmMainForm"];
            _frmMainFormFdsSearchSectionFieldSet =  (MVCViewFieldSet) ViewData["fdsSearchSectionFieldSet"];
            _frmMainFormDivMultipleSelectResultsSection =  (MVCViewDiv) ViewData["divMultipleSelectResultsSection"];
         }
    }
}
