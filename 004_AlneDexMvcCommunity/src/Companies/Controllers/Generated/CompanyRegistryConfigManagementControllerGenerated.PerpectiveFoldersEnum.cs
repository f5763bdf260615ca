/*
 * Fills the service query contract for company registry configuration searches from the page
 * model, and writes parts of the management page's controls straight to the HTTP response output.
 * FillQueryParameters maps the model's search criteria, current perspective and paging indexes
 * onto the query contract in a fixed order. The refresh methods save the URL context and page
 * number, build the form elements if needed with InitializeFieldsPartial, set the grid state, and
 * then render their grid. The Write methods render fields that must already be built, because they
 * do not call InitializeFieldsPartial themselves. ResetSearchWidget sets the widget's
 * advanced-search flag before rendering the widget.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.Generated;

    using System;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Xml.Schema;

    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Resources.ControllerResources;
    using AlneDex.CommonBusiness.Mvc.Resources.ViewResources;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ReferenceData.Mvc.Client.Instances;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FuncAspects.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contexts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc.Client;
    using Fenlalio.Translator.Mvc.Client.Instances;

    public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementModel>
    {
        /// <summary>
        /// Each member has an explicit integer value from 0 to 2, so its numeric value stays fixed
        /// even if members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTopButton = 1,
            ClosePopUp = 2
        }
        
        /// <summary>
        /// The free-text filter is always copied when present, but the other criteria are copied
        /// only when a folder is selected or the advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(CompanyRegistryConfigSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // The text is trimmed, so leading or trailing blanks do not reach the query.
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if (this.Model.SelectedFolder.HasValue
                || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) 
            {
                queryPrms.Id = this.Model.SearchCriteria.Value.Id.Value;
                // This is the only advanced criterion guarded by HasValue; an absent portal code
                // leaves the contract's PortalCode unchanged.
                if (this.Model.SearchCriteria.Value.PortalCode.HasValue) 
                {
                    queryPrms.PortalCode = this.Model.SearchCriteria.Value.PortalCode.Value;
                }
                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
                queryPrms.CreateDateFrom = this.Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = this.Model.SearchCriteria.Value.CreateDateTo.Value;
                queryPrms.VersionDateFrom = this.Model.SearchCriteria.Value.VersionDateFrom.Value;
                queryPrms.VersionDateTo = this.Model.SearchCriteria.Value.VersionDateTo.Value;
            }

            // This sort order is the default, which the LastModified, Active and Inactive
            // perspectives replace with ByVersionDate; any other perspective keeps it.
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            switch (this.Model.CurrentPerspective)
            {
                case CompanyRegistryConfigManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = CompanyRegistryConfigSearchOrderParamDataContract.ByVersionDate;
                    break;

                case CompanyRegistryConfigManagementPerspectiveEnum.Active:
                    queryPrms.OrderParam = CompanyRegistryConfigSearchOrderParamDataContract.ByVersionDate;
                    // This forced state overrides any State copied from the advanced criteria
                    // above, so the Active perspective always asks for active records.
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
                    break;

                case CompanyRegistryConfigManagementPerspectiveEnum.Inactive:
                    queryPrms.OrderParam = CompanyRegistryConfigSearchOrderParamDataContract.ByVersionDate;
                    // Likewise, the Inactive perspective overrides any advanced State with
                    // Inactive.
                    queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
                    break;
            }
            
            if (Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                // With no start index, the query starts at 1, so the contract's indexes begin at 1
                // rather than 0.
                queryPrms.StartIdx = 1;
            }

            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                // With no end index, the page size comes from the DefaultGridPageSize app setting;
                // int.Parse throws if that key is missing or not an integer.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
              
        /// <summary>
        /// The page number is stored on the model before the grid state is set. The title span and
        /// the results grid are then written, in that order, into one response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber) 
        { 
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // This builds the form elements if they do not exist yet, so the rendered fields are
            // never null here.
            InitializeFieldsPartial();
            SetGridState();
            using (var htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlTextWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlTextWriter);
            }
        }
        
        /// <summary>
        /// This follows the same steps as RefreshMatchingResultsGrid but uses the custom-search
        /// grid state and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber) 
        {
            UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetCustomSearchGridState();
            using (var htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(htmlTextWriter);  
            }
        }

        /// <summary>
        /// The advanced-search flag is set before rendering so that the widget HTML matches the
        /// model.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        public virtual void UpdateSearchWidget() 
        {
            // Both Value levels are read without a check, so DisplayAdvancedParams and its inner
            // value must be set before this runs.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void InitializeFieldsPartial() 
        {
            // The null check makes repeated calls cheap, because the form element tree is built
            // only once for each controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null) 
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// The form field must have been built first, for example by InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (var htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlTextWriter);  
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            // The widget field must already exist, because this method does not build it.
            using (var htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlTextWriter);
            }
        }
    }
}
