/*
 * Builds, once per field, the view elements for one part of a bulk-action management page: a grid
 * link that posts a paging-style change, a separator row with a single styled cell, and a bottom
 * row holding a toolbar of buttons. Each Initialize method checks its backing field for null,
 * creates the element with its id and parent, then calls each child's initializer and adds that
 * child to its collection. The fields therefore form a tree that mirrors the table layout. A
 * parent field must be assigned before a child initializer runs, because each child copies its
 * parent reference when it is created.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;

using Newtonsoft.Json;
using Res  = AlneDex.Mvc.Community.Resources.Resources;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated 
{
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementBulkActionModel>
    {
        #region Initialization Methods
        /// <summary>
        /// Later calls do nothing because of the null check. The parent is read straight from the
        /// result-list grid field, so the grid must be set up first or the link's parent stays
        /// null.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() 
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?> (() => true),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = new StringValueWrapper("Change paging style"),
					Title = new StringValueWrapper("Change paging style"),
					Text = new StringValueWrapper("Change paging style"),
					OpenInNewWindow = new DelegateValueWrapper<bool> (() => false),
				};
				// When the text is a format wrapper, each of its values is serialized into a
				// data-sentencevalues attribute. Any value that lacks one becomes an empty string,
				// and every entry gets an empty variable name.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);			
					foreach(var sentenceValue in sentenceWrapper.Values)
					{
						sentenceValues.Add(new 
						{ 
							VariableName = string.Empty, 
							VariableValue = sentenceValue.HasValue?sentenceValue.Value:string.Empty
						});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
	
				// Clicking posts to ChangePagingStyle through AJAX and blocks the form while it
				// waits. Model-based arguments are turned into strings now, so pageNumber, for
				// example, keeps the page held by the model at build time. Form-element arguments
				// use lambdas, which defer reading their fields, so those textboxes and the select
				// need not exist yet.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger{
					AreaName = AREA_NAME,
					ControllerName = "VideoTutorialManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
			        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
						new MVCViewArgument
						{
							// orderParam below reads Model.SearchCriteria.Value, so the model must
							// carry search criteria at this point. displayAdvancedParams is a
							// literal jQuery expression rather than a stored value, marked not to
							// be encoded, so it reports the advanced row's visibility when the
							// link is clicked.
							Name = "perspective",
							Value =	(new StringValueWrapper(this.Model.CurrentPerspective.ToString()))
						},
						new MVCViewArgument
						{
							Name = "initAction",
							Value =	(new StringValueWrapper(this.Model.InitAction.ToString()))
						},
						new MVCViewArgument
						{
							Name = "allWords2Search",
							Value =	(new MVCViewFormElementArgumentValue{
								Element = () => this._txtAllWords2SearchAdvanced
							})
						},
						new MVCViewArgument
						{
							Name = "pageNumber",
							Value =	(new StringValueWrapper(this.Model.PageNumber.ToString()))
						},
						new MVCViewArgument
						{
							Name = "startIndex",
							Value =	(new StringValueWrapper(this.Model.StartIndex.ToString()))
						},
						new MVCViewArgument
						{
							Name = "endIndex",
							Value =	(new StringValueWrapper(this.Model.EndIndex.ToString()))
						},
						new MVCViewArgument
						{
							Name = "currentPagingStyle",
							Value =	(new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()))
						},
						new MVCViewArgument
						{
							Name = "displayAdvancedParams",
							Value =	(new MVCViewLiteralArgumentValue((object)"$('#trAdvancedSearchParams').is(':visible')")
								{
									AvoidCommas = true
								}
							),
							AvoidEncode = true
						},
						new MVCViewArgument
						{
							Name = "orderParam",
							Value =	(new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()))
						},
						new MVCViewArgument
						{
							Name = "searchExecuted",
							Value =	(new StringValueWrapper(this.Model.SearchExecuted.ToString()))
						},
						new MVCViewArgument
						{
							Name = "pageId",
							Value =	(new MVCViewFormElementArgumentValue{
								Element = () => this._txtPageId
							})
						},
						new MVCViewArgument
						{
							Name = "message",
							Value =	(new MVCViewFormElementArgumentValue{
								Element = () => this._txtMessage
							})
						},
						new MVCViewArgument
						{
							Name = "state",
							Value =	(new MVCViewFormElementArgumentValue{
								Element = () => this._selState
							})
						},
						new MVCViewArgument
						{
							Name = "language",
							Value =	(new MVCViewFormElementArgumentValue{
								Element = () => this._txtLanguage
							})
						},
					}),
                });

				// Runs only on first creation, after the click trigger is attached, and passes the
				// controller-qualified action key together with the link.
				this.GetServiceActionConfiguration(new string[] { "VideoTutorialManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() 
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
			
				// The row is assigned before its cell initializer runs, because that cell takes
				// this row field as its parent. A fresh cell collection replaces any existing one
				// before the single cell is added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}		
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{				
				// The separator cell has only the FormSeparator CSS class and no child elements.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};

			}
		}
				
		public virtual void InitializeMainTableRowBottomElement() 
		{
			if (this._tblMainTableTrRowBottom == null)
			{
				this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
				};
			
				// This follows the same order as the separator row: create the row, reset its
				// cells, build the cell whose parent is this row, then add it.
				this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{				
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
				};
			    // The cell holds one child, the bottom toolbar, which is built and then added to a
			    // new element collection.
			    this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}		
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{				
				// DefaultSelected and Selected are copied from the top perspective toolbar, so
				// that toolbar must already be initialized or this throws a null reference. The
				// translation function ignores the folder name and wraps the label unchanged.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass= "ToolBarPlaceHolder",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    },
                    
				};
			
				// The left side gets only the back link. The right side gets activate, deactivate,
				// delete and close in that order, and each element is created just before it is
				// added.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook runs last, after both button collections are filled, so it sees the
				// complete toolbar.
				this.OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
#endregion       
    }
}
