/*
 * Builds part of a view element tree for a financial-settings form: the cell and disabled date box
 * for the compliance goods start date, a validation cell, and a row whose visibility follows model
 * flags. Each Initialize method creates its element only when the backing field is still null, so
 * repeated calls reuse the first instance. Each method sets Controller, Id and ParentElement from
 * fields that an earlier initializer must already have filled. Container methods assign their own
 * field first, then call child initializers and add the resulting fields in a fixed order.
 */
using System;


using System.Web;




using System.Security.Cryptography;

using System.Xml.Xsl;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;

using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MenuModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewOperations;


using Fenlalio.CommonLibrary.Collections;

using AlneDex.Mvc.Community.Tendering.Models;
using MODELGEN = AlneDex.Mvc.Community.Tendering.Models.Generated;
using MODELCUS = AlneDex.Mvc.Community.Tendering.Models;


using MODEL = AlneDex.Mvc.Community.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using BL = AlneDex.BLTemplate.Mvc.Tendering;

using AlneDex.Mvc.Community.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	// Start-Class

	/// <summary>Business Line ContractNoticeView Controller Base Class</summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<BL.Models.ContractNoticeViewModel>
	{

/// <summary>
/// Creates the start-date field cell under the percentage row, with text wrapping turned off, and
/// gives it the date box as its only child.
/// </summary>
public virtual void InitializeComplianceGoodsStartDateFieldCellElement()
{
    if(_tdComplianceGoodsStartDateFieldCell == null)
	{
          _tdComplianceGoodsStartDateFieldCell
     = new MVCViewTableCell
    (
        null
    )
    {
		Controller = this
        ,
		Id = "tdComplianceGoodsStartDateFieldCell",
		CssClass = "NoWrapText",
		ParentElement = this._trComplianceGoodsPercentageRow};

     
     this._tdComplianceGoodsStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The cell field is assigned before this call, so the box's ParentElement refers to this
        // cell rather than null.
        this.InitializeComplianceGoodsStartDateBoxElement();
         
          // If the box already existed, the initializer above does nothing and the existing
          // instance is added here.
          this._tdComplianceGoodsStartDateFieldCell.ChildElements.Add(this._dtmbComplianceGoodsStartDateBox);

	}	
}

/// <summary>
/// Creates a disabled date box bound to the model's ComplianceGoodsStartDate. HelpText and Title
/// share one wrapper object. It may also attach a node identifier to the model node.
/// </summary>
public virtual void InitializeComplianceGoodsStartDateBoxElement()
{
    if(_dtmbComplianceGoodsStartDateBox == null)
	{
		StringValueWrapper helpTextValue = new StringValueWrapper("");

          _dtmbComplianceGoodsStartDateBox = new MVCViewDateTimeBox
    (
        "BusinessLine.Tendering.ContractNoticeView.dtmbComplianceGoodsStartDateBox"
    )
    {
		Controller = this,
		Id = (string)("dtmbComplianceGoodsStartDateBox"),
		Name = (string)("dtmbComplianceGoodsStartDateBox"),
		ValueNode = (Func<INode>)(
			delegate ()
			{
				  // The delegate walks the model path again on each call, so ValueNode follows
				  // later changes to CurrentNotice, whereas Value below reads the node once, at
				  // construction.
				  return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate;
			}
		),
		IsEnabled = (bool)(false),
		ParentElement = this._tdComplianceGoodsStartDateFieldCell,
		HelpText = (IValueWrapper<string>)(helpTextValue),
		Title = (IValueWrapper<string>)(helpTextValue),
		Value = (IValueWrapper<DateTime?>)(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate),};
        // Takes whatever the label field holds at this moment, so the label should be initialized
        // before the box.
        this._dtmbComplianceGoodsStartDateBox.AssociatedLabel = this._lblComplianceGoodsStartDateLabel;
          // The working-hours flag is computed once here and stored in a fixed wrapper. It is
          // keyed by the model path written with underscores.
          this._dtmbComplianceGoodsStartDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbComplianceGoodsStartDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceGoodsStartDate"));

		// The identifier is attached only when CurrentNotice and FinancialSettings have values,
		// the node exists and it is enabled. Otherwise the node's NodeId is left as it was.
		if (((this.Model.CurrentNotice).HasValue) && ((this.Model.CurrentNotice.Value.FinancialSettings).HasValue) && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate) != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsEnabled))
		{
			MVCViewElementNodeIdentifier dtmbComplianceGoodsStartDateBoxNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate);
			// The name carries a "_txt" suffix, and the sentence code below is the label's code,
			// not the box's own code.
			dtmbComplianceGoodsStartDateBoxNodeIdentifier.Name = "dtmbComplianceGoodsStartDateBox_txt";
			dtmbComplianceGoodsStartDateBoxNodeIdentifier.Label = new StringValueWrapper("Warranty Start Date");
			dtmbComplianceGoodsStartDateBoxNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceGoodsStartDateLabel");
			this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsStartDate.NodeId = dtmbComplianceGoodsStartDateBoxNodeIdentifier;
		}
	}
}

