/*
 * Gives the ad campaign edit page, typed to AdCampaignEditModel, typed handles to its main form
 * and main table. OnInit hands Init to the base page first and then calls InitControls.
 * InitControls takes the ViewData entries under "frmMainForm" and "tblMain", casts them to
 * MVCViewForm and MVCViewTable, and stores them in protected fields. AdCampaignEditView derives
 * from this class without adding anything, so it uses exactly this setup.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Views.ViewFactory;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ApplicationMenu;
using Fenlalio.CommonLibrary.MvcLib.Models.ApplicationMenu.ApplicationMenuBindings;
using Fenlalio.CommonLibrary.MvcLib.Models.InfoModal;
using Fenlalio.CommonLibrary.MvcLib.Models.ModelsIteratorAndNavigation;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation.Validation;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.MenuActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions.MenuActions.Implementations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementsInterfaces;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM;
using Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM.ECMModels;
using Fenlalio.CommonLibrary.MvcLib.Views.AdditionalLibraries.ECM.ECMModels.LogicalViewModels;
using Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers.AjaxSubmitExceptionHandlersDesignators;
using Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.Handlers.FormSubmitExceptionHandlersDesignators;
using Fenlalio.CommonLibrary.MvcLib.Views.ExceptionHandling.ViewResultExceptionHandlersDesignators;
using Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation;
using Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation.Implementations;
using Fenlalio.CommonLibrary.MvcLib.Views.ModelsIteratorAndNavigation.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Views.SideBar;
using Fenlalio.CommonLibrary.MvcLib.Views.Timers;
using Fenlalio.CommonLibrary.MvcLib.Views.ViewFactory;
using Fenlalio.CommonLibrary.MvcLib.Views.ViewStrings;
using Fenlalio.CommonLibrary.MvcQueryHandler.LookupFilters;
using Fenlalio.CommonLibrary.MVCXL.Lookup;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.ExceptionHandling;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;


namespace AlneDex.Mvc.Community.Advertising.Views.Generated
{
    /// <summary>
    /// Abstract; AdCampaignEditView is the concrete page. CompanySelectionViewSupportViewGenerated
    /// is typed to the same AdCampaignEditModel.
    /// </summary>
    public abstract class AdCampaignEditViewGenerated : MVCCommonViewPage<AlneDex.Mvc.Community.Advertising.Models.AdCampaignEditModel>
    {
	    /// <summary>
	    /// Set only in InitControls; before Init has run, this holds null.
	    /// </summary>
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
	    /// <summary>
	    /// Filled from the "tblMain" entry, not from a key spelled like this field.
	    /// </summary>
	    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;

        /// <summary>
        /// Raises the <see cref="E:System.Web.UI.Control.Init" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // The base call comes first, so the base page's Init handling is done before the view
            // elements are read out of ViewData.
            base.OnInit(e);
            // A subclass can override the virtual InitControls; if the override skips this version
            // and assigns nothing, both fields stay null.
            InitControls();
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        protected virtual void InitControls()
        {
	        // A null ViewData entry simply yields a null field, but an entry of another type makes
	        // this cast throw InvalidCastException.
	        _frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm) ViewData["frmMainForm"];
	        // The string "tblMain" must match the key the table was stored under in ViewData; a
	        // mismatch leaves the field null.
	        _frmMainFormTblMain = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData["tblMain"];
        }
    }
}
