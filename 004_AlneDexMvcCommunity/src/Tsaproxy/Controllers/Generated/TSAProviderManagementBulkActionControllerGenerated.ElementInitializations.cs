/*
 * Builds part of the bulk-action management page as a lazily created tree of view elements: the
 * result grid's paging-style link, a separator row in the form table, and a bottom row holding a
 * button toolbar. Each Initialize method creates its element only while its backing field is null.
 * It sets controller, id and parent, then calls the child initializers and adds their fields to
 * its collections, so repeated calls keep the first instance. Children take the parent field as
 * ParentElement, so each parent is assigned before its children are built. The bottom toolbar
 * reads the top perspective-folders toolbar field, so that field must be initialized before it.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Generatd Controller base class for TSAProviderManagementBulkActionController
    /// </summary>
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel>
    {
        

        #region Constructor
        
        
        #endregion

        #region Elements


        #endregion


        #region Element Initializations

		
		
		/// <summary>
		/// Creates the link that switches the result list's paging style and wires its click to a
		/// server action that receives the page's current state.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
			// The null check makes this idempotent; a subclass or earlier call that already set
			// the field keeps its instance and its triggers.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null )
            {
				// One wrapper instance backs the help text, title and visible text, so all three
				// show the same string.
				StringValueWrapper changePagingStyleText = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle"){Controller = this, Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => (bool?) true), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,HelpText = changePagingStyleText, Title = changePagingStyleText, Text = changePagingStyleText, OpenInNewWindow = new DelegateValueWrapper<bool> (()=>false)};
				// Runs only when Text is a StringFormatValueWrapper; its format values are then
				// serialized as JSON into the data-sentencevalues attribute.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) 
                {
					List<object> stringValues = new List<object>();
                    StringFormatValueWrapper sentenceToTranslate = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach(var item in sentenceToTranslate.Values)
                    {
                        // Each entry gets an empty SentenceKey; a value with no content becomes an
                        // empty string, so a format with two values where the second is missing
                        // yields two entries, the second with Value "".
                        stringValues.Add(new { SentenceKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
				
                // The trigger posts through AJAX to ChangePagingStyle in the Tsaproxy area and
                // blocks the form while it runs. Model values (perspective, paging, indexes,
                // order, search flag) are turned into strings now, at initialization, while
                // form-element arguments are read through lambdas from the search fields when the
                // request is built. displayAdvancedParams is a jQuery expression sent unencoded
                // and evaluated in the browser. Model.SearchCriteria.Value must be non-null here
                // or reading OrderParam throws.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName="Tsaproxy",ControllerName = "TSAProviderManagementBulkAction",ActionName = "ChangePagingStyle",UseAjax = true,BlockForm = true,Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                            new MVCViewArgument(){Name = "perspective", Value= new StringValueWrapper(Model.CurrentPerspective.ToString())},
                            new MVCViewArgument(){Name = "initAction", Value= new StringValueWrapper(Model.InitAction.ToString())},
                            new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () =>  _txtAllWords2SearchAdvanced}},
                            new MVCViewArgument(){Name = "pageNumber", Value= new StringValueWrapper(Model.PageNumber.ToString())},
                            new MVCViewArgument(){Name = "startIndex", Value= new StringValueWrapper(Model.StartIndex.ToString())},
                            new MVCViewArgument(){Name = "endIndex", Value= new StringValueWrapper(Model.EndIndex.ToString())},
                            new MVCViewArgument(){Name = "currentPagingStyle", Value= new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                            new MVCViewArgument(){Name = "displayAdvancedParams", Value= new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode=true},
                            new MVCViewArgument(){Name = "orderParam", Value= new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                            new MVCViewArgument(){Name = "searchExecuted", Value= new StringValueWrapper(Model.SearchExecuted.ToString())},
                            new MVCViewArgument(){Name = "providerName", Value = new MVCViewFormElementArgumentValue(){Element = () =>  _txtProviderName}},
                            new MVCViewArgument(){Name = "serverURL", Value = new MVCViewFormElementArgumentValue(){Element = () =>  _txtServerURL}},
                            new MVCViewArgument(){Name = "timeStampMode", Value = new MVCViewFormElementArgumentValue(){Element = () =>  _selTimeStampMode}}
                        })});
                    // The key follows the Controller.Action form of the trigger above, so the link
                    // is matched to the same ChangePagingStyle action.
                    GetServiceActionConfiguration (new []{"TSAProviderManagementBulkAction.ChangePagingStyle"},  _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
					
			}
		}
        
        /// <summary>
        /// Builds a form-table row that contains one separator cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null )
            {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null){Controller = this, Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm  };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add so the cell field is set when it is
                // added to the row.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                 _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null )
            {
				// The cell has no children; only its FormSeparator CSS class sets it apart from
				// other cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null){Controller = this, Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = @"FormSeparator", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2  };
            
			}
		}
		
		
		/// <summary>
		/// Builds the main table's bottom row, whose single cell hosts the bottom toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
        {
			if(_tblMainTableTrRowBottom == null )
            {
				_tblMainTableTrRowBottom = new MVCViewTableRow(null){Controller = this, Id=@"tblMainTable_trRowBottom", ParentElement=_tblMainTable  };
                // Cells is replaced with a new collection before any Add, so the row holds exactly
                // the cell added below.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowBottomCell1Element();
                 _tblMainTableTrRowBottom.Cells.Add (_tblMainTableTrRowBottomTdCell1);
			}
		}
		
		
		public virtual void InitializeMainTableRowBottomCell1Element()
        {
			if(_tblMainTableTrRowBottomTdCell1 == null )
            {
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null){Controller = this, Id=@"tblMainTable_trRowBottom_tdCell1", ParentElement=_tblMainTableTrRowBottom  };
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar is built here and then added as the cell's only child element.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                 _tblMainTableTrRowBottomTdCell1.ChildElements.Add (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null )
            {
				// The toolbar copies DefaultSelected and Selected from the top perspective-folders
				// toolbar at this moment, so both toolbars start from the same selection. The
				// translation function ignores the folder name and returns the label unchanged.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){Controller = this, Id=@"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass = @"ToolBarPlaceHolder", ParentElement=_tblMainTableTrRowBottomTdCell1  , DefaultSelected =  _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected , Selected =  _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = @"Community" , TranslatedTextFunction=(folderName,folderLabel)=> new StringValueWrapper(folderLabel) };
                // Left elements hold only the back link.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // Right elements are added in this order: activate, deactivate, delete, print, set
                // default and close pop-up; the collection keeps that order.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopPrintElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopSetDefaultElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs after every button is added, so an override sees and may change
				// the fully populated toolbar.
				OnPageToolBarInitialize( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}

        #endregion
    }
}
