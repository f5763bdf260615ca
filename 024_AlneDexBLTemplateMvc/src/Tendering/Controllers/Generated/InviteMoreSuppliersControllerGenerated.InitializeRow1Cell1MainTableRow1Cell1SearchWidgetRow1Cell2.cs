/*
 * Builds part of a form's element tree: the field and validation cells of the search widget's
 * first row, and the second row with its label, field and validation cells. Every initializer
 * returns at once if its backing field is already set. Otherwise it creates the element, stores it
 * in that field, and takes its ParentElement from the field of the element one level up. A row or
 * cell then calls its children's initializers and adds their fields to its Cells or ChildElements
 * collection, so a parent must be initialized before its children to pass them a parent. The two
 * textboxes bind to the CompanyName and QuickSearch nodes of
 * Model.CompaniesToInviteSearchCriteria.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Data;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Generated InviteMoreSuppliersControllerGenerated class, that derives from BusinessLine controller base class
  ///             and is base class for custom controller. This way generated views are decoupled from custom controller, and
  ///             controller logic can be extended using inheritance.
  /// </summary>
  public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<InviteMoreSuppliersModel>
  {
    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 table cell element.
    /// <para>Column data table cells within this table cell:<br />_txtQuickSearchGen</para> <para>Html representation: <br />&lt;td id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2" class="Field"&gt;</para>
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
    {
      // The null guard makes repeated calls do nothing, so the cell and its children are built
      // once and reused for the life of the controller.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
      {
        var controller = this;
        // ParentElement is read from the row field at this moment. If the row's initializer has
        // not stored the row yet, the cell gets a null parent.
        var mvcViewTableCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 };
        // The field is assigned before the child initializer runs because
        // InitializeQuickSearchGenElement reads this field as its ParentElement. Reversing the
        // order would leave the textbox without a parent.
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = mvcViewTableCell;
        // The collection must exist before the Add below, since the cell is constructed without
        // one.
        mvcViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeQuickSearchGenElement();
        // This adds whatever _txtQuickSearchGen holds. If the textbox was built by an earlier
        // direct call, that existing instance is added, with the ParentElement it received then.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(_txtQuickSearchGen);
      }
    }

    /// <summary>
    /// Initializes _txtQuickSearchGen textbox element. <para /> Html representation:
    ///             &lt;input id="txtQuickSearchGen" type="text" name="txtQuickSearchGen" /&gt;
    /// </summary>
    public virtual void InitializeQuickSearchGenElement()
    {
      if (_txtQuickSearchGen == null)
      {
        // A single empty-string wrapper instance is shared by HelpText and Title.
        var mvcViewStringParameterWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        var controller = this;
        // ValueNode is a lambda, so the model is read each time it is invoked rather than captured
        // here. The string argument is a dotted key that qualifies the textbox name with the
        // business line, area and page.
        var mvcViewTextbox = new MVCViewTextBox("BusinessLine.Tendering.InviteMoreSuppliers.txtQuickSearchGen") { Controller = this, Id = "txtQuickSearchGen", Name = "txtQuickSearchGen", ValueNode = (() => this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch), ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2, HelpText = mvcViewStringParameterWrapper, Title = mvcViewStringParameterWrapper };
        controller._txtQuickSearchGen = mvcViewTextbox;
        // Value is a snapshot of the node taken at construction. Later changes to the model reach
        // the element only through ValueNode.
        mvcViewTextbox.Value = this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch;
        // A node identifier is attached only when the criteria has a value, the QuickSearch node
        // is not null and the node is enabled. A disabled node keeps whatever NodeId it already
        // had.
        if (this.Model.CompaniesToInviteSearchCriteria.HasValue && this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch != null && this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch.IsEnabled)
        {
          // The identifier wraps the node itself and carries the same name used as the textbox's
          // Id and Name, which ties the node to this input.
          var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch) { Name = "txtQuickSearchGen" };
          this.Model.CompaniesToInviteSearchCriteria.Value.QuickSearch.NodeId = mvcViewElementNodeIdentifier;
        }
      }
    }
    #endregion

    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 table cell element.
    /// <para>Html representation: <br />&lt;td id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3" class="Validation"&gt;</para>
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element()
    {
      // The validation cell gets no ChildElements collection and no children here.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null)
      {
        var controller = this;
        var mvcViewTableCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 };
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = mvcViewTableCell;
      }
    }
    #endregion

    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 table row element.
    /// <para /> Html representation: <br />&lt;tr id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2"&gt;
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 == null)
      {
        var controller = this;
        // The row's parent is the search widget table field, so the table must be initialized
        // first for the row to be attached to it.
        var mvcViewTableRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget };
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = mvcViewTableRow;
        // The three cells are added in call order: Cell1 (label), Cell2 (field), Cell3
        // (validation). That order is the order of the Cells collection. Each Add runs after its
        // initializer, so the field is set even when it was already built earlier.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells = new MVCViewTableCellCollection();
        InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1);
        InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2);
        InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3);
      }
    }
    #endregion

    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 table cell element.
    /// <para>Column label table cells within this table cell:<br />_lblCompanyName</para> <para>Html representation: <br />&lt;td id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1" class="Label"&gt;</para>
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell1Element()
    {
      // The same once-only guard applies. If the label cell already exists, the label is neither
      // rebuilt nor added again.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 == null)
      {
        var controller = this;
        var mvcViewTableCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 };
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = mvcViewTableCell;
        // The collection is created before InitializeCompanyNameElement runs, so the Add on the
        // next line has somewhere to put the label.
        mvcViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCompanyNameElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1.ChildElements.Add(_lblCompanyName);
      }
    }

    /// <summary>
    /// Initializes _lblCompanyName label element. <para /> Html representation: &lt;span id="lblCompanyName"&gt;
    /// </summary>
    public virtual void InitializeCompanyNameElement()
    {
      // A label that already exists keeps its text and attributes. The sentence-values attribute
      // is computed only on first build.
      if (_lblCompanyName == null)
      {
        // One "Company Name" wrapper is shared as HelpText, Title and Text.
        var mvcViewStringParameterWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Name");
        var controller = this;
        var mvcViewLabel = new MVCViewLabel("BusinessLine.Tendering.InviteMoreSuppliers.lblCompanyName") { Controller = this, Id = "lblCompanyName", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1, HelpText = mvcViewStringParameterWrapper, Title = mvcViewStringParameterWrapper, Text = mvcViewStringParameterWrapper };
        controller._lblCompanyName = mvcViewLabel;
        // The branch runs only if Text holds a StringFormatValueWrapper. The value assigned above
        // is a StringValueWrapper, so the branch is taken only if that object is also a format
        // wrapper.
        if (_lblCompanyName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
          var sentenceValues = new List<object>();
          var formatWrapper = _lblCompanyName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
          foreach (var val in formatWrapper.Values)
          {
            // Each format value becomes an entry with an empty ValueKey, and a value without
            // HasValue becomes an empty string. For example, values "5" and an unset value give
            // [{ValueKey:"", Value:"5"}, {ValueKey:"", Value:""}].
            sentenceValues.Add(new { ValueKey = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
          }

          // The list is serialized with JsonHelper's HTML-attribute helper and stored under the
          // data-sentencevalues attribute key of the label.
          _lblCompanyName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
      }
    }
    #endregion

    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 table cell element.
    /// <para>Column data table cells within this table cell:<br />_txtCompanyNameGen</para> <para>Html representation: <br />&lt;td id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2" class="Field"&gt;</para>
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell2Element()
    {
      // This mirrors the first row's field cell, but hosts the company-name textbox under row 2.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 == null)
      {
        var controller = this;
        var mvcViewTableCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 };
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = mvcViewTableCell;
        // The collection is created before the child initializer so the Add below succeeds.
        mvcViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeCompanyNameGenElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2.ChildElements.Add(_txtCompanyNameGen);
      }
    }

    /// <summary>
    /// Initializes _txtCompanyNameGen textbox element. <para /> Html representation:
    ///             &lt;input id="txtCompanyNameGen" type="text" name="txtCompanyNameGen" /&gt;
    /// </summary>
    public virtual void InitializeCompanyNameGenElement()
    {
      if (_txtCompanyNameGen == null)
      {
        var mvcViewStringParameterWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
        var controller = this;
        // ValueNode is bound to CompanyName instead of QuickSearch. Otherwise the construction
        // matches the quick-search textbox, including the shared empty wrapper.
        var mvcViewTextbox = new MVCViewTextBox("BusinessLine.Tendering.InviteMoreSuppliers.txtCompanyNameGen") { Controller = this, Id = "txtCompanyNameGen", Name = "txtCompanyNameGen", ValueNode = (() => this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName), ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2, HelpText = mvcViewStringParameterWrapper, Title = mvcViewStringParameterWrapper };
        controller._txtCompanyNameGen = mvcViewTextbox;
        // Like the quick-search box, Value is copied from the node once at construction.
        mvcViewTextbox.Value = this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName;
        // The same three conditions gate the node identifier: the criteria has a value,
        // CompanyName is not null and CompanyName is enabled.
        if (this.Model.CompaniesToInviteSearchCriteria.HasValue && this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName != null && this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName.IsEnabled)
        {
          // The identifier name "txtCompanyNameGen" matches the textbox Id and Name set above.
          var mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName) { Name = "txtCompanyNameGen" };
          this.Model.CompaniesToInviteSearchCriteria.Value.CompanyName.NodeId = mvcViewElementNodeIdentifier;
        }
      }
    }
    #endregion

    #region frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3
    /// <summary>
    /// Initializes frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 table cell element.
    /// <para>Html representation: <br />&lt;td id="frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3" class="Validation"&gt;</para>
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Cell3Element()
    {
      // Like the first row's Cell3, this validation cell is created empty and left without a
      // ChildElements collection.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 == null)
      {
        var controller = this;
        // The cell's parent is the row 2 field, which
        // InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element
        // stores before calling this method.
        var mvcViewTableCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow2_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 };
        controller._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = mvcViewTableCell;
      }
    }
    #endregion
  }
}
