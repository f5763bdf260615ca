/*
 * Lazily builds part of the view-element tree for an amendment form: a date box bound to the
 * amendment's due date for renewing the contract, a validation cell, and a fieldset whose table
 * holds one row of label, field and third cells. Each initializer returns at once if its backing
 * field is already set. Otherwise it creates the element, sets its Controller, Id and
 * ParentElement, and registers it through AddViewElementInstance under a fixed key. Parent
 * initializers call their child initializers and add the resulting fields to ChildElements or
 * Cells, so building the fieldset builds its whole subtree top-down. A ParentElement is read from
 * a field when it is assigned, so the parent must be built first for the link to be non-null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonBusiness;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.ReferenceData.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Partial class for the View ChangeRequestScheduleForAmendmentSupport.cshtml
	/// </summary>

	public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Initializes the <see cref="_dtmbDueDateRenewingContractDateBox"/>
		/// </summary>
		public virtual void InitializeDueDateRenewingContractDateBoxElement()
		{
			// The null guard makes repeated calls no-ops, so the element is created and registered
			// with AddViewElementInstance only once per controller instance.
			if (_dtmbDueDateRenewingContractDateBox == null) //not initialized
			{
				// One empty wrapper instance is shared by HelpText and Title, so both resolve to
				// the same empty text.
				StringValueWrapper tmpHelpText = new StringValueWrapper("");
				//_dtmbDueDateRenewingContractDateBox
				_dtmbDueDateRenewingContractDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.dtmbDueDateRenewingContractDateBox");
				_dtmbDueDateRenewingContractDateBox.Controller = this;
				_dtmbDueDateRenewingContractDateBox.Id = "dtmbDueDateRenewingContractDateBox";
				_dtmbDueDateRenewingContractDateBox.Name = "dtmbDueDateRenewingContractDateBox";
				_dtmbDueDateRenewingContractDateBox.ParentElement = _trDueDateRenewingContractTdCell2;
				// ValueNode is a delegate that reads Model each time it is invoked, unlike Value
				// below, which captures the node once at initialization.
				_dtmbDueDateRenewingContractDateBox.ValueNode = () => { return Model.CurrentAmendment.Value.DueDateRenewingContract; };
				_dtmbDueDateRenewingContractDateBox.HelpText = tmpHelpText;
				_dtmbDueDateRenewingContractDateBox.Title = tmpHelpText;
				_dtmbDueDateRenewingContractDateBox.Value = Model.CurrentAmendment.Value.DueDateRenewingContract;
				// ValidateWorkingHours is evaluated once here with the box and the model path key,
				// and its result is frozen into a BooleanValueWrapper; later model changes do not
				// recompute it.
				_dtmbDueDateRenewingContractDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDueDateRenewingContractDateBox, "Model_CurrentAmendment_DueDateRenewingContract"));
				// A NodeId is attached only when an amendment exists, its due-date node is
				// non-null and the node is enabled; otherwise the node keeps whatever NodeId it
				// already had.
				if ((Model.CurrentAmendment.HasValue) && (Model.CurrentAmendment.Value.DueDateRenewingContract != null) && (Model.CurrentAmendment.Value.DueDateRenewingContract.IsEnabled))
				{
					MVCViewElementNodeIdentifier tmpDueDateRenewingContractNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.DueDateRenewingContract); //creates a view element identifier with the node id
					// The "_txt" suffix names the identifier after the date box's text input
					// rather than the box id itself.
					tmpDueDateRenewingContractNodeIdentifier.Name = "dtmbDueDateRenewingContractDateBox_txt";
					Model.CurrentAmendment.Value.DueDateRenewingContract.NodeId = tmpDueDateRenewingContractNodeIdentifier;
				}
				// The key drops the "dtmb" prefix, so lookups by key must use
				// "DueDateRenewingContractDateBox", not the element Id.
				AddViewElementInstance("DueDateRenewingContractDateBox", _dtmbDueDateRenewingContractDateBox);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_trDueDateRenewingContractTdCell3"/>
		/// </summary>
		public virtual void InitializeDueDateRenewingContractCell3Element()
		{
			if (_trDueDateRenewingContractTdCell3 == null) //not initialized
			{
				//_trDueDateRenewingContractTdCell3
				_trDueDateRenewingContractTdCell3 = new MVCViewTableCell(null);
				_trDueDateRenewingContractTdCell3.Controller = this;
				_trDueDateRenewingContractTdCell3.Id = "trDueDateRenewingContract_tdCell3";
				_trDueDateRenewingContractTdCell3.CssClass = "Validation";
				// It attaches to _trDueDateRenewingContract, which must already be built for this
				// parent link to be non-null.
				_trDueDateRenewingContractTdCell3.ParentElement = _trDueDateRenewingContract;
				AddViewElementInstance("DueDateRenewingContractCell3", _trDueDateRenewingContractTdCell3);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_fdsAmendmentMipyme"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeElement()
		{
			if (_fdsAmendmentMipyme == null) //not initialized
			{
				// The legend is a fixed literal, while the SentenceCode set below is the
				// fieldset's sentence key.
				StringValueWrapper tmpLegend = new StringValueWrapper("Other General Information");
				//_fdsAmendmentMipyme
				_fdsAmendmentMipyme = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.fdsAmendmentMipyme");
				_fdsAmendmentMipyme.Controller = this;
				_fdsAmendmentMipyme.Id = "fdsAmendmentMipyme";
				// The visibility delegate is re-evaluated on every read. It yields
				// LimitRepliesToSmallCompanies.IsVisible only when that wrapper has a value, its
				// inner nullable has a value and IsScheduleAmendment is false. For example, an
				// inner value of true with IsScheduleAmendment false and IsVisible true shows the
				// fieldset, while IsScheduleAmendment true hides it.
				_fdsAmendmentMipyme.IsVisible = new DelegateValueWrapper<bool?>(() => { return ((Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.HasValue && ((Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value.HasValue && !Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)))) ? Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.IsVisible : false; });
				_fdsAmendmentMipyme.ParentElement = _frmMainForm;
				_fdsAmendmentMipyme.SentenceCode = "BusinessLine.Tendering.ChangeRequestScheduleForAmendment.fdsAmendmentMipyme";
				_fdsAmendmentMipyme.Legend = tmpLegend;
				//InitializeAmendmentMipymeChildElements
				_fdsAmendmentMipyme.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmendmentMipymeAmendmentMipymeTableElement();
				// If the table field was already initialized elsewhere, its existing instance is
				// added here, because the child initializer would have returned early.
				_fdsAmendmentMipyme.ChildElements.Add(_fdsAmendmentMipymeTblAmendmentMipymeTable);
				AddViewElementInstance("AmendmentMipyme", _fdsAmendmentMipyme);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_fdsAmendmentMipymeTblAmendmentMipymeTable"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeAmendmentMipymeTableElement()
		{
			if (_fdsAmendmentMipymeTblAmendmentMipymeTable == null) //not initialized
			{
				//_fdsAmendmentMipymeTblAmendmentMipymeTable
				_fdsAmendmentMipymeTblAmendmentMipymeTable = new MVCViewTable(null);
				_fdsAmendmentMipymeTblAmendmentMipymeTable.Controller = this;
				_fdsAmendmentMipymeTblAmendmentMipymeTable.Id = "fdsAmendmentMipyme_tblAmendmentMipymeTable";
				_fdsAmendmentMipymeTblAmendmentMipymeTable.CssClass = "Form";
				_fdsAmendmentMipymeTblAmendmentMipymeTable.ParentElement = _fdsAmendmentMipyme;
				//InitializeAmendmentMipymeTableChildElements
				_fdsAmendmentMipymeTblAmendmentMipymeTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmendmentMipymeTableRowElement();
				_fdsAmendmentMipymeTblAmendmentMipymeTable.ChildElements.Add(_trAmendmentMipymeTableRow);
				AddViewElementInstance("AmendmentMipymeAmendmentMipymeTable", _fdsAmendmentMipymeTblAmendmentMipymeTable);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_trAmendmentMipymeTableRow"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeTableRowElement()
		{
			if (_trAmendmentMipymeTableRow == null) //not initialized
			{
				//_trAmendmentMipymeTableRow
				_trAmendmentMipymeTableRow = new MVCViewTableRow(null);
				_trAmendmentMipymeTableRow.Controller = this;
				_trAmendmentMipymeTableRow.Id = "trAmendmentMipymeTableRow";
				_trAmendmentMipymeTableRow.ParentElement = _fdsAmendmentMipymeTblAmendmentMipymeTable;
				// Cells are added in the order cell 1, cell 2, cell 3, and each is built just
				// before it is added, so each cell sees the row as its parent.
				_trAmendmentMipymeTableRow.Cells = new MVCViewTableCellCollection();
				InitializeAmendmentMipymeTableRowCell1Element();
				_trAmendmentMipymeTableRow.Cells.Add(_trAmendmentMipymeTableRowTdCell1);
				InitializeAmendmentMipymeTableRowCell2Element();
				_trAmendmentMipymeTableRow.Cells.Add(_trAmendmentMipymeTableRowTdCell2);
				InitializeAmendmentMipymeTableRowCell3Element();
				_trAmendmentMipymeTableRow.Cells.Add(_trAmendmentMipymeTableRowTdCell3);
				AddViewElementInstance("AmendmentMipymeTableRow", _trAmendmentMipymeTableRow);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_trAmendmentMipymeTableRowTdCell1"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeTableRowCell1Element()
		{
			if (_trAmendmentMipymeTableRowTdCell1 == null) //not initialized
			{
				//_trAmendmentMipymeTableRowTdCell1
				_trAmendmentMipymeTableRowTdCell1 = new MVCViewTableCell(null);
				_trAmendmentMipymeTableRowTdCell1.Controller = this;
				_trAmendmentMipymeTableRowTdCell1.Id = "trAmendmentMipymeTableRow_tdCell1";
				// The "Label" class marks this first cell as the caption column; cell 2 uses
				// "Field".
				_trAmendmentMipymeTableRowTdCell1.CssClass = "Label";
				_trAmendmentMipymeTableRowTdCell1.ParentElement = _trAmendmentMipymeTableRow;
				//InitializeAmendmentMipymeTableRowTdCell1ChildElements
				_trAmendmentMipymeTableRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAmendmentMipymeTableRowLabelElement();
				_trAmendmentMipymeTableRowTdCell1.ChildElements.Add(_lblAmendmentMipymeTableRowLabel);
				AddViewElementInstance("AmendmentMipymeTableRowCell1", _trAmendmentMipymeTableRowTdCell1);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_lblAmendmentMipymeTableRowLabel"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeTableRowLabelElement()
		{
			if (_lblAmendmentMipymeTableRowLabel == null) //not initialized
			{
				// A single wrapper supplies HelpText, Title and Text, so all three show the same
				// question.
				StringValueWrapper tmpHelpText = new StringValueWrapper("Procedure limited to SME'S?");
				//_lblAmendmentMipymeTableRowLabel
				_lblAmendmentMipymeTableRowLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblAmendmentMipymeTableRowLabel");
				_lblAmendmentMipymeTableRowLabel.Controller = this;
				_lblAmendmentMipymeTableRowLabel.Id = "lblAmendmentMipymeTableRowLabel";
				_lblAmendmentMipymeTableRowLabel.ParentElement = _trAmendmentMipymeTableRowTdCell1;
				_lblAmendmentMipymeTableRowLabel.HelpText = tmpHelpText;
				_lblAmendmentMipymeTableRowLabel.Title = tmpHelpText;
				_lblAmendmentMipymeTableRowLabel.Text = tmpHelpText;
				// This links the label to the radio button group by id, and that id must match the
				// Id the radio button initializer assigns.
				_lblAmendmentMipymeTableRowLabel.AssociatedElementId = "rdbgAmendmentMipymeTableRowRadioButton";
				// The attribute is emitted only when Text is a format wrapper. Each format value
				// becomes an entry with an empty Key and its value, or an empty string when it has
				// none. For example, values "A" and an unset value serialize as
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (_lblAmendmentMipymeTableRowLabel.Text is StringFormatValueWrapper)
				{
					List<Object> tmpValues = new List<object>();
					StringFormatValueWrapper tmpVW = _lblAmendmentMipymeTableRowLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> formatValue in tmpVW.Values)
						tmpValues.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
					// The list is serialized through JsonHelper's HTML-attribute serializer into
					// data-sentencevalues, overwriting any earlier value under that key.
					_lblAmendmentMipymeTableRowLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(tmpValues);
				}
				AddViewElementInstance("AmendmentMipymeTableRowLabel", _lblAmendmentMipymeTableRowLabel);
			}
		}
		/// <summary>
		/// Initializes the <see cref="_trAmendmentMipymeTableRowTdCell2"/>
		/// </summary>
		public virtual void InitializeAmendmentMipymeTableRowCell2Element()
		{
			if (_trAmendmentMipymeTableRowTdCell2 == null) //not initialized
			{
				//_trAmendmentMipymeTableRowTdCell2
				_trAmendmentMipymeTableRowTdCell2 = new MVCViewTableCell(null);
				_trAmendmentMipymeTableRowTdCell2.Controller = this;
				_trAmendmentMipymeTableRowTdCell2.Id = "trAmendmentMipymeTableRow_tdCell2";
				// The "Field" class marks this as the input column, which holds the radio button
				// group.
				_trAmendmentMipymeTableRowTdCell2.CssClass = "Field";
				_trAmendmentMipymeTableRowTdCell2.ParentElement = _trAmendmentMipymeTableRow;
				//InitializeAmendmentMipymeTableRowTdCell2ChildElements
				_trAmendmentMipymeTableRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio button is built after this cell is assigned, so its parent link can
				// point at this cell.
				InitializeAmendmentMipymeTableRowRadioButtonElement();
				_trAmendmentMipymeTableRowTdCell2.ChildElements.Add(_rdbgAmendmentMipymeTableRowRadioButton);
				AddViewElementInstance("AmendmentMipymeTableRowCell2", _trAmendmentMipymeTableRowTdCell2);
			}
		}
	}
}
