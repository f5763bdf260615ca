 /*
  * Caches seven elements of the full company search page in typed protected fields when the page
  * initialises: the main form, the search field set, a container table, a break line, and the
  * results, company creation and button divs. OnInit runs the base initialisation and then the
  * virtual InitControls, which takes each element from ViewData by its key and casts it to the
  * field's type.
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
using Fenlalio.CommonLibrary.MvcLib.Views;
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
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Views.Generated
{
	/// <summary>
	/// CompanySearchViewFullView view generation base. Every modification to this file will be lost on each custom code generation execution.
	/// Consider making any modifications in the CompanySearchViewFullView codebehind class.
	/// 
	/// </summary>
	public abstract class CompanySearchViewFullViewGenerated : MVCCommonViewPage< CompanySearchViewFullModel > 
	{
        /// <summary>
        /// These fields are null until OnInit has called InitControls; each one is filled from the
        /// ViewData entry whose key matches its suffix.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewBreakline _frmMainFormBrkbreak1;
        protected MVCViewDiv _frmMainFormDivResultsSection;
        protected MVCViewDiv _frmMainFormDivCreateCompanySection;
        protected MVCViewDiv _frmMainFormDivButtons;
        /// <summary>
        /// Runs the base initialisation first and then InitControls, so an override of InitControls
        /// sees a page that has already passed its base OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }
        /// <summary>
        /// Reads seven ViewData keys in turn. A key that is absent leaves its field null, while an
        /// entry of the wrong type raises InvalidCastException and stops the assignments that come
        /// after it.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm =  (MVCViewForm) ViewData["frmMainForm"];
            _frmMainFormFdsSearchSectionFieldSet =  (MVCViewFieldSet) ViewData["fdsSearchSectionFieldSet"];
            _frmMainFormTblContainerTable =  (MVCViewTable) ViewData["tblContainerTable"];
            // The break line is cached under the key brkbreak1, which matches the suffix of its
            // field name.
            _frmMainFormBrkbreak1 =  (MVCViewBreakline) ViewData["brkbreak1"];
            _frmMainFormDivResultsSection =  (MVCViewDiv) ViewData["divResultsSection"];
            _frmMainFormDivCreateCompanySection =  (MVCViewDiv) ViewData["divCreateCompanySection"];
            _frmMainFormDivButtons =  (MVCViewDiv) ViewData["divButtons"];
         }
    }
}
