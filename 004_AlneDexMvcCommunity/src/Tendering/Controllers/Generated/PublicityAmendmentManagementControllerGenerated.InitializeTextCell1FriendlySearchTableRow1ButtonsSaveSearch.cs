/*
 * Builds, on first call, part of the PublicityAmendmentManagement page's view tree: the
 * save-search link in the friendly search table's button cell, and the grid row whose single cell
 * holds the result grids. Each Initialize method checks its backing field for null, creates the
 * element with this controller and its parent's field, and then calls the child initializers
 * before adding the child fields to its own collections. The save-search link's click opens
 * FolderEdit/Create in a modal dialog. That dialog's callback URL targets SaveSearchAjax and
 * carries fifteen arguments: model values captured when the link is built, and form elements
 * resolved later through delegates.
 */
using Fenlalio.CommonLibrary.Translator;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.ControlSets;
using System;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Runtime.DesignerServices;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.DateControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.Groups.HtmlFormControlGroups;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Periphery;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TemplatedControls;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.TextControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormElements.SearchControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using System.ComponentModel.Design.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Fieldsets;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Triggers.Actions;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Hierarchical;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Click;
using System.Web.SessionState;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{	
	/// <summary>
	/// Code behind for the "PublicityAmendmentManagement" page.
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated : 
		CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>
	{
		/// <summary>
		/// Runs its body only while the link field is null, so repeated calls keep the first
		/// instance and its triggers. ParentElement copies the buttons cell field at this moment,
		/// so the link gets a null parent if that cell has not been initialized before.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{ 
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same caption.
				var titleExpressionWrapper = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = titleExpressionWrapper,
					Title = titleExpressionWrapper,
					Text = titleExpressionWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(delegate
					{
						return false;
					})
				};
				// Runs only when the link text is a format wrapper. Each format value becomes an
				// object with an empty Text and its Value, or an empty string when it has none.
				// The list is serialized into the data-sentencevalues attribute, so the values
				// stay in the same order as the wrapper's Values.
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
				{
					List<object> sentenceTranslationValues = new List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
					{
						sentenceTranslationValues.Add(new
						{
							Text = "",
							Value = value.HasValue ? value.Value : ""
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceTranslationValues);
				}
				// Local alias of the link's OnClick collection; the trigger is added to it only
				// after its callback arguments are complete.
				MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				// Opens Common/FolderEdit/Create in the "CreateModal" dialog at 500 by 175,
				// closable with Esc or through the modal. The callback URL is built from the model
				// key, this area and the SaveSearchAjax action of this page, so it is fixed when
				// the link is first built.
				MVCViewElementOpenPageInModalDialogBoxTrigger _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchIdOnClickOpenModalDialogBoxTriggerViewTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "CreateModal",
					DialogHeight = 175,
					DialogWidth = 500,
					ScrollBar = true,
					EscClose = true,
					ModalClose = true,
					ShowTitle = false,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "FolderEdit",
					ActionName = "Create",
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "PublicityAmendmentManagement", "SaveSearchAjax")
				};
				// Same object as the trigger above under a second name, so setting
				// CallBackArguments on it later affects the trigger added to OnClick.
				MVCViewElementOpenPageInModalDialogBoxTrigger closeModalDialogTrigger = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchIdOnClickOpenModalDialogBoxTriggerViewTrigger;
				// Fifteen slots, indexes 0 to 14, and each one is assigned below. The names
				// viewArgumentArray2 to viewArgumentArray7 all refer to this same array, so the
				// collection built from viewArgumentArray2 sees every slot.
				MVCViewArgument[] viewArgumentArray1 = new MVCViewArgument[15];
				// Arguments wrapped in StringValueWrapper hold the model value's ToString() as it
				// is now. A later change to the model does not reach the callback unless this link
				// is rebuilt.
				viewArgumentArray1[(int)(0)] = new MVCViewArgument()
				{
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				};
				viewArgumentArray1[(int)(1)] = new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())
				};
				MVCViewArgument[] viewArgumentArray2 = viewArgumentArray1;
				MVCViewArgument viewArgument1 = new MVCViewArgument();
				viewArgument1.Name = "allWords2Search";
				MVCViewArgument viewArgument = viewArgument1;
				viewArgument.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				// The form element is attached only if the new argument value has none. The
				// delegate reads _txtAllWords2SearchAdvanced when it is invoked, not now, so that
				// element may be created after this link.
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						return _txtAllWords2SearchAdvanced;
					});
				}
				viewArgumentArray2[(int)(2)] = viewArgument;
				viewArgumentArray1[(int)(3)] = new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString())
				};
				viewArgumentArray1[(int)(4)] = new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				};
				viewArgumentArray1[(int)(5)] = new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				};
				viewArgumentArray1[(int)(6)] = new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				};
				// The argument value is a jQuery expression text passed as a literal, with
				// AvoidCommas set on the literal value. AvoidEncode is set on the argument itself,
				// so the expression text is not encoded.
				viewArgumentArray1[(int)(7)] = new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
			{
						AvoidCommas = true
			}
					,AvoidEncode = true
				};
				// Casts SearchCriteria to its value-node type to read OrderParam. This requires
				// SearchCriteria to be that node type and its Value to be set when the link is
				// built.
				viewArgumentArray1[(int)(8)] = new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(((ValueNodeBase<PublicityAmendmentSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam.ToString())
				};
				viewArgumentArray1[(int)(9)] = new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				};
				// Slots 10 to 14 follow one pattern: a named argument whose value is a form
				// element returned by a delegate. Each is stored through a new alias of the same
				// array.
				MVCViewArgument[] viewArgumentArray3 = viewArgumentArray1;
				MVCViewArgument viewArgument2 = new MVCViewArgument();
				viewArgument2.Name = "companyId";
				MVCViewArgument viewArgument0 = viewArgument2;
				viewArgument0.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument0.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument0.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						// The company is passed twice, as the hidden id field here and as the
						// visible text field in slot 11.
						return _hdnCompanyIdHidden;
					});
				}
				viewArgumentArray3[(int)(10)] = viewArgument0;
				MVCViewArgument[] viewArgumentArray4 = viewArgumentArray3;
				MVCViewArgument viewArgument4 = new MVCViewArgument();
				viewArgument4.Name = "companyIdText";
				MVCViewArgument viewArgument3 = viewArgument4;
				viewArgument3.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument3.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument3.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						return _txtCompanyIdText;
					});
				}
				viewArgumentArray4[(int)(11)] = viewArgument3;
				MVCViewArgument[] viewArgumentArray5 = viewArgumentArray4;
				MVCViewArgument viewArgument6 = new MVCViewArgument();
				viewArgument6.Name = "activationDate";
				MVCViewArgument viewArgument5 = viewArgument6;
				viewArgument5.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument5.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument5.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						// The two date boxes and the state select in slots 12 to 14 are likewise
						// read through delegates, so their fields are read when the arguments are
						// used.
						return _dtmbActivationDate;
					});
				}
				viewArgumentArray5[(int)(12)] = viewArgument5;
				MVCViewArgument[] viewArgumentArray6 = viewArgumentArray5;
				MVCViewArgument viewArgument8 = new MVCViewArgument();
				viewArgument8.Name = "expirationDate";
				MVCViewArgument viewArgument7 = viewArgument8;
				viewArgument7.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument7.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument7.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						return _dtmbExpirationDate;
					});
				}
				viewArgumentArray6[(int)(13)] = viewArgument7;
				MVCViewArgument[] viewArgumentArray7 = viewArgumentArray6;
				MVCViewArgument viewArgument10 = new MVCViewArgument();
				viewArgument10.Name = "state";
				MVCViewArgument viewArgument9 = viewArgument10;
				viewArgument9.Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
				if ((((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument9.Value)).Element == null))
				{
					((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue)(viewArgument9.Value)).Element = new global::System.Func<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(delegate
					{
						return _selState;
					});
				}
				viewArgumentArray7[(int)(14)] = viewArgument9;
				// Only now that all fifteen slots are set does the trigger get its arguments.
				// Building the collection earlier would have left later slots null.
				closeModalDialogTrigger.CallBackArguments = new MVCViewArgumentCollection(viewArgumentArray2);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchIdOnClickOpenModalDialogBoxTriggerViewTrigger);
				// Passes the "FolderEdit.Create" key, which matches the dialog's controller and
				// action, together with the link element.
				GetServiceActionConfiguration(new[] {
				"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		/// <summary>
		/// Lazily builds the grid row under the form table. The row field is assigned before the
		/// cell initializer runs, so the cell's ParentElement reads the new row and not null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{ 
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The Cells collection must exist before the Add below; the cell initializer does
				// not create it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer does nothing if its field is already set, so an existing
				// cell is reused and added to this new row.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		
		/// <summary>
		/// Builds the row's only cell, styled "SingleTD". It takes the row field as its parent, so
		/// when it is called on its own before the row exists, that parent is null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{ 
			if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				// Children are added in order: the result list grid first, then the custom query
				// result grid. Each grid is initialized just before it is added, so its field is
				// set when it goes into the collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
}
