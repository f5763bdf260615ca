namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.Collections.Generic;
	using System.Configuration;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Mvc.Community.Advertising.Controllers;
	using AlneDex.Mvc.Community.Advertising.Models;
	
	public abstract partial class AdTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
    {

#if DEBUG
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated method")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Not serializable")]
#else
		[System.Diagnostics.DebuggerStepThrough()]
#endif
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			 		if( this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
		    {
		         			        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Advertising.AdTypeManagementBulkAction.nullCancel");
			    
			    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Controller	= this;
			    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Id	= "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack";
					    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.CssClass	= @"LinkBack";
					    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.ParentElement	= this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
					    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text	= new StringValueWrapper(@"Cancel");
					    			    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OpenInNewWindow	= new DelegateValueWrapper<Boolean>(delegate() {		     return false;		});
					    			    if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
			    {
			        List<object> sentenceValues = new List<object>();
		            var stringFormat = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
	        
			        foreach (IValueWrapper<String> item in stringFormat.Values) 
			        {
			            sentenceValues.Add(new { Key = string.Empty, Value = (item.HasValue ? item.Value : string.Empty)});
			        }
			        this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			    }

				    this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
    				{
        				Controller = this,
        				Referer = (delegate() {  return Model.PreviousContextUrl; }),
        				FallBackAction = new MVCViewElementRedirectToActionTrigger()
        				{
            				Controller = this,
				            AreaName = AREA_NAME,
				            ControllerName = "AdTypeManagement",
				            ActionName = "Index",
        				}
    				});
					    			    this.GetServiceActionConfiguration(new string[] { "AdTypeManagement.Index" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
		        
#if DEBUG
		        this.Logger.Debug(@"Instantiated [AlneDex.Mvc.Community.Advertising.Controllers.AdTypeManagementBulkActionController].MainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack");
#endif
		    }
		    		}



#if DEBUG
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated method")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Not serializable")]
#else
		[System.Diagnostics.DebuggerStepThrough()]
#endif
        public override void InitializeElements()
        {

            base.InitializeElements();

InitializeMainFormElement();

if (Model.DisplayAdvancedParams.Value != null) _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value ?? default(bool);

SetGridState();


this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate);
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Activate);
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate);
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Deactivate);
this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete);
this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdTypeManagementBulkActionPerspectiveEnum.Delete);
OnAfterInitializeElements();

		}
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element = null)
        {
        	IValueWrapper<String> placeholder = null;
            switch (Model.CurrentPerspective)
            {
                case AdTypeManagementBulkActionPerspectiveEnum.Activate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("Activate AdTypes");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Activate_Title");  
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("ADTYPES AVAILABLE FOR ACTIVATION");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Activate_GridTitle");  
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Deactivate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("Deactivate AdTypes");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Deactivate_Title");  
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("ADTYPES AVAILABLE FOR DEACTIVATION");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Deactivate_GridTitle");  
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Delete:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("Delete AdTypes");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Delete_Title");  
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("ADTYPES THAT CAN BE DELETED");
          				if(element != null)element.SetSentenceCode("Community.Advertising.AdTypeManagementBulkAction.Delete_GridTitle");  
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Default:
                    break;

                default:
                    break;
            }
			return placeholder;

        }
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
        	IValueWrapper<String> placeholder = null;
            switch (Model.CurrentPerspective)
            {
                case AdTypeManagementBulkActionPerspectiveEnum.Activate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Deactivate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Delete:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Default:
                    break;

                default:
                    break;
            }
			return placeholder;

        }
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
        	IValueWrapper<String> placeholder = null;
            switch (Model.CurrentPerspective)
            {
                case AdTypeManagementBulkActionPerspectiveEnum.Activate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Deactivate:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Delete:

                    if (key == "Title")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
else if(key == "GridTitle")
                    {
       					placeholder = new StringValueWrapper("");
          				    
                    }
                    break;

                case AdTypeManagementBulkActionPerspectiveEnum.Default:
                    break;

                default:
                    break;
            }
			return placeholder;

        }

        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtName = null;
			this._selFormat = null;
			this._rdbgDisplayTextOnly = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;

        }


        protected override void SetModelDefaultValues()
        {
               
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			    				if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			    				if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			    				if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			    				if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			    				if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			    				if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			    				if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchOrderParamDataContract.Databasekey_Descending;
			}
    	    
        }

        
        protected override void InitializeModelAttributes()
        {
    		
			this.Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Advertising.Models.AdTypeSearchQueryParametersModel();
			        
			this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			    
			this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
			    
			this.Model.AdTypesSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			this.Model.AdTypesSelected.Value.InitializeChildNodes();
    		
        }

    }
}
