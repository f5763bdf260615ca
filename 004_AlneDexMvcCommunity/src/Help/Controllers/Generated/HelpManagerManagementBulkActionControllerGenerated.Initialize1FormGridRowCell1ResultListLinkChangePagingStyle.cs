/*
 * Lazily builds one slice of the bulk-action page's view tree: the grid's "Change paging style"
 * link, a form separator row, and the bottom row holding the button toolbar. Each Initialize
 * method checks its backing field, and only when it is null creates the element, sets
 * ParentElement from a field that should already hold the parent, then calls child initializers
 * and adds their results to the new element's collections. Callers must build parents first,
 * because ParentElement takes whatever the parent field holds at that moment. Once a field is set,
 * later calls do nothing.
 */
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Help.Models;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementBulkActionModel>
    {
        /// <summary>
        /// The empty if-branch makes the whole body run once per controller instance, so the
        /// OnClick trigger and the data attribute are never added twice.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle != null) {} else {
            // One wrapper instance is shared by HelpText, Title and Text, so the tooltip, title
            // and visible label always show the same string.
            StringValueWrapper tmpLabel0_styleItem0 = new StringValueWrapper("Change paging style");
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Help.HelpManagerManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle" 
			, IsVisible=new DelegateValueWrapper<bool?>(delegate()
				{
					// The delegate is evaluated whenever visibility is read, and it always yields
					// true, so the link is always shown.
					return true;
				})
            , ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
			,HelpText=tmpLabel0_styleItem0
			,Title=tmpLabel0_styleItem0
			,Text=tmpLabel0_styleItem0
			,OpenInNewWindow=new DelegateValueWrapper<bool>(delegate()
				{
					// Always false, so the link never opens a new window.
					return false;
				})
			};
			// When Text is a StringFormatValueWrapper, each entry in its Values becomes an object
			// with an empty label and the entry's value, or an empty string if HasValue is false.
			// The list is serialized into data-sentencevalues. For example, two values, "5" and
			// one without a value, give [{label:"",value:"5"},{label:"",value:""}]. The click
			// trigger then posts by Ajax to ChangePagingStyle and blocks the form. Model values
			// are turned into strings here, so they reflect the model as it was at initialization.
			// The text-box arguments use lambdas, so their current contents are read when the
			// request is built. displayAdvancedParams is passed as raw, unencoded JavaScript that
			// the browser evaluates to the advanced-search row's visibility.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {var styleItem1 = new List<object>();foreach (var item2 in (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values ) { styleItem1.Add(new { label="", value = (item2.HasValue ? item2.Value : string.Empty) });} this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(styleItem1);}this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "HelpManagerManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments=
				new MVCViewArgumentCollection(
					new MVCViewArgument {Name="perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
					, new MVCViewArgument {Name="initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}
					, new MVCViewArgument {Name="allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () =>  _txtAllWords2SearchAdvanced }}
					, new MVCViewArgument {Name="pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}
					, new MVCViewArgument {Name="startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}
					, new MVCViewArgument {Name="endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}
					, new MVCViewArgument {Name="currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}
					, new MVCViewArgument {Name="displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')" ) { AvoidCommas = true}, AvoidEncode = true}
					, new MVCViewArgument {Name="orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}
					, new MVCViewArgument {Name="searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}
					, new MVCViewArgument {Name="pageId", Value = new MVCViewFormElementArgumentValue {Element = () =>  _txtPageId }}
					, new MVCViewArgument {Name="pageTitle", Value = new MVCViewFormElementArgumentValue {Element = () =>  _txtPageTitle }}
					, new MVCViewArgument {Name="urlForWiki", Value = new MVCViewFormElementArgumentValue {Element = () =>  _txtUrlForWiki }}
					)
            });
			// The call gets a single-item key list naming this action, together with the link. It
			// is the last step inside the one-time branch.
			base.GetServiceActionConfiguration(new List<string>() { "HelpManagerManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);}
        }

        /// <summary>
        /// The row is assigned to its field before the cell initializer runs, so the cell's
        /// ParentElement picks up this row rather than null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 != null) {} else {this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2" , ParentElement=this._tblMainTableTrRowMiddleTdCell1TblForm
			};
			// The collection must exist before the Add below, otherwise that call would fail on a
			// null Cells.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
			this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
        }

        /// <summary>
        /// The separator cell has only the FormSeparator CSS class and no child elements.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 != null) {} else {this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass="FormSeparator" , ParentElement=this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
			} ;}
        }

        /// <summary>
        /// The bottom row follows the same pattern as the separator row, with _tblMainTable as
        /// parent and one cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if(this._tblMainTableTrRowBottom != null) {} else {this._tblMainTableTrRowBottom = new MVCViewTableRow() { Controller=this, Id="tblMainTable_trRowBottom" , ParentElement=this._tblMainTable
			};
			this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
			this.InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
        }

        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if(this._tblMainTableTrRowBottomTdCell1 != null) {} else {this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() { Controller=this, Id="tblMainTable_trRowBottom_tdCell1" , ParentElement=this._tblMainTableTrRowBottom
			};
			// ChildElements is created before the toolbar initializer runs, so the toolbar can be
			// added as soon as it exists.
			this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // DefaultSelected and Selected are copied from the top perspective-folders toolbar, so
            // that field must already be initialized. Otherwise reading its members throws a
            // NullReferenceException. TranslatedTextFunction ignores the folder name and wraps the
            // label unchanged.
            if(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv != null) {} else {this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") { Controller=this, Id="tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv", CssClass="ToolBarPlaceHolder" , ParentElement=this._tblMainTableTrRowBottomTdCell1 ,TranslatedTextFunction=(folderName, folderLabel) => new StringValueWrapper(folderLabel)
			,DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected, Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName="Community"
			};
			// The left side holds only the Back link.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			
			// The right side receives Delete and then Close pop-up, and the buttons appear in that
			// order.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			
			this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
			// The page hook receives the toolbar only after all three buttons are in place, and
			// only when the toolbar is first created.
			this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);}
        }
	}
}
