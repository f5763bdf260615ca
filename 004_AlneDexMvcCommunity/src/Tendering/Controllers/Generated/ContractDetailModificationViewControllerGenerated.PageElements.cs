/*
 * Builds, on first use, the "Supplier Changes" fieldset of the contract detail modification view
 * and the element tree beneath it. That tree holds a table wrapping a repeater over
 * Model.SupplierDetails, a no-changes span and an acknowledged buyer logs table. The three element
 * initializers guard on their backing field being null, so repeat calls keep the existing
 * elements. Parents assign their own field before calling child initializers, because each child
 * reads that field as its ParentElement. The repeater gets a creator delegate that, for each
 * detail item, picks a row template from the change type and from whether the target field is a
 * date or a business item.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormValidation;
using Fenlalio.CommonLibrary.MvcLib.Identity;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;

#region Generated Code

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  #region Controller
  public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<ContractDetailModificationViewModel>
 {

    #region Page Elements

    #region Screen Elements For ScreenScreenElement

    // Screen Element fdsModificationDetailFieldset
    #region Screen Element fdsSupplierModificationDetailFieldset
    
    public virtual void InitializeSupplierModificationDetailFieldsetElement()
    {
      // Guard that makes the method a no-op once the fieldset exists; the child elements below are
      // only built and attached on this first pass.
      if (_fdsSupplierModificationDetailFieldset == null)
      {
        // One wrapper is shared by HelpText, Title and Legend, so all three always show the same
        // text.
        StringValueWrapper helpText = new StringValueWrapper("Supplier Changes");
        
        // The field is assigned before any child initializer runs, since those initializers copy
        // _fdsSupplierModificationDetailFieldset into their ParentElement at creation time.
        this._fdsSupplierModificationDetailFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailModificationView.fdsSupplierModificationDetailFieldset")
        {
          Controller = this,
          Id = "fdsSupplierModificationDetailFieldset",
          IsVisible = new DelegateValueWrapper<bool?>(() => 
          {
            // Read each time the delegate is evaluated, not at build time; a null flag counts as
            // false, so only an explicit true on either flag shows the fieldset.
            if ((Model.CurrentModification.Value.HasSupplierWorkflow != null && (Model.CurrentModification.Value.HasSupplierWorkflow.Value == true))
              || ((Model.HasAcknowledgeByBuyerLogs != null && (Model.HasAcknowledgeByBuyerLogs.Value == true))))
              return true;
            // Example: HasSupplierWorkflow null and HasAcknowledgeByBuyerLogs true gives true;
            // both null, or both false, gives false.
            return false;
          }),
          ParentElement = _fdsModificationDetailFieldset,
          HelpText = helpText,
          Title = helpText,
          Legend = helpText,
          SentenceCode = "Community.Tendering.ContractDetailModificationView.fdsSupplierModificationDetailFieldset.ScreenElementHelpText",
        };
        
        // Add order fixes child order: changes table, then the no-changes span, then the
        // acknowledged buyer logs table.
        _fdsSupplierModificationDetailFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // Screen Element fdsSupplierModificationDetailFieldsetTblSupplierTableChanges
        InitializeSupplierModificationDetailFieldsetSupplierTableChangesElement();
        // The initializer call just above ensures the field is non-null here, whether it was built
        // now or earlier.
        _fdsSupplierModificationDetailFieldset.ChildElements.Add(_fdsSupplierModificationDetailFieldsetTblSupplierTableChanges);
        
        // Screen Element NoSupplierChanges
        InitializeNoSupplierChangesElement();
        _fdsSupplierModificationDetailFieldset.ChildElements.Add(_spnNoSupplierChanges);
        
        // Screen Element fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable
        InitializeSupplierModificationDetailFieldsetAcknowledgedBuyerLogsTableElement();
        _fdsSupplierModificationDetailFieldset.ChildElements.Add(_fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable);
      }
    }
    
    /// <summary>
    /// Builds the table that hosts the supplier repeater; if called before the fieldset
    /// initializer, its ParentElement is null because the parent field is read once, at creation.
    /// </summary>
    public virtual void InitializeSupplierModificationDetailFieldsetSupplierTableChangesElement()
    {
      // Inner logic only executed if Screen Element not initialized yet
      if (_fdsSupplierModificationDetailFieldsetTblSupplierTableChanges == null)
      {
        this._fdsSupplierModificationDetailFieldsetTblSupplierTableChanges = new MVCViewTable(null)
        {
          Controller = this,
          Id = "fdsSupplierModificationDetailFieldset_tblSupplierTableChanges",
          ParentElement = _fdsSupplierModificationDetailFieldset,
        };
        
        // The repeater is the table's only child element.
        _fdsSupplierModificationDetailFieldsetTblSupplierTableChanges.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // Screen Element fdsSupplierModificationDetailFieldsetTblSupplierTableChangesRptSupplierModificationDetail
        InitializeSupplierModificationDetailElement();
        _fdsSupplierModificationDetailFieldsetTblSupplierTableChanges.ChildElements.Add(_rptSupplierModificationDetail);
      }
    }
    
    public virtual void InitializeSupplierModificationDetailElement()
    {
      // Inner logic only executed if Screen Element not initialized yet
      if (_rptSupplierModificationDetail == null)
      {
        // The repeater is visible only when SupplierDetails and its value exist and the value has
        // at least one child node; zero children hides it.
        var _rpt = new MVCViewRepeater()
        {
          Controller = this,
          Id = "rptSupplierModificationDetail",
          ValueNode = () => Model.SupplierDetails,
          IsVisible = new DelegateValueWrapper<bool?>(() => Model.SupplierDetails != null && Model.SupplierDetails.Value != null && Model.SupplierDetails.Value.ChildNodesCount > 0),
          ParentElement = _fdsSupplierModificationDetailFieldsetTblSupplierTableChanges,
        };
        // Stored in the field before the row creator is defined, because each created row reads
        // _rptSupplierModificationDetail as its owning repeater.
        this._rptSupplierModificationDetail = _rpt;

        // Called with a row index and a detail item. ChangeType has one value and the date test is
        // either true or false, so at most one of the six branches below adds a sub-item.
        MVCViewRepeaterElementCreator<ContractDetailModificationDetailModelValueNode> createMethod = (rowIdxSupplierModificationDetail, item) =>
        {
          var row = new MVCViewRepeaterElement(_rptSupplierModificationDetail, rowIdxSupplierModificationDetail)
          {
            Controller = this,
          };

          // Static object.Equals compares the change-type values by value rather than by
          // reference.
          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added)
            && IsFieldDate(item.Value.TargetFieldName))
          {
            // Item supplier Added Field Date
            var subItemSupplierAddedFieldDate = new MVCViewRepeaterElementItem(row);
            // The sub-item receives the row both in its constructor and as its explicit
            // ParentElement before being added to row.Items.
            subItemSupplierAddedFieldDate.ParentElement = row;
            row.Items.Add(subItemSupplierAddedFieldDate);

            // The row index is passed down so every generated element Id is unique per repeater
            // row.
            var elementSupplierAddedFieldDateRow = InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowElement(subItemSupplierAddedFieldDate, item, rowIdxSupplierModificationDetail);
            subItemSupplierAddedFieldDate.Elements.Add(elementSupplierAddedFieldDateRow);

          }

          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Changed)
            && IsFieldDate(item.Value.TargetFieldName))
          {
            // Item supplier Changed Field Date
            var subItemSupplierChangedFieldDate = new MVCViewRepeaterElementItem(row);
            subItemSupplierChangedFieldDate.ParentElement = row;
            row.Items.Add(subItemSupplierChangedFieldDate);

            var elementSupplierChangedFieldDateRow = InitializeSupplierModificationDetailSupplierChangedFieldDateSupplierChangedFieldDateRowElement(subItemSupplierChangedFieldDate, item, rowIdxSupplierModificationDetail);
            subItemSupplierChangedFieldDate.Elements.Add(elementSupplierChangedFieldDateRow);

          }

          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed)
            && IsFieldDate(item.Value.TargetFieldName))
          {
            // Item supplier Removed Field Date
            var subItemSupplierRemovedFieldDate = new MVCViewRepeaterElementItem(row);
            subItemSupplierRemovedFieldDate.ParentElement = row;
            row.Items.Add(subItemSupplierRemovedFieldDate);

            var elementSupplierRemovedFieldDateRow = InitializeSupplierModificationDetailSupplierRemovedFieldDateSupplierRemovedFieldDateRowElement(subItemSupplierRemovedFieldDate, item, rowIdxSupplierModificationDetail);
            subItemSupplierRemovedFieldDate.Elements.Add(elementSupplierRemovedFieldDateRow);

          }

          // Non-date fields count as "other fields" only when they are not business items; a
          // business-item field matches none of the branches.
          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Added)
            && !IsFieldDate(item.Value.TargetFieldName) && !IsBusinessItem(item.Value.TargetFieldName))
          {
            // Item supplier Added Other Fields
            var subItemSupplierAddedOtherFields = new MVCViewRepeaterElementItem(row);
            subItemSupplierAddedOtherFields.ParentElement = row;
            row.Items.Add(subItemSupplierAddedOtherFields);

            var elementSupplierAddedOtherFieldsRow = InitializeSupplierModificationDetailSupplierAddedOtherFieldsSupplierAddedOtherFieldsRowElement(subItemSupplierAddedOtherFields, item, rowIdxSupplierModificationDetail);
            subItemSupplierAddedOtherFields.Elements.Add(elementSupplierAddedOtherFieldsRow);

          }

          // Changed non-date fields that are not business items use the "changed other field" row
          // template.
          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Changed)
            && !IsFieldDate(item.Value.TargetFieldName) && !IsBusinessItem(item.Value.TargetFieldName) && !IsBusinessItem(item.Value.TargetFieldName))
          {
            // Item supplier Changed Other Field
            var subItemSupplierChangedOtherField = new MVCViewRepeaterElementItem(row);
            subItemSupplierChangedOtherField.ParentElement = row;
            row.Items.Add(subItemSupplierChangedOtherField);

            var elementSupplierChangedOtherFieldRow = InitializeSupplierModificationDetailSupplierChangedOtherFieldSupplierChangedOtherFieldRowElement(subItemSupplierChangedOtherField, item, rowIdxSupplierModificationDetail);
            subItemSupplierChangedOtherField.Elements.Add(elementSupplierChangedOtherFieldRow);

          }

          // Removed non-date fields that are not business items use the "removed other field" row
          // template.
          if (Equals(item.Value.ChangeType.Value, ContractDetailModificationDetailChangeTypeDataContract.Removed)
            && !IsFieldDate(item.Value.TargetFieldName) && !IsBusinessItem(item.Value.TargetFieldName))
          {
            // Item supplier Removed Other Field
            var subItemSupplierRemovedOtherField = new MVCViewRepeaterElementItem(row);
            subItemSupplierRemovedOtherField.ParentElement = row;
            row.Items.Add(subItemSupplierRemovedOtherField);

            var elementSupplierRemovedOtherFieldRow = InitializeSupplierModificationDetailSupplierRemovedOtherFieldSupplierRemovedOtherFieldRowElement(subItemSupplierRemovedOtherField, item, rowIdxSupplierModificationDetail);
            subItemSupplierRemovedOtherField.Elements.Add(elementSupplierRemovedOtherFieldRow);

          }

          // The row is returned even if no branch matched, in which case it has no items.
          return row;
        };

        // Unlike ValueNode, which reads Model.SupplierDetails whenever it is invoked, the node
        // here is the one present at initialization and is handed to the creator together with
        // createMethod.
        _rptSupplierModificationDetail.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ContractDetailModificationDetailModelValueNode, ContractDetailModificationDetailModel>(Model.SupplierDetails, createMethod);

        // The node identifier is set only when SupplierDetails exists and IsEnabled is exactly
        // true; a null or false IsEnabled leaves NodeId untouched.
        if (Model.SupplierDetails != null && Model.SupplierDetails.IsEnabled == true)
        {
          var _nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SupplierDetails);
          // The identifier name matches the repeater Id assigned above.
          _nodeIdentifier.Name = "rptSupplierModificationDetail";
          Model.SupplierDetails.NodeId = _nodeIdentifier;
        }
      }
    }
    
    /// <summary>
    /// No null guard here: each call builds a new row, one per matching repeater item.
    /// </summary>
    public virtual MVCViewTableRow InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowElement(MVCViewElement parent, ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
    {
      // Id ends in the row index; for index 3 it ends in "_trSupplierAddedFieldDateRow_3", keeping
      // rows distinguishable.
      var _fdsRow = new MVCViewTableRow(null)
      {
        Controller = this,
        Id = "rptSupplierModificationDetail_rpteSupplierAddedFieldDate_trSupplierAddedFieldDateRow_" + rowIdxSupplierModificationDetail,
        ParentElement = parent,
      };
      // The cell collection must exist before the two cells are added; cell 1 precedes cell 2 in
      // render order.
      _fdsRow.Cells = new MVCViewTableCellCollection();

      // Each cell initializer gets the row as parent plus the same item and index, so cell content
      // and Ids follow the row.
      var c1 = InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell1Element(_fdsRow, item, rowIdxSupplierModificationDetail);
      _fdsRow.Cells.Add(c1);

      var c2 = InitializeSupplierModificationDetailSupplierAddedFieldDateSupplierAddedFieldDateRowCell2Element(_fdsRow, item, rowIdxSupplierModificationDetail);
      _fdsRow.Cells.Add(c2);

      // The caller adds this row to the sub-item's Elements.
      return _fdsRow;
    }
    
    #endregion
    
    


    #endregion

    #endregion


 }
  #endregion
}

#endregion
