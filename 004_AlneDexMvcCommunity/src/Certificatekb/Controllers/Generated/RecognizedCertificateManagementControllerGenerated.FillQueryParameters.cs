/*
 * Turns the model's search criteria into query parameters and renders parts of the management page
 * straight into the HTTP response. FillQueryParameters always copies the free-text words, adds the
 * detailed filters only when a folder is selected or advanced search is shown, lets the current
 * perspective override ordering or state, and then sets paging bounds with fallbacks. The refresh
 * and write methods build the form lazily through InitializeFieldsPartial, then render one or more
 * widgets with an HtmlTextWriter over the response output.
 */
#pragma warning disable
#region Usings
using System;
using System.Configuration;
using System.ServiceModel;

using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Certificatekb;

using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

#endregion


#pragma warning restore

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
	/// <summary>
	/// Management controller class for RecognizedCertificate entity
	/// </summary>
	public abstract partial class RecognizedCertificateManagementControllerGenerated : 
        CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
		#region Callbacks

        
		/// <summary>
		/// The order of steps matters: the criteria are copied first so the perspective switch
		/// further down can overwrite OrderParam and State.
		/// </summary>
		protected virtual void FillQueryParameters(RecognizedCertificateSearchQueryQueryParametersDataContract queryPrms)
        {
            if ((Model.SearchCriteria.Value.AllWords2Search).HasValue)
            {
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Detailed filters count only in folder view or advanced mode, so values left in
            // hidden advanced fields do not narrow a plain search.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
            {
                if ((Model.SearchCriteria.Value.Reference).HasValue)
                {
                    // Wraps the trimmed text in percent signs, so " abc " becomes "%abc%", a
                    // contains-style match pattern; Name below gets the same treatment.
                    queryPrms.Reference = String.Format("%{0}%", Model.SearchCriteria.Value.Reference.Value.Trim());
                }
                if ((Model.SearchCriteria.Value.Name).HasValue)
                {
                    queryPrms.Name = String.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                }
                // Inside this block these fields are copied with no HasValue check, so each takes
                // whatever the criteria hold, set or not.
                queryPrms.CertificateType = Model.SearchCriteria.Value.CertificateType.Value;
                queryPrms.RegisterCompany = Model.SearchCriteria.Value.RegisterCompany.Value;
                queryPrms.RegisterUser = Model.SearchCriteria.Value.RegisterUser.Value;
                queryPrms.AuthenticateUser = Model.SearchCriteria.Value.AuthenticateUser.Value;
                queryPrms.SignDocuments = Model.SearchCriteria.Value.SignDocuments.Value;
                queryPrms.SignDocumentsWithRepresentation = Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value;
                queryPrms.DataEncryption = Model.SearchCriteria.Value.DataEncryption.Value;
                queryPrms.LastChangeDateFrom = Model.SearchCriteria.Value.LastChangeDateFrom.Value;
                queryPrms.LastChangeDateTo = Model.SearchCriteria.Value.LastChangeDateTo.Value;
                queryPrms.State = Model.SearchCriteria.Value.State.Value;
            }
            // The user's chosen ordering is the default and is replaced only by the LastModified
            // perspective.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // Any perspective not listed here leaves the copied order and state as they are.
            switch (Model.CurrentPerspective)
            {
				
				case RecognizedCertificateManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = RecognizedCertificateSearchQueryOrderParamDataContract.LastModified;
                    break;
				
				case RecognizedCertificateManagementPerspectiveEnum.Active:
                    // Overrides any State filter copied from the advanced criteria above.
                    queryPrms.State = BaseStateDataContract.Active;
                    break;
				
				case RecognizedCertificateManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.Inactive;
                    break;
			}
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = Model.StartIndex.Value;
            }
            else
            {
                // With no start index the query begins at 1, so the paging indices are treated as
                // 1-based.
                queryPrms.StartIdx = 1;
            }
            if (Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = Model.EndIndex.Value;
            }
            else
            {
                // Falls back to the DefaultGridPageSize app setting; for example, "20" gives the
                // range 1 to 20. Int32.Parse throws if the setting is missing or not a number.
                queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
		}

        #endregion

#region View content update related methods

        /// <summary>
        /// Renders the grid title and then the result grid for the requested page into the
        /// response, with no surrounding page.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = (Convert.ToInt32(pageNumber));

            // Must run before rendering, because the rendered fields are created only by this
            // call.
            InitializeFieldsPartial();

            SetGridState();

            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }


        /// <summary>
        /// Does the same as RefreshMatchingResultsGrid, but applies the custom-search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();

            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

#endregion

#region Widgets

        /// <summary>
        /// Applies the model's advanced-search flag to the widget and then writes the widget to the
        /// response.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // This is the same flag that, in FillQueryParameters, decides whether the detailed
            // filters are sent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

#endregion

#region Partials

        protected virtual void InitializeFieldsPartial()
        {
            // The null check builds the form only once per controller instance, so repeated
            // refresh calls reuse the same fields.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        

        /// <summary>
        /// The caller must ensure the form already exists, for example through
        /// InitializeFieldsPartial, since this method does not build it.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }

        public virtual void WriteSearchWidget()
        {
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }

#endregion
    }
}
#pragma warning restore
