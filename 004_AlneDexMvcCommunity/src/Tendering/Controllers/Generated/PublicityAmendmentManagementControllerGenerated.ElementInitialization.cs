/*
 * Builds, on demand, the view elements for part of a page: a link inside a result grid that
 * changes the paging style, a separator row of a form table, and the bottom row of the main table
 * with a links container of box cells. Each Initialize method checks its backing field for null,
 * creates the element with its Controller, Id and ParentElement, then calls its children's
 * initializers and adds those fields to its Cells or ChildElements, so calling a parent builds its
 * whole subtree. A child's ParentElement reads the parent field when the child is built, so
 * parents must be assigned before their children are. Once a field is set, further calls leave it
 * unchanged.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common.Authentication.Roles;
	using Fenlalio.CommonLibrary.Common.Ordering;
	using Fenlalio.CommonLibrary.Common.Paging;
	using Fenlalio.CommonLibrary.Common.WCF;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts.Cultures;
	using Fenlalio.CommonLibrary.Services.Contracts.AppInstances;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using Fenlalio.CommonLibrary.Services.Contracts.Users;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using AlneDex.CommonBusiness.Services.Contracts.Documents;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts;

	/// <summary>
	/// PublicityAmendmentManagement Controller Generated
	/// View Model : PublicityAmendmentManagementModel
	/// Controller : PublicityAmendmentManagementController
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
        #region Element Initialization


        /// <summary>
        /// Custom Method Initialize Element : _grdCustomQueryResultGridLnkLinkChangePagingStyle
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{//Element Initialized.
			// The null guard builds the link once, so the model values copied into its trigger
			// arguments below are those present at the first call.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				{
					// A single wrapper serves as help text, title and visible text, so all three
					// show the same string.
					var tmpAttrValue = new StringValueWrapper("Change paging style");
					// ParentElement reads the grid field now; if the grid has not been initialized
					// yet, the link keeps a null parent even after the grid is built.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
					{
						Controller = this,
						Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
						IsVisible = new DelegateValueWrapper<bool?>(() => true),
						ParentElement = this._grdCustomQueryResultGrid,
						HelpText = tmpAttrValue,
						Title = tmpAttrValue,
						Text = tmpAttrValue,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
					};
					// Only a StringFormatValueWrapper text has its format values passed to the
					// page as an attribute; any other text type skips this block.
					if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
					{
						// One entry per format value, kept in the order the values are enumerated.
						var sentencesData = new List<object>();
						var sentence = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
						// Each value gives one entry, so the attribute list is as long as Values.
						foreach (var item in sentence.Values)
						{
							// Name is always empty, and a value without HasValue becomes an empty
							// string. For example, values "a" and an empty one give [{name:"",
							// value:"a"}, {name:"", value:""}].
							sentencesData.Add(new {
								name = string.Empty,
								value = item.HasValue ? item.Value : string.Empty
								});
						}
						// The list is serialized with SerializeToHtmlAttribute and stored under
						// data-sentencevalues, replacing any earlier value for that key.
						this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = sentencesData.SerializeToHtmlAttribute();
					}
					// Clicking posts by AJAX to ChangePagingStyle in this area while blocking the
					// form. Model values such as perspective, page number, start and end index,
					// paging style, order parameter and search flag are turned into strings now.
					// The search text, company fields, dates and state are lambdas that read the
					// form fields only when called, so they can refer to elements built later.
					// displayAdvancedParams is a literal, unencoded script expression that reports
					// whether the advanced-search row is visible. SearchCriteria must have a value
					// here, because its Value is read directly.
					this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "PublicityAmendmentManagement",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument() { Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())},new MVCViewArgument() { Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, }},new MVCViewArgument() { Name = "pageNumber",Value = new StringValueWrapper(this.Model.PageNumber.ToString())},new MVCViewArgument() { Name = "startIndex",Value = new StringValueWrapper(this.Model.StartIndex.ToString())},new MVCViewArgument() { Name = "endIndex",Value = new StringValueWrapper(this.Model.EndIndex.ToString())},new MVCViewArgument() { Name = "currentPagingStyle",Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},new MVCViewArgument() { Name = "displayAdvancedParams",AvoidEncode = true,Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas=true}},new MVCViewArgument() { Name = "orderParam",Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument() { Name = "searchExecuted",Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},new MVCViewArgument() { Name = "companyId",Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnCompanyIdHidden, }},new MVCViewArgument() { Name = "companyIdText",Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyIdText, }},new MVCViewArgument() { Name = "activationDate",Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbActivationDate, }},new MVCViewArgument() { Name = "expirationDate",Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbExpirationDate, }},new MVCViewArgument() { Name = "state",Value = new MVCViewFormElementArgumentValue() { Element = () => _selState, }} },
					});
					// Runs after the click trigger is attached, passing the link together with its
					// single service action key.
					GetServiceActionConfiguration(new List<string> { "PublicityAmendmentManagement.ChangePagingStyle" }, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
				}
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The row starts with an empty Cells collection that the next two lines fill.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// The cell must be created before it is added; otherwise the Add below would
				// receive a null field.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				// The cell's ParentElement already points at this row, because the row field was
				// assigned first.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowBottom
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowBottom == null)
			{
				// The bottom row hangs under the main table and holds one cell.
				_tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Creates the cell, whose ParentElement reads the row field assigned just above.
				InitializeMainTableRowBottomCell1Element();
				// Adds the cell built by the previous call; reversing these two lines would add
				// null.
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowBottomTdCell1
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowBottomTdCell1 == null)
			{
				// Unlike the row, the cell holds its content in ChildElements rather than Cells.
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the links table, which in turn builds its row and box cells.
				InitializeMainTableRowBottomCell1FormElement();
				// Attaches the finished table as the cell's only child.
				this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowBottomTdCell1TblForm
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The nested table takes the LinksContainer class and gets its single row through
				// ChildElements.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = this._tblMainTableTrRowBottomTdCell1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the boxes row and everything beneath it before it is attached.
				InitializeMainTableRowBottomCell1FormBoxesElement();
				// The row is added as a child element of the table rather than through a Cells
				// collection.
				this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// The row receives five cells, added in the order of the calls below.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm,
					Cells = new MVCViewTableCellCollection()
				};
				// Each initializer is paired with the Add that follows it, and this order fixes
				// the cells' left-to-right order: options, separator, folders, separator, tools.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				// The first separator cell goes between the options and folders cells.
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				// The folders cell is the third of the five cells.
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				// The second separator cell sits between the folders and tools cells.
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				// The tools cell is added last and becomes the rightmost cell.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		/// <summary>
		/// Initialize Element : _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			//Element Initialized.
			if(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
			{
				// The options cell is 32 percent wide and holds the options box as a child
				// element.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
					Width = new Unit("32%"),
					ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The box is built here, so its ParentElement reads the cell field assigned just
				// above.
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				// Adds the box built by the previous call as the cell's child element.
				this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}
        #endregion
    }
}
