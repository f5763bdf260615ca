/*
 * Concrete controller that extends the base in three ways. It adds the IndexId to the init request
 * when one is present, and disables the loaded terms after the model is filled. It also handles
 * versions-grid paging by widening the StartIndex/EndIndex window and then rendering the grid
 * straight into the HTTP response.
 */
using System;
using Fenlalio.Translator.Common;
using System.Web;
using System.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Linq;
using Fenlalio.Translator.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Administration.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Models;
using AlneDex.Common.Mvc;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    /// <summary>
    /// Implementation of the "TermsOfUseDisplayController". This control is used for the "AdminTrmOfUsePage" screen.
    /// </summary>
    public partial class TermsOfUseDisplayController : AlneDex.Mvc.Community.Administration.Controllers.Generated.TermsOfUseDisplayControllerGenerated
    {
        #region Model Init Methods
        
        /// <summary>
        /// Fill the request message of the InitModel action 
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelRequestMessage req)
    {
        // The base call runs first, so the init action name is already set when the Id is added.
        base.FillInitModelRequestMessage(req);
        if (this.IndexId.HasValue)
        {
        // Without an IndexId, the request Id is left as constructed.
        req.Id = this.IndexId;
        }
        }
        
        /// <summary>
        /// Fill the Controller model from the webservice response message
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Administration.InitTermsOfUseDisplayModelResponseMessage resp)
    {
        // The base fill, including OnAfterFillModel, runs before this line, so IsEnabled is forced
        // to false after every hook has finished.
        base.FillModel(resp);
    this.Model.TermsOfUse.Value.IsEnabled = false;
    }
        #endregion
        
        #region Custom Methods
        
        /// <summary>
        /// Widens the data window when no terms are loaded or endIdx goes past the loaded child
        /// count. With DefaultGridDatasourceSize set to 50 and EndIndex unset, EndIndex becomes 49.
        /// If startIdx is 49 or more, StartIndex becomes 50 and EndIndex becomes 100. Int32.Parse
        /// throws if the setting is missing or is not a number.
        /// </summary>
        protected override System.Web.Mvc.ActionResult VersionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber) {
            if (Model.TermsOfUse.Value == null || endIdx > Model.TermsOfUse.Value.ChildNodesCount) {
                if (Model.TermsOfUse.Value == null || !this.Model.EndIndex.HasValue) {
                    this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) - 1;
                }
                if (this.Model.EndIndex.HasValue) {
                    if (startIdx >= this.Model.EndIndex.Value) {
                        this.Model.StartIndex.Value = this.Model.EndIndex.Value + 1;
                        this.Model.EndIndex.Value = this.Model.StartIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
                    }
                }
            }
            // Rendering is done by RefreshEvents, which writes directly to the response, so this
            // action returns an empty result.
            this.RefreshEvents(pageNumber);;
            return new EmptyResult();
        }

        /// <summary>
        /// Records the requested page, rebuilds the grid element and then renders it. The
        /// paginator's page and page size (from DefaultGridPageSize) are set before Render, so the
        /// markup shows the requested page.
        /// </summary>
        public ActionResult RefreshEvents(int pageNumber) {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;;
            this.InitializeVersionsGridElement();
            if ((this.Model.PageNumber.Value != null)) {
                // When the grid has no active paginator, the page settings are skipped but the
                // grid is still rendered.
                if (this._grdVersionsGrid.ActivePaginator != null) {
                    this._grdVersionsGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
                    this._grdVersionsGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
            }
            // The grid's HTML goes directly to Response.Output rather than through a view, which
            // is why both actions return EmptyResult.
            using (System.Web.UI.HtmlTextWriter tmpOut = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
                this._grdVersionsGrid.Render(tmpOut);
            }
            return new EmptyResult();
        }

        #endregion

        #region Navigation Methods

        #endregion
    }
}
