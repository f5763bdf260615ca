/*
 * Builds, on demand, part of this management screen's tree of view elements: the grid link that
 * changes the paging style, a separator row inside the middle form, and the bottom row of the main
 * table down to its row of boxes. Each Initialize method creates its element only while its field
 * is still null, and sets Controller, Id and ParentElement on it. Container methods then call the
 * initializer of each child and add the child's field to their Cells or ChildElements collection.
 * A child reads its parent from the parent's field when the child is created, so a container
 * assigns its own field before it calls any child initializer. The link's click trigger posts the
 * current model state and the search form fields to the ChangePagingStyle action.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renders;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.EntitiesBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Class that represents the controller for the GUI
	/// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementModel>
	{
		#region grdCustomQueryResultGrid_lnkLinkChangePagingStyle

		/// <summary>
		/// This methods initializes the _grdCustomQueryResultGridLnkLinkChangePagingStyle
		/// (lnkLinkChangePagingStyle) element. The conditions presented in the code are only
		/// an initial configuration, since this element is already initialized with its
		/// metadata.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null check makes repeated calls harmless: the existing link is kept, and its
			// OnClick trigger and service configuration are not added a second time.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				IValueWrapper<String> lwVwLnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
				// ParentElement takes whatever _grdCustomQueryResultGrid holds at this moment, so
				// the grid should be initialized first or the link gets a null parent; the
				// IsVisible and OpenInNewWindow delegates return the constants true and false when
				// evaluated.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"){ Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<Boolean?>(delegate () { return true;}), ParentElement = _grdCustomQueryResultGrid, HelpText = lwVwLnkLinkChangePagingStyleText, Title = lwVwLnkLinkChangePagingStyleText, Text = lwVwLnkLinkChangePagingStyleText, OpenInNewWindow = new DelegateValueWrapper<Boolean>(delegate () { return false;})};
				// This branch runs only when the runtime type of the Text wrapper assigned just
				// above is StringFormatValueWrapper.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					List<Object> lcSentenceValues = new List<Object>();
					StringFormatValueWrapper t = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty TextBefore and a TextAfter
					// taken from the value, or empty when HasValue is false; values "a" and an
					// unset one give [{TextBefore:"",TextAfter:"a"},{TextBefore:"",TextAfter:""}].
					foreach (IValueWrapper<String> lwSentenceValue in t.Values)
						lcSentenceValues.Add(new { TextBefore = string.Empty, TextAfter = lwSentenceValue.HasValue ? lwSentenceValue.Value : string.Empty });
					// The list is serialized for an HTML attribute and stored under
					// data-sentencevalues on the link.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lcSentenceValues);
				}
				// The trigger posts through Ajax and blocks the form while the call runs.
				// StringValueWrapper arguments call ToString on Model values now, so they send the
				// model state as it was when the link was built. Form element arguments use
				// delegates that return the field when evaluated, so those fields may be assigned
				// later. displayAdvancedParams is a literal jQuery expression that the browser
				// evaluates, with encoding and commas suppressed. Model.SearchCriteria.Value is
				// read right away, so it must be available when this method runs.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ProcedureTypeValidationCatalogManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
					new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
					new MVCViewArgument{ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _txtAllWords2SearchAdvanced; }}},
					new MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
					new MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
					new MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
					new MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
					new MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
					new MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
					new MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
					new MVCViewArgument{ Name = "name", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _txtName; }}},
					new MVCViewArgument{ Name = "state", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _selState; }}},
					new MVCViewArgument{ Name = "catalogVersion", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _txtCatalogVersion; }}},
					new MVCViewArgument{ Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _dtmbCreateDateFrom; }}},
					new MVCViewArgument{ Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = delegate () { return _dtmbCreateDateTo; }}}
				}) });
				// This runs after the trigger is attached, so the link passed in already carries
				// it; the list holds the single key
				// ProcedureTypeValidationCatalogManagement.ChangePagingStyle.
				GetServiceActionConfiguration(new List<String>(new String[] { "ProcedureTypeValidationCatalogManagement.ChangePagingStyle" }), _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		#endregion

		#region tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
		/// (tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2) element. The conditions
		/// presented in the code are only an initial configuration, since this element is
		/// already initialized with its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// When the row already exists, nothing is rebuilt and no cell is added again.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The parent is the middle form table as it stands now; the row is built with a
				// null constructor argument, as every element here except the link is.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				// The collection must exist before the Add below, and the row field must be set
				// before the child initializer, because the cell reads this field as its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				// The cell is added after its initializer returns; if the cell field was already
				// set by an earlier call, the initializer does nothing and that existing cell is
				// added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		#endregion

		#region tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1
		/// (tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1) element. The
		/// conditions presented in the code are only an initial configuration, since this
		/// element is already initialized with its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// A leaf cell with the FormSeparator CSS class and no children; its parent is the
				// separator row, so that row must already be assigned.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
			}
		}
		#endregion

		#region tblMainTable_trRowBottom

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowBottom (tblMainTable_trRowBottom)
		/// element. The conditions presented in the code are only an initial configuration,
		/// since this element is already initialized with its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Guards the whole bottom branch, so the subtree below is built only once per
			// controller instance.
			if (_tblMainTableTrRowBottom == null)
			{
				// The parent is _tblMainTable, which is read here, so the main table should be
				// created before this row.
				_tblMainTableTrRowBottom = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable};
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// Row, then its single cell: the row field is set first so the cell can point back
				// to it.
				this.InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		#endregion

		#region tblMainTable_trRowBottom_tdCell1

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowBottomTdCell1
		/// (tblMainTable_trRowBottom_tdCell1) element. The conditions presented in the code
		/// are only an initial configuration, since this element is already initialized with
		/// its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				// The cell is a container for elements rather than text, so ChildElements is
				// created before the nested form table is added.
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom};
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormElement();
				// The form table is added only after its initializer has assigned the field;
				// otherwise a null entry would be added.
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		#endregion

		#region tblMainTable_trRowBottom_tdCell1_tblForm

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowBottomTdCell1TblForm
		/// (tblMainTable_trRowBottom_tdCell1_tblForm) element. The conditions presented in the
		/// code are only an initial configuration, since this element is already initialized
		/// with its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			// A second call leaves the LinksContainer table and its children as they are.
			if (_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The LinksContainer CSS class marks the table that holds the link boxes; its
				// parent is the bottom cell, read at creation.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable(null){ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm", CssClass = "LinksContainer", ParentElement = _tblMainTableTrRowBottomTdCell1};
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				// The table holds a single row, the boxes row, added once it has been built.
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		#endregion

		#region tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes

		/// <summary>
		/// This methods initializes the _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
		/// (tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes) element. The conditions
		/// presented in the code are only an initial configuration, since this element is
		/// already initialized with its metadata.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				// The boxes row takes the LinksContainer table as parent and holds five cells.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow(null){ Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes", ParentElement = _tblMainTableTrRowBottomTdCell1TblForm};
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				// Each Add follows its own initializer, so cells are appended in the order
				// options, separator 1, folders, separator 2, tools; moving a pair changes the
				// rendered cell order.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				// The folders cell sits between the two separator cells and is the third of the
				// five cells.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				// The tools cell is added last and closes the row.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
		#endregion
	}
}
