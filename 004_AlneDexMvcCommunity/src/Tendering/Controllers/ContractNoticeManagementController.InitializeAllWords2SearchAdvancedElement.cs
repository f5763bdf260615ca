/*
 * Customizes the contract-notice search controller by overriding hooks of its base class. Two
 * element initializers hide the all-words search box and the collapse-fields link. The other
 * overrides handle the advanced search, folder selection and search reset requests. For an
 * advanced search, ProcessAdvancedSearchAjax2BoundArguments copies the bound request arguments
 * into Model. AdvancedSearchAjax2Internal then checks the text filters, runs the search, refreshes
 * the grid, and writes the fields partial and a script to the response. Every action here returns
 * EmptyResult rather than a view.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;  
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.Tendering.Controllers 
{
    public partial class ContractNoticeManagementController : Generated.ContractNoticeManagementControllerGenerated 
    {
        public override void InitializeAllWords2SearchAdvancedElement()
		{
			// The base call runs first, so the visibility assigned below replaces whatever the
			// base initializer set; the null check covers the case where the base did not create
			// the element.
			base.InitializeAllWords2SearchAdvancedElement();
            
			if (_txtAllWords2SearchAdvanced != null)
			{
				
                // IsVisible holds a delegate that is evaluated when read; because it returns a
                // constant false, the box stays hidden in every state of the page.
                _txtAllWords2SearchAdvanced.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
				    return false;
                });
                
            }
			
		}

		public override void InitializeCollapseFieldsElement()
		{
			base.InitializeCollapseFieldsElement();
            
			if (_lnkCollapseFields != null)
			{
				
                // This uses the same delegate pattern as the all-words box, so the collapse-fields
                // link is hidden whatever the model holds.
                _lnkCollapseFields.IsVisible = new DelegateValueWrapper<bool?>(() =>
				{
				    return false;
                });
                
            }
			
		}		
                    
        protected override void ProcessAdvancedSearchAjax2BoundArguments()
        {
            // Each bound AdvancedSearchAjax2 argument is copied onto the matching Model or
            // SearchCriteria value, so the search that follows sees exactly what the request
            // posted.
            Model.ExternalId.Value = AdvancedSearchAjax2ExternalId;
            
            Model.LogicalId.Value = AdvancedSearchAjax2LogicalId;
            
            Model.FromMarketplace.Value = AdvancedSearchAjax2FromMarketplace;
            
            Model.AuthorityVatNumbers.Value = AdvancedSearchAjax2AuthorityVat;
            
            Model.SearchCriteria.Value.CompanyData.Value = AdvancedSearchAjax2CompanyData;
            
            Model.SearchCriteria.Value.ProcedureData.Value = AdvancedSearchAjax2ProcedureData;

            Model.PageNumber.Value = AdvancedSearchAjax2PageNumber;

            // A null index stays null; any other value is cast to long? so that it fits the
            // nullable long in the criteria. EndIdx below follows the same rule.
            Model.SearchCriteria.Value.StartIdx.Value = AdvancedSearchAjax2StartIdx != null ? (long?)AdvancedSearchAjax2StartIdx : null;

            Model.SearchCriteria.Value.EndIdx.Value = AdvancedSearchAjax2EndIdx !=  null ? (long?)AdvancedSearchAjax2EndIdx : null;
            
            Model.CurrentPagingStyle.Value = AdvancedSearchAjax2CurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = AdvancedSearchAjax2DisplayAdvancedParams;

            // The order parameter is overwritten only when one was supplied. An absent argument
            // keeps the earlier criteria value, unlike the date filters below, which are cleared.
            if (AdvancedSearchAjax2OrderParam.HasValue)
                Model.SearchCriteria.Value.OrderParam.Value = (ContractNoticePublicSearchOrderParamDataContract) AdvancedSearchAjax2OrderParam.Value;

            Model.SearchExecuted.Value = AdvancedSearchAjax2SearchExecuted;
            
            Model.SearchCriteria.Value.Reference.Value = AdvancedSearchAjax2Reference;

            Model.SearchCriteria.Value.Description.Value = AdvancedSearchAjax2Description;

            Model.SearchCriteria.Value.MainCategory.Value = AdvancedSearchAjax2MainCategory;

            Model.MainCategoryText.Value = AdvancedSearchAjax2MainCategoryText;

            Model.SearchCriteria.Value.CategorizationSystemCode.Value = AdvancedSearchAjax2CategorizationSystemCode;

            Model.SearchCriteria.Value.Region.Value = AdvancedSearchAjax2Region;

            Model.SearchCriteria.Value.Regulation.Value = AdvancedSearchAjax2Regulation;

            // The request status follows the same rule as the order parameter: it is cast to the
            // state enum when present and left unchanged when absent.
            if (AdvancedSearchAjax2RequestStatus.HasValue)
                Model.SearchCriteria.Value.RequestStatus.Value =
                    (ContractNoticeStateDataContract) AdvancedSearchAjax2RequestStatus.Value;

            // Each date bound is parsed with DateTime.TryParse under the current culture. A
            // missing or unparseable string, such as "31/31/2020", stores null, so that bound is
            // dropped and the request does not fail.
            DateTime templateDateAdvancedSearchAjax2PublishDateFrom;
            if(DateTime.TryParse(AdvancedSearchAjax2PublishDateFrom, out templateDateAdvancedSearchAjax2PublishDateFrom))
            {
                Model.SearchCriteria.Value.PublishDateFrom.Value = templateDateAdvancedSearchAjax2PublishDateFrom;
            }
            else
            {
                Model.SearchCriteria.Value.PublishDateFrom.Value = null;
            }

            DateTime templateDateAdvancedSearchAjax2PublishDateTo;
            if(DateTime.TryParse(AdvancedSearchAjax2PublishDateTo, out templateDateAdvancedSearchAjax2PublishDateTo))
            {
                Model.SearchCriteria.Value.PublishDateTo.Value = templateDateAdvancedSearchAjax2PublishDateTo;
            }
            else
            {
                Model.SearchCriteria.Value.PublishDateTo.Value = null;
            }

            DateTime templateDateAdvancedSearchAjax2TendersDeadlineFrom;
            if(DateTime.TryParse(AdvancedSearchAjax2TendersDeadlineFrom, out templateDateAdvancedSearchAjax2TendersDeadlineFrom))
            {
                Model.SearchCriteria.Value.TendersDeadlineFrom.Value = templateDateAdvancedSearchAjax2TendersDeadlineFrom;
            }
            else
            {
                Model.SearchCriteria.Value.TendersDeadlineFrom.Value = null;
            }

            DateTime templateDateAdvancedSearchAjax2TendersDeadlineTo;
            if(DateTime.TryParse(AdvancedSearchAjax2TendersDeadlineTo, out templateDateAdvancedSearchAjax2TendersDeadlineTo))
            {
                Model.SearchCriteria.Value.TendersDeadlineTo.Value = templateDateAdvancedSearchAjax2TendersDeadlineTo;
            }
            else
            {
                Model.SearchCriteria.Value.TendersDeadlineTo.Value = null;
            }

            DateTime templateDateAdvancedSearchAjax2OpenDateFrom;
            if(DateTime.TryParse(AdvancedSearchAjax2OpenDateFrom, out templateDateAdvancedSearchAjax2OpenDateFrom))
            {
                Model.SearchCriteria.Value.OpenDateFrom.Value = templateDateAdvancedSearchAjax2OpenDateFrom;
            }
            else
            {
                Model.SearchCriteria.Value.OpenDateFrom.Value = null;
            }

            DateTime templateDateAdvancedSearchAjax2OpenDateTo;
            if(DateTime.TryParse(AdvancedSearchAjax2OpenDateTo, out templateDateAdvancedSearchAjax2OpenDateTo))
            {
                Model.SearchCriteria.Value.OpenDateTo.Value = templateDateAdvancedSearchAjax2OpenDateTo;
            }
            else
            {
                Model.SearchCriteria.Value.OpenDateTo.Value = null;
            }
        }                      
		
		protected override ActionResult AdvancedSearchAjax2Internal()
		{
			
			// Paging is reset to the first page before validation, so even a rejected search
			// leaves Model on page 0 with advanced parameters shown.
			Model.DisplayAdvancedParams.Value = true;

			Model.PageNumber.Value = 0;

			Model.StartIndex.Value = 1;
			
			// The DefaultGridPageSize setting must exist and parse as an integer, or int.Parse
			// throws. For example, a setting of "20" gives StartIndex 1 and EndIndex 20.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]); 
			
			// A minimum of zero or less turns this check off. With a minimum of 3, CompanyData
			// "ab" (length 2) adds an error message and returns before any search runs. The
			// company check comes before the procedure check, so a request gets at most one such
			// message.
			if (CommonSettings.SimpleSearchMinCharacters > 0
				&& Model.SearchCriteria.Value.CompanyData.HasValue
				&& Model.SearchCriteria.Value.CompanyData.Value.Length < CommonSettings.SimpleSearchMinCharacters)
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Exception,
					string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.CompanyDataMinCharacters.Value, 
					CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

			if (CommonSettings.SimpleSearchMinCharacters > 0
				&& Model.SearchCriteria.Value.ProcedureData.HasValue
				&& Model.SearchCriteria.Value.ProcedureData.Value.Length < CommonSettings.SimpleSearchMinCharacters)
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Exception,
					string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.ProcedureDataMinCharacters.Value,
						CommonSettings.SimpleSearchMinCharacters));

				return new EmptyResult();
			}

            // The order matters: the search runs first, then the fields partial is initialized and
            // the grid is refreshed from page 0. Next the title is cleared and the widget updated.
            // Only then is the partial written, so the output reflects the new results.
            PerformSearch(false);
			
			InitializeFieldsPartial();
			
			RefreshMatchingResultsGrid(0);

			// An empty StringValueWrapper blanks the quick-search title after an advanced search.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();

			WriteFieldsPartial();

			// The script is written straight to the response after the partial. It copies the
			// markup of the _copy div into the visible company-info container and shows that
			// container as inline-block.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
                writer.Write("<script>$('#divSelectedCompanyInfoContainer').html($('#divSelectedCompanyInfoContainer_copy').html());" +
                 "$('#divSelectedCompanyInfoContainer').css('display', 'inline-block');</script>");
			}

			return new EmptyResult();
		}

		protected override ActionResult FolderInternal()
		{
			
            // The folder is looked up from the bound folder name and code; it may come back
            // without a value.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            

			// A missing folder is treated like a Default folder and gets a full reset with true. A
			// Custom folder gets its own reset, and any other folder type leaves the management
			// state untouched.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Default)
			{
				ResetManagement(true);
			}
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

			return new EmptyResult();
		}		
		
		protected override ActionResult ResetSearchAjaxInternal()
		{
			// The criteria are replaced with a fresh, empty parameter model when none exist or
			// when ModelStorageEnabled is set, so stored criteria do not outlive the reset.
			// Otherwise the existing object is kept, and ResetManagement(false) handles the rest.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new ContractNoticePublicSearchQueryParametersModel();
			}

			ResetManagement(false);

			return new EmptyResult();
		}
	}
}
