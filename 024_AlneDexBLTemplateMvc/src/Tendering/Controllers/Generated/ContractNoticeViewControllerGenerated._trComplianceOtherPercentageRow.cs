/*
 * Builds, on first request, part of a tree of view elements for a contract notice screen: table
 * rows, table cells, a div and a read-only date box, each tied to this controller and to a parent
 * element. Every Initialize method returns at once if its backing field is already set; otherwise
 * it creates the element, sets its id, CSS class and parent, stores it in the field and then
 * builds and adds its children. A parent field must be assigned before its children are built,
 * because each child reads its parent from that field when it is created. Values and visibility
 * come from the model's current notice and its financial settings.
 */
#region using

using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio;
using Fenlalio.CommonLibrary.Common;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion using

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Parent of the start date field cell and of the third validation cell; it is read, not
		/// built, here, so it must be set before those cells are initialized or their parent stays
		/// null.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherPercentageRow;
		/// <summary>
		/// Attached to the start date box as its associated label when the box is built, so it
		/// needs to exist before then.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceOtherStartDateLabel;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherStartDateFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbComplianceOtherStartDateBox;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherPercentageRowTdCell3;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceOtherValueRow;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherValueRowTdEmptyCell1;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherValueRBCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherValueFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherEndDateLabelCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceOtherEndDateFieldCell;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trComplianceOtherValueRowTdCell3;
		/// <summary>
		/// Creates the start date field cell and its only child, the date box.
		/// </summary>
		public virtual void InitializeComplianceOtherStartDateFieldCellElement()
		{
            if(_tdComplianceOtherStartDateFieldCell == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdComplianceOtherStartDateFieldCell";
                mVCViewTableCell.CssClass = "NoWrapText";
                mVCViewTableCell.ParentElement = this._trComplianceOtherPercentageRow;
                // Stored before the box is initialized so the box finds this cell as its parent
                // instead of null.
                controller._tdComplianceOtherStartDateFieldCell = mVCViewTableCell;
                // The child collection is created here, so a cell built through this method always
                // holds exactly the date box.
                this._tdComplianceOtherStartDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceOtherStartDateBoxElement ();
                this._tdComplianceOtherStartDateFieldCell.ChildElements.Add (this._dtmbComplianceOtherStartDateBox);
            }
		}
		/// <summary>
		/// Creates a date box that shows the compliance other start date and cannot be edited, and
		/// labels the matching model node when that node is enabled.
		/// </summary>
		public virtual void InitializeComplianceOtherStartDateBoxElement()
		{
			if(_dtmbComplianceOtherStartDateBox == null)
			{
				// One wrapper instance is shared by both the help text and the title.
				StringValueWrapper __emptyString = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox mVCViewDateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceOtherStartDateBox");
				mVCViewDateTimeBox.Controller = this;
				mVCViewDateTimeBox.Id = "dtmbComplianceOtherStartDateBox";
				mVCViewDateTimeBox.Name = "dtmbComplianceOtherStartDateBox";
				// The value node is given as a lambda, so it is looked up each time it is read;
				// the Value assignment below takes the node once, at build time.
				mVCViewDateTimeBox.ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate;
				mVCViewDateTimeBox.IsEnabled = false;
				mVCViewDateTimeBox.ParentElement = this._tdComplianceOtherStartDateFieldCell;
				mVCViewDateTimeBox.HelpText = __emptyString;
				mVCViewDateTimeBox.Title = __emptyString;
				mVCViewDateTimeBox.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate;
				// Stored before the lines below, which read the box back through the field.
				controller._dtmbComplianceOtherStartDateBox = mVCViewDateTimeBox;
				this._dtmbComplianceOtherStartDateBox.AssociatedLabel = this._lblComplianceOtherStartDateLabel;
				// The result of ValidateWorkingHours for this box and model path is wrapped once
				// at build time, so later changes to the model do not change it.
				this._dtmbComplianceOtherStartDateBox.ValidateWorkingHours = new BooleanValueWrapper (this.ValidateWorkingHours (this._dtmbComplianceOtherStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceOtherStartDate"));
				// The node identifier is attached only when the notice and its financial settings
				// have values and the date node exists and is enabled; in any other case the
				// node's NodeId is left as it was.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier __nodeIdentifier = new MVCViewElementNodeIdentifier (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate);
					__nodeIdentifier.Name = "dtmbComplianceOtherStartDateBox_txt";
					// The display label and the sentence code are fixed strings given to the
					// identifier for this node.
					__nodeIdentifier.Label = new StringValueWrapper ("Warranty Start Date");
					__nodeIdentifier.SentenceCode = new StringValueWrapper ("BusinessLine.Tendering.ContractNoticeView.lblComplianceOtherStartDateLabel");
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherStartDate.NodeId = __nodeIdentifier;
				}
			}
		}
		/// <summary>
		/// Creates the validation cell at the end of the percentage row; it has no children, and
		/// its parent comes from the row field.
		/// </summary>
		public virtual void InitializeComplianceOtherPercentageRowCell3Element()
		{
            if(_trComplianceOtherPercentageRowTdCell3 == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "trComplianceOtherPercentageRow_tdCell3";
                mVCViewTableCell.CssClass = "Validation";
                mVCViewTableCell.ParentElement = this._trComplianceOtherPercentageRow;
                controller._trComplianceOtherPercentageRowTdCell3 = mVCViewTableCell;
            }
		}
		/// <summary>
		/// Creates the compliance other value row and its six cells, placed under the financial
		/// settings table.
		/// </summary>
		public virtual void InitializeComplianceOtherValueRowElement()
		{
			if(_trComplianceOtherValueRow == null)
			{
				ContractNoticeViewControllerGenerated controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				mVCViewTableRow.Controller = this;
				mVCViewTableRow.Id = "trComplianceOtherValueRow";
				// Visibility is a delegate, evaluated each time it is read: the row shows only
				// when Warranties, Compliance and ComplianceOther are all true and
				// WarrantiesByLotsGroupsStages either has no value or is false. For example, with
				// the first three true and WarrantiesByLotsGroupsStages true the row is hidden;
				// with it unset the row is shown.
				mVCViewTableRow.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == true && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == true && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOther.Value == true && (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true));
				// The table field is read here, so the financial settings table must be built
				// first for the row to have a parent.
				mVCViewTableRow.ParentElement = this._tblFinancialSettingsTable;
				// Stored before the cells are built, because each cell takes this row as its
				// parent.
				controller._trComplianceOtherValueRow = mVCViewTableRow;
				// Cells are added in call order, which fixes their order in the row; if a cell
				// field is already set, its Initialize call does nothing and the existing instance
				// is added.
				this._trComplianceOtherValueRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeComplianceOtherValueRowEmptyCell1Element ();
				this._trComplianceOtherValueRow.Cells.Add (this._trComplianceOtherValueRowTdEmptyCell1);
				this.InitializeComplianceOtherValueRBCellElement ();
				this._trComplianceOtherValueRow.Cells.Add (this._tdComplianceOtherValueRBCell);
				this.InitializeComplianceOtherValueFieldCellElement ();
				this._trComplianceOtherValueRow.Cells.Add (this._tdComplianceOtherValueFieldCell);
				this.InitializeComplianceOtherEndDateLabelCellElement ();
				this._trComplianceOtherValueRow.Cells.Add (this._tdComplianceOtherEndDateLabelCell);
				this.InitializeComplianceOtherEndDateFieldCellElement ();
				this._trComplianceOtherValueRow.Cells.Add (this._tdComplianceOtherEndDateFieldCell);
				this.InitializeComplianceOtherValueRowCell3Element ();
				this._trComplianceOtherValueRow.Cells.Add (this._trComplianceOtherValueRowTdCell3);
			}
		}
		/// <summary>
		/// Creates the first cell of the value row, styled as a label cell and left without
		/// children.
		/// </summary>
		public virtual void InitializeComplianceOtherValueRowEmptyCell1Element()
		{
            if(_trComplianceOtherValueRowTdEmptyCell1 == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "trComplianceOtherValueRow_tdEmptyCell1";
                mVCViewTableCell.CssClass = "Label";
                mVCViewTableCell.ParentElement = this._trComplianceOtherValueRow;
                controller._trComplianceOtherValueRowTdEmptyCell1 = mVCViewTableCell;
            }
		}
		/// <summary>
		/// Creates the cell that holds the value div and adds that div as its only child.
		/// </summary>
		public virtual void InitializeComplianceOtherValueRBCellElement()
		{
            if(_tdComplianceOtherValueRBCell == null)
            {
                ContractNoticeViewControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell mVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                mVCViewTableCell.Controller = this;
                mVCViewTableCell.Id = "tdComplianceOtherValueRBCell";
                mVCViewTableCell.ParentElement = this._trComplianceOtherValueRow;
                // Stored before the div is initialized, so the div can find this cell through the
                // field.
                controller._tdComplianceOtherValueRBCell = mVCViewTableCell;
                this._tdComplianceOtherValueRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div is added right after its Initialize call, so the collection holds
                // whatever instance the field refers to at that point.
                this.InitializeComplianceOtherValueRBCellComplianceOtherValueRBDivElement ();
                this._tdComplianceOtherValueRBCell.ChildElements.Add (this._tdComplianceOtherValueRBCellDivComplianceOtherValueRBDiv);
            }
		}
	}
}
