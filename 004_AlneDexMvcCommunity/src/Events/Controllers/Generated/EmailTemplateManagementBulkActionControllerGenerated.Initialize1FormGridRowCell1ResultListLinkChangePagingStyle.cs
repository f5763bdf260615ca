/*
 * Builds, on first use, part of the view element tree for the email template bulk action page: the
 * result grid's "Change paging style" link, a separator row in the form, and the bottom row
 * holding a toolbar. Each initializer creates its element only while the backing field is still
 * null, so later calls keep the first instance. A parent sets its own field, creates its child
 * collection, calls the child's initializer and then adds the child field, so the child can link
 * back to its parent. The link posts the current model state and several form field values to the
 * ChangePagingStyle action by AJAX.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Resources = Fenlalio.CommonLibrary.MvcLib.Resources;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
	public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel> {
		/// <summary>
		/// The null check makes repeat calls do nothing; the grid field used as ParentElement must
		/// already be set, or the link gets a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null) {
				// One wrapper is shared by HelpText, Title and Text, so all three show the same
				// string.
				StringValueWrapper changePagingStyleWrapper = new StringValueWrapper("Change paging style");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = changePagingStyleWrapper,
					Title = changePagingStyleWrapper,
					Text = changePagingStyleWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// This branch runs only when Text is a StringFormatValueWrapper; its values are
				// then serialized into the data-sentencevalues HTML attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper) {
					var listOfSentenceParams = new List<object>();
					var sentenceObject = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentenceObject.Values) {
						// A value with no HasValue becomes string.Empty, so the list keeps one
						// entry per value in the same order as Values.
						listOfSentenceParams.Add(new { ComparissonSymbol = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = listOfSentenceParams.SerializeToHtmlAttribute<List<object>>();
				}
				// The click trigger posts by AJAX and blocks the form while the request runs. Form
				// field arguments name their element through a lambda, so the field is read when
				// the argument is evaluated, not at this point.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "EmailTemplateManagementBulkAction",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection {
						new MVCViewArgument {
							// Model values such as CurrentPerspective, PageNumber, StartIndex and
							// CurrentPagingStyle are turned into strings now, at initialization.
							// Model.SearchCriteria.Value must be non-null or building the
							// orderParam argument throws. displayAdvancedParams is a literal
							// jQuery expression sent unencoded, so the browser checks at click
							// time whether the advanced search row is visible.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2SearchAdvanced,
							},
						},
						new MVCViewArgument {
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true, },
							AvoidEncode = true
						},
						new MVCViewArgument {
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString()).ToMVCViewArgumentValue(),
						},
						new MVCViewArgument {
							Name = "name",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtName,
							},
						},
						new MVCViewArgument {
							Name = "description",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtDescription,
							},
						},
						new MVCViewArgument {
							Name = "hTMLCode",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtHTMLCode,
							},
						},
						new MVCViewArgument {
							Name = "language",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtLanguage,
							},
						},
						new MVCViewArgument {
							Name = "createDate",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbCreateDate,
							},
						},
						new MVCViewArgument {
							Name = "versionDate",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbVersionDate,
							},
						},
					},
				});
				// Called only after the trigger is attached, with the key of the action the link
				// calls and the link itself.
				GetServiceActionConfiguration(new List<string> { "EmailTemplateManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// The row field is assigned before the cell initializer runs, because the cell uses this
		/// row as its ParentElement.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// Cells must exist before the Add below, and a fresh collection is created only on
				// this first, null-guarded pass.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null) {
				// The cell has a CssClass of FormSeparator and no child elements, so it only
				// shapes the layout.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}
		
		/// <summary>
		/// Uses the same pattern as the separator row: set the field, create Cells, initialize the
		/// single cell, then add it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement() {
			if (_tblMainTableTrRowBottom == null) {
				_tblMainTableTrRowBottom = new MVCViewTableRow() {
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
				// A new collection is created here, so this method is the only place that fills
				// the bottom row's cells.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1Element() {
			if (_tblMainTableTrRowBottomTdCell1 == null) {
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
				// ChildElements is created before the toolbar initializer so the toolbar can be
				// added right after it is built.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
		
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement() {
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null) {
				// DefaultSelected and Selected are copied from the top folders toolbar, which must
				// already be initialized, or this throws. TranslatedTextFunction returns the
				// folder label unchanged and ignores the folder name.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected, ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
				};
				// The Back link goes into LeftElements; the order of the Add calls sets the order
				// of the elements in each collection.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack));
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
				// Delete is added to RightElements before Close PopUp, so it comes first in that
				// collection.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete));
				InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp));
				// The hook runs after every left and right element has been added, so it receives
				// the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}
		}
	}
}
