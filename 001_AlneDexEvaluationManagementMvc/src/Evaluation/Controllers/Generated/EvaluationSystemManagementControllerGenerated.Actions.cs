/*
 * Serves partial page refreshes for evaluation system management by rendering single controls
 * straight into the HTTP response output instead of returning a view. The grid refresh actions
 * store the requested page number in the model, make sure the form element tree is built, apply
 * grid state and then render. The search widget actions copy the advanced-search flag from the
 * model onto the widget before rendering it. InitializeFieldsPartial is the shared guard that
 * builds the form tree, and the two Write methods render fields without calling it.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.MvcExtensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.ViewResults;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.AreaRegistration.Generated;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common.Entities;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataContexts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataContainers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.Services.Base.Wrappers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
    using Fenlalio.CommonLibrary.Services.Contracts.Localization;
    using Fenlalio.CommonLibrary.Services.Contracts.STS;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueNodes;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Resources.Aliases;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Resources;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Services.Contracts.PagingControl;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Nodes;

    public abstract partial class EvaluationSystemManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementModel>
    {
        protected enum PerpectiveFoldersEnum
        {
            Back,
            CreateTopButton,
            ClosePopUp
        }

        /// <summary>
        /// Writes the grid title followed by the result grid, so the response holds only those two
        /// fragments in that order.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            // The page number is stored before initialization and SetGridState so those steps see
            // the requested page; for example, pageNumber 3 is in the model before the grid state
            // is applied.
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetGridState();
            // The writer wraps Response.Output, and disposing it at the end of the block ends the
            // fragment written to the response.
            using (var htw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htw);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htw);
            }
        }

        /// <summary>
        /// Same sequence as the matching results refresh, but it applies the custom search grid
        /// state and renders only the custom query grid, with no title.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (var htw = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(htw);
            }
        }

        /// <summary>
        /// Builds the form if needed, syncs the advanced-search flag, then writes the widget; this
        /// order lets the rendered widget reflect the current model.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.InitializeFieldsPartial();
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams.Value is a nullable bool here, and reading its Value throws
            // when it holds no value.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The null check makes repeated calls cheap: once the form element exists, it is not
            // rebuilt.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        public virtual void WriteFieldsPartial()
        {
            // Does not call InitializeFieldsPartial, so the form element must already exist when
            // this runs.
            using (var htw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htw);
            }
        }

        public virtual void WriteSearchWidget()
        {
            // Like WriteFieldsPartial, this renders the widget field without first building the
            // form.
            using (var htw = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htw);
            }
        }
    }
}
