/*
 * Abstract view page for the location tree view, typed to LocationTreeViewModel. OnInit runs the
 * base initialisation and then InitControls. InitControls fetches a form, a field set and two divs
 * from ViewData by fixed keys and casts them to their element types. These keys must be filled
 * before the page initialises.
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
    /// LocationTreeView
    /// </summary>
	public abstract class LocationTreeViewViewGenerated : MVCCommonViewPage<LocationTreeViewModel>
	{
		
				/// <summary>
				/// Set only by InitControls, so these are unset before OnInit.
				/// </summary>
				protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _fdsLocationTreeViewSearch;
		protected MVCViewDiv _divLocationTreeViewDiv;
		protected MVCViewDiv _divLocationTreeViewButtonsDiv;
        

        #region Base Events

        protected override void OnInit(EventArgs e)
        {
            // The base OnInit runs before the ViewData reads below.
            base.OnInit(e);

            InitControls();
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// An override may add elements but should call this version so the four fields are still
        /// assigned.
        /// </summary>
        protected virtual void InitControls()
        {
                        
			// An entry of the wrong type makes the cast throw InvalidCastException; a null entry
			// leaves the field null.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_fdsLocationTreeViewSearch = (MVCViewFieldSet)ViewData["fdsLocationTreeViewSearch"];
			_divLocationTreeViewDiv = (MVCViewDiv)ViewData["divLocationTreeViewDiv"];
			_divLocationTreeViewButtonsDiv = (MVCViewDiv)ViewData["divLocationTreeViewButtonsDiv"];
		}
        
        #endregion

              
        }

}
