/*
 * Lazily builds part of the view tree for the email template management page: a "Change paging
 * style" link inside the custom query result grid, and a chain of table rows and cells for the
 * main table's form separator and bottom row. Each initializer creates its backing field only when
 * that field is still null, points it at its parent element, then calls the child's initializer
 * before adding the child to a collection, so children exist before they are added and a repeat
 * call does nothing. The link's click posts an AJAX call to the ChangePagingStyle action with
 * sixteen arguments, mixing model values captured now with form elements looked up later.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections;
using System.Web.UI.WebControls;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
	{
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{	
			// The null guard makes this method run its body only once per controller instance;
			// later calls keep the link and trigger built the first time.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Change paging style");
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailTemplateManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = this._grdCustomQueryResultGrid,
					HelpText = (IValueWrapper<string>) stringValueWrapper,
					Title = (IValueWrapper<string>) stringValueWrapper,
					Text = (IValueWrapper<string>) stringValueWrapper,
					OpenInNewWindow = (IValueWrapper<bool>) new DelegateValueWrapper<bool>(() => false)
				};
				// Runs only when the assigned Text object is a StringFormatValueWrapper; each of
				// its values becomes an entry with an empty viewIndex and its value, or an empty
				// string when the value wrapper has none.
				if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<object> objectList = new List<object>();
					foreach (IValueWrapper<string> stringFormatValue in (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
						objectList.Add(new
						{
							viewIndex = string.Empty,
							value = stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty
						});
					// The list is serialized in a form meant for an HTML attribute and stored as
					// data-sentencevalues on the link; with no values the attribute still gets an
					// empty list.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = (string) JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
				}
				// The click trigger posts through AJAX and blocks the form while the call runs,
				// targeting the ChangePagingStyle action of the EmailTemplateManagement controller
				// in this area.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add((MVCViewElementTrigger) new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EmailTemplateManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection((MVCViewArgument[]) new MVCViewArgument[16]
					{
					  new MVCViewArgument() {
                        // Arguments built from Model values call ToString here, during
                        // initialization, so they hold the values the model had when the link was
                        // first built; because of the null guard, later changes to the model are
                        // not reflected. The orderParam entry casts SearchCriteria.Value to the
                        // generated query parameters type, which throws if the value is of another
                        // type.
                        Name = "perspective",
                        Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                      },
					  new MVCViewArgument() {
                        Name = "initAction",
                        Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.InitAction.ToString())
                      },
					  new MVCViewArgument() {
						Name = "allWords2Search",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  // The lambda defers reading the field until the argument value is
						  // evaluated, so _txtAllWords2SearchAdvanced may still be null when this
						  // link is built.
						  Element = (Func<MVCViewElement>) (() => this._txtAllWords2SearchAdvanced)
						}
					  },
					  new MVCViewArgument() {
                        Name = "pageNumber",
                        Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.PageNumber.ToString())
                      },
					  new MVCViewArgument() {
						Name = "startIndex",
						Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.StartIndex.ToString())
					  },
					  new MVCViewArgument() {
						Name = "endIndex",
						Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.EndIndex.ToString())
					  },
					  new MVCViewArgument() {
						Name = "currentPagingStyle",
						Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
					  },
					  new MVCViewArgument() {
						Name = "displayAdvancedParams",
						Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "$('#trAdvancedSearchParams').is(':visible')")
						{
						  // This argument carries script text rather than a value: the jQuery
						  // visibility check on #trAdvancedSearchParams is evaluated on the page,
						  // and commas and encoding are switched off for it only.
						  AvoidCommas = true
						},
						AvoidEncode = true
					  },
					  new MVCViewArgument() {
						Name = "orderParam",
						Value = (IMVCViewArgumentValue) new StringValueWrapper(((EmailTemplateIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).OrderParam.ToString())
					  },
					  new MVCViewArgument() {
						Name = "searchExecuted",
						Value = (IMVCViewArgumentValue) new StringValueWrapper(this.Model.SearchExecuted.ToString())
					  },
					  new MVCViewArgument() {
						Name = "name",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  // The field arguments from here on use the same deferred lookup as
						  // allWords2Search, each bound to one search form element.
						  Element = (Func<MVCViewElement>) (() => this._txtName)
						}
					  },
					  new MVCViewArgument() {
						Name = "description",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  Element = (Func<MVCViewElement>) (() => this._txtDescription)
						}
					  },
					  new MVCViewArgument() {
						Name = "hTMLCode",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  Element = (Func<MVCViewElement>) (() => this._txtHTMLCode)
						}
					  },
					  new MVCViewArgument() {
						Name = "language",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  Element = (Func<MVCViewElement>) (() => this._txtLanguage)
						}
					  },
					  new MVCViewArgument() {
						Name = "createDate",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  // The two date arguments read the date box elements the same way; no
						  // date is formatted here.
						  Element = (Func<MVCViewElement>) (() => this._dtmbCreateDate)
						}
					  },
					  new MVCViewArgument() {
						Name = "versionDate",
						Value = (IMVCViewArgumentValue) new MVCViewFormElementArgumentValue()
						{
						  Element = (Func<MVCViewElement>) (() => this._dtmbVersionDate)
						}
					  }
					})
				});
				// Called last, after the trigger is attached, with the single key
				// EmailTemplateManagement.ChangePagingStyle and the finished link element.
				this.GetServiceActionConfiguration((IList<string>)new string[1]
				{
				  "EmailTemplateManagement.ChangePagingStyle"
				}, (MVCViewElement) this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

		//TABLE elements initialization

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Same build-once guard as the link; a second call leaves the existing row and its
			// cell untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// Separator row placed under the form table of the main table's middle cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The collection must exist before the Add below, which would otherwise fail on a
				// null Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// Runs before the Add so the cell field is non-null; if the cell was built
				// earlier, the existing instance is added.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}

		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// A single cell styled with the FormSeparator class and no child elements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}

		public virtual void InitializeMainTableRowBottomElement()
		{
			// Entry point for the bottom row; it pulls in the whole row, cell, table and boxes
			// chain below through nested initializer calls.
			if (_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable
				};
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// Child first, then Add, the same order as the separator row.
				InitializeMainTableRowBottomCell1Element();
				this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom
				};
				// Cells hold their contents in ChildElements, while rows hold them in Cells; each
				// collection is created just before its first use.
				this._tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// Inner table with the LinksContainer class, nested inside the bottom cell and
				// holding the boxes row.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = this._tblMainTableTrRowBottomTdCell1
				};
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the boxes row, which in turn builds all five of its cells before this Add
				// runs.
				InitializeMainTableRowBottomCell1FormBoxesElement();
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm
				};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order (options, separator, folders, separator, tools),
				// and that order is the order they appear in the row.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}

		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The options cell takes a fixed 32% of the row width.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initializes the options box before adding it as the cell's only child element.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
	}
}