/// <summary>
/// Creates the third cell of the percentage row, styled for validation output. It has no children.
/// </summary>
public virtual void InitializeComplianceGoodsPercentageRowCell3Element()
{
    if(_trComplianceGoodsPercentageRowTdCell3 == null)
	{
          _trComplianceGoodsPercentageRowTdCell3
     = new MVCViewTableCell
    (
        null
    )
    {
		Controller = this
        ,
		Id = "trComplianceGoodsPercentageRow_tdCell3",
		CssClass = "Validation",
		ParentElement = this._trComplianceGoodsPercentageRow};

	}	
}

/// <summary>
/// Creates the compliance goods value row under the financial settings table. Its visibility is
/// worked out by a delegate each time it is asked for.
/// </summary>
public virtual void InitializeComplianceGoodsValueRowElement()
{
    if(_trComplianceGoodsValueRow == null)
	{
          _trComplianceGoodsValueRow = new MVCViewTableRow
    (
        null
    )
    {
		Controller = this,
		Id = (string)("trComplianceGoodsValueRow"),
		IsVisible = new DelegateValueWrapper<bool?>(
			delegate()
			{
				// Warranties, Compliance and ComplianceGoodsQuality must each have a value equal
				// to true. If any one is missing or false, the row is hidden.
				if (((this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties).HasValue) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value == (bool?)true) && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance).HasValue) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value == (bool?)true) && ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality).HasValue) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value == (bool?)true))
				{
					// Given all three flags, WarrantiesByLotsGroupsStages decides: holding true
					// hides the row, holding false shows it, and having no value shows it.
					return (this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue) ? !this.Model.CurrentNotice.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value : true;
				}
				else 
				{
					return false;
				}
			}
		),
		ParentElement = this._tblFinancialSettingsTable}; 
		// Cells are added in this order, which sets the column order: empty label cell, RB cell,
		// value field, end-date label, end-date field, validation cell.
		this._trComplianceGoodsValueRow.Cells = new MVCViewTableCellCollection();
        this.InitializeComplianceGoodsValueRowEmptyCell1Element();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._trComplianceGoodsValueRowTdEmptyCell1);
 this.InitializeComplianceGoodsValueRBCellElement();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._tdComplianceGoodsValueRBCell);
 this.InitializeComplianceGoodsValueFieldCellElement();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._tdComplianceGoodsValueFieldCell);
 this.InitializeComplianceGoodsEndDateLabelCellElement();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._tdComplianceGoodsEndDateLabelCell);
 this.InitializeComplianceGoodsEndDateFieldCellElement();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._tdComplianceGoodsEndDateFieldCell);
 this.InitializeComplianceGoodsValueRowCell3Element();
         
          this._trComplianceGoodsValueRow.Cells.Add(this._trComplianceGoodsValueRowTdCell3);
	}	
}


/// <summary>
/// Creates an empty cell styled as a label that fills the row's first column.
/// </summary>
public virtual void InitializeComplianceGoodsValueRowEmptyCell1Element()
{
    if(_trComplianceGoodsValueRowTdEmptyCell1 == null)
	{
          _trComplianceGoodsValueRowTdEmptyCell1
     = new MVCViewTableCell
    (
        null
    )
    {
		Controller = this
        ,
		Id = "trComplianceGoodsValueRow_tdEmptyCell1",
		CssClass = "Label",
		ParentElement = this._trComplianceGoodsValueRow};

	}	
}

/// <summary>
/// Creates the RB cell, which has no CSS class, and gives it a single child div.
/// </summary>
public virtual void InitializeComplianceGoodsValueRBCellElement()
{
    if(_tdComplianceGoodsValueRBCell == null)
	{
          _tdComplianceGoodsValueRBCell
     = new MVCViewTableCell
    (
        null
    )
    {
		Controller = this
        ,
		Id = "tdComplianceGoodsValueRBCell",
		ParentElement = this._trComplianceGoodsValueRow};

     
     this._tdComplianceGoodsValueRBCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The cell field is already set, so the div's initializer can use it as parent.
        this.InitializeComplianceGoodsValueRBCellComplianceGoodsValueRBDivElement();
         
          this._tdComplianceGoodsValueRBCell.ChildElements.Add(this._tdComplianceGoodsValueRBCellDivComplianceGoodsValueRBDiv);

	}	
}


	} // End-Class
} // End-Namespace
