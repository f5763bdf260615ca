/*
 * Abstract view page for the industrial classification tree view, typed to
 * IndustrialClassificationTreeViewModel. During OnInit it first runs the base initialisation and
 * then InitControls. InitControls reads a form, a field set and two divs out of ViewData by key
 * and casts each one to its element type. These entries must be in ViewData before the page
 * initialises, or the fields stay unusable.
 */
#region USAGES

using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utility;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Security;

using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementListConfigurationObjects;

using AlneDex.CommonBusiness.Communication;
using AlneDex.CommonBusiness.Mvc.Referencedata.Models;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Views.Generated
{
    /// <summary>
    /// IndustrialClassificationTreeView
    /// </summary>
	public abstract class IndustrialClassificationTreeViewViewGenerated : MVCCommonViewPage<IndustrialClassificationTreeViewModel>
	{
		
				/// <summary>
				/// Element references assigned by InitControls; they are unset until OnInit has
				/// run.
				/// </summary>
				protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _fdsIndustrialClassificationTreeViewSearch;
		protected MVCViewDiv _divIndustrialClassificationTreeViewDiv;
		protected MVCViewDiv _divIndustrialClassificationTreeViewButtonsDiv;
        

        #region Base Events

        protected override void OnInit(EventArgs e)
        {
            // The base call comes first, so any set-up it does happens before InitControls reads
            // ViewData.
            base.OnInit(e);

            InitControls();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Virtual so a derived view can pick up more elements; an override should call this
        /// version to keep the four fields assigned.
        /// </summary>
        protected virtual void InitControls()
        {
                        
			// Explicit casts: a null entry gives a null field, while an entry of another type
			// throws InvalidCastException.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_fdsIndustrialClassificationTreeViewSearch = (MVCViewFieldSet)ViewData["fdsIndustrialClassificationTreeViewSearch"];
			_divIndustrialClassificationTreeViewDiv = (MVCViewDiv)ViewData["divIndustrialClassificationTreeViewDiv"];
			_divIndustrialClassificationTreeViewButtonsDiv = (MVCViewDiv)ViewData["divIndustrialClassificationTreeViewButtonsDiv"];
		}
        
        #endregion

              
        }

}
