/*
 * Builds, on demand, the view-element tree of the bidders/replies list screen: a form holding
 * nested tables, rows, cells and a fieldset, and it returns the fixed names that identify the
 * screen. Each Initialize method creates its element only while its field is still null. It sets
 * the element's Controller, Id and ParentElement, then calls the initializer of its child and adds
 * that child to its own collection. Calling InitializeMainFormElement first builds the whole chain
 * in order and publishes the form through ViewData. The top row's visibility depends on
 * Model.CurrentPerspective and is worked out at read time.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Filters;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BiddersRepliesListControllerGenerated: BusinessLineControllerBase<BiddersRepliesListModel>
	{
		/// <summary>
		/// The ScreenCode string is the release name, area and controller name joined by dots:
		/// "BusinessLine", "Tendering" and "BiddersRepliesList".
		/// </summary>
		public override string ReleaseName { get { return "BusinessLine"; } }
		/// <summary>
		/// Reads the private constant AREA_NAME declared below; a const can be used before its
		/// declaration in the class body.
		/// </summary>
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return "BiddersRepliesList"; } }
		public override string ViewName { get { return "BiddersRepliesList"; } }
		public override string ScreenCode { get { return "BusinessLine.Tendering.BiddersRepliesList"; } }
		/// <summary>
		/// CONTROLLER_NAME and VIEW_NAME hold the same text as the literals returned by
		/// ControllerName and ViewName, so a rename has to change both places to keep them
		/// matching.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "BiddersRepliesList";
		private const string VIEW_NAME = "BiddersRepliesList";
		/// <summary>
		/// Nullable, so the lack of a value is kept apart from every member of the perspective and
		/// init-action enums.
		/// </summary>
		private BiddersRepliesListPerspectiveEnum? _currentPerspective;
		private BiddersRepliesListInitActionEnum? _currentInitAction;
		/// <summary>
		/// Each element field stays null until its Initialize method runs; the long names spell out
		/// the element's position in the tree, and the Id strings follow the same path with
		/// underscores.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderElement;
		protected MVCViewTableRow _tblRenderElementTrRow1;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
		protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
		protected MVCViewFieldSet _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList;
		protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable;
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell1;
		protected MVCViewLabel _lblListVersionGen;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2;
		protected MVCViewSpan _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell2SpnListVersion;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRow1TdCell3;
		protected MVCViewTableRow _trStateRow;
		protected MVCViewTableCell _trStateRowTdCell1;
		protected MVCViewLabel _lblStateGen;
		protected MVCViewTableCell _trStateRowTdCell2;
		protected MVCViewSpan _trStateRowTdCell2SpnState;
		protected MVCViewTableCell _trStateRowTdCell3;
		protected MVCViewTableRow _trPublishDateRow;
		protected MVCViewTableCell _trPublishDateRowTdCell1;
		protected MVCViewLabel _lblPublishingDateGen;
		protected MVCViewTableCell _trPublishDateRowTdCell2;
		protected MVCViewDateTimeBox _dtmbPublishDateGen;
		protected MVCViewTableCell _trPublishDateRowTdCell3;
		protected MVCViewTableRow _trPublishedByUserRow;
		protected MVCViewTableCell _trPublishedByUserRowTdCell1;
		protected MVCViewLabel _lblPublishedByGen;
		protected MVCViewTableCell _trPublishedByUserRowTdCell2;
		protected MVCViewContentZone _trPublishedByUserRowTdCell2CtzUserImage;
		protected MVCViewTableCell _trPublishedByUserRowTdCell3;
		protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGrid;
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTableTrRowGridTdCell1;
		protected MVCViewGrid _grdBiddersRepliesList;
		protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons;
		protected MVCViewButton _btnPublishBiddersList;
		protected MVCViewButton _btnPublishRepliesList;
		/// <summary>
		/// Two parallel groups of values, one prefixed for the bidders list and one for the replies
		/// list, matching the two perspectives that make the top row visible.
		/// </summary>
		private BiddersRepliesListPerspectiveEnum? _givenPerspective;
		private string _biddersListRequestUniqueIdentifier;
		private string _biddersListDisclaimer;
		private string _biddersListSupplierBusinessCardName;
		private bool? _biddersListIsPublic;
		private long? _biddersListPhaseId;
		private string _repliesListRequestUniqueIdentifier;
		private string _repliesListDisclaimer;
		private string _repliesListSupplierBusinessCardName;
		private bool? _repliesListIsPublic;
		private long? _repliesListPhaseId;
		#region Breadcrumb Related
		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes and empty unless something adds to it.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
		/// Returns the same list instance on every call after the first, so codes a caller adds to
		/// it are seen by all later calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}
		#endregion

		/// <summary>
		/// Returns true with no condition for this controller; what that value switches in the base
		/// class is decided there.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		#region Child Elements Initializers
		/// <summary>
		/// Root of the tree: the null guard means only the first call builds the subtree and stores
		/// the form in ViewData under "frmMainForm", and later calls do nothing.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (this._frmMainForm == null)
			{
				// The form field must be assigned before InitializeRenderElementElement runs,
				// because that method reads this._frmMainForm to set its ParentElement.
				this._frmMainForm = new MVCViewForm();
				this._frmMainForm.Controller = this;
				this._frmMainForm.Id = "frmMainForm";
				
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the full subtree below the form before the table is added, so the form
				// receives a table that is already filled.
				InitializeRenderElementElement();
				this._frmMainForm.ChildElements.Add(this._tblRenderElement);
				ViewData["frmMainForm"] = this._frmMainForm;
			}
		}
		/// <summary>
		/// Public and virtual, but if it is called before _frmMainForm exists the table's
		/// ParentElement is set to null, and the null guard then keeps that parent from being set
		/// again later.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			if (this._tblRenderElement == null)
			{
				this._tblRenderElement = new MVCViewTable();
				this._tblRenderElement.Controller = this;
				this._tblRenderElement.Id = "tblRenderElement";
				// The outer table uses the "FormContainer" CSS class, while the inner main table
				// below uses "Form".
				this._tblRenderElement.CssClass = ("FormContainer");
				this._tblRenderElement.ParentElement = this._frmMainForm;
				
				this._tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Element();
				this._tblRenderElement.ChildElements.Add(this._tblRenderElementTrRow1);
			}
		}
		/// <summary>
		/// Same pattern as the other initializers: create the row, link it to _tblRenderElement,
		/// then build and add its single cell.
		/// </summary>
		public virtual void InitializeRenderElementRow1Element()
		{
			if (this._tblRenderElementTrRow1 == null)
			{
				this._tblRenderElementTrRow1 = new MVCViewTableRow();
				this._tblRenderElementTrRow1.Controller = this;
				this._tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
				this._tblRenderElementTrRow1.ParentElement = this._tblRenderElement;
				
				// Table rows keep their children in a Cells collection rather than ChildElements,
				// so cells are added there.
				this._tblRenderElementTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1Element();
				this._tblRenderElementTrRow1.Cells.Add(this._tblRenderElementTrRow1TdCell1);
			}
		}
		public virtual void InitializeRenderElementRow1Cell1Element()
		{
			if (this._tblRenderElementTrRow1TdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell1 = new MVCViewTableCell();
				this._tblRenderElementTrRow1TdCell1.Controller = this;
				this._tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
				this._tblRenderElementTrRow1TdCell1.ParentElement = this._tblRenderElementTrRow1;
				
				this._tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableElement();
				this._tblRenderElementTrRow1TdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTable);
			}
		}
		/// <summary>
		/// Inner main table, nested inside the outer table's only cell; it holds the top row that
		/// carries the visibility rule.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableElement()
		{
			if (this._tblRenderElementTrRow1TdCell1TblMainTable == null)
			{
				this._tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable();
				this._tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
				this._tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
				this._tblRenderElementTrRow1TdCell1TblMainTable.CssClass = ("Form");
				this._tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = this._tblRenderElementTrRow1TdCell1;
				
				this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRenderElementRow1Cell1MainTableTopRowElement();
				this._tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
			}
		}
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
		{
			if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null)
			{
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow";
				// The delegate runs each time IsVisible is read, not when the row is built, so
				// later changes to Model.CurrentPerspective take effect. object.Equals returns
				// true for BiddersList or RepliesList and false for null or any other value, which
				// hides the row. For example, RepliesList gives false || true, so the row is
				// shown.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.IsVisible = new DelegateValueWrapper<bool?>(delegate()
				{ return object.Equals(Model.CurrentPerspective, BiddersRepliesListPerspectiveEnum.BiddersList)
						|| object.Equals(Model.CurrentPerspective, BiddersRepliesListPerspectiveEnum.RepliesList); } );
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable;
				
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
				InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
			}
		}
		/// <summary>
		/// The single cell of the top row; it holds both the list fieldset and the button
		/// container.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
		{
			if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
			{
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
				
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of the two Add calls sets the order of the children: the fieldset
				// comes first and the buttons div second.
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList);
				// Builds the div that the fields _btnPublishBiddersList and _btnPublishRepliesList
				// belong to, then adds it after the fieldset.
				InitializeRenderElementRow1Cell1MainTableTopRowCell1ButtonsElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1DivButtons);
			}
		}
		/// <summary>
		/// The fieldset that frames the current list. Its texts come from perspective placeholder
		/// helpers and not from fixed strings.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListElement()
		{
			if (this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList == null)
			{
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList = new MVCViewFieldSet();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.Controller = this;
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1_fdsCurrentList";
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
				// HelpText, Title and Legend are all looked up with the same key "FieldsetTitle";
				// only the Legend call also receives the fieldset element itself.
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.HelpText = InitializePerspectivePlaceholderHelpText("FieldsetTitle");
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.Title = InitializePerspectivePlaceholderToolTip("FieldsetTitle");
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.Legend = InitializePerspectivePlaceholderValue("FieldsetTitle", this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList);
				
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the header table, which, going by the field names, holds the list
				// version, state, publish date, publisher and grid rows, and adds it as the
				// fieldset's only child.
				InitializeRenderElementRow1Cell1MainTableTopRowCell1CurrentListHeaderTableElement();
				this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentList.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1FdsCurrentListTblHeaderTable);
			}
		}
		#endregion
	}
}
