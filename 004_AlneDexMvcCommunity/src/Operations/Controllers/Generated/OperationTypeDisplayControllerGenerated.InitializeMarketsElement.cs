/*
 * Builds part of the element tree for the operation type display screen: a header row cell that
 * holds a "Portals Selection" fieldset with a table of portal choices, plus add/remove lists for
 * markets and portals. Each initializer creates its element only while its backing field is null.
 * It assigns that field, then calls the initializer for its child and adds the child to its own
 * collection, so every child sees a ready parent in ParentElement. The chain runs from header row
 * 2 through cell, fieldset, table, row and cell to the portals list. InitializeElements is the
 * entry point that starts the form and step manager builds.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Operations.Models;
using SD = System.Drawing;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
  public abstract partial class OperationTypeDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<OperationTypeDisplayModel>
  {
    
    /// <summary>
    /// Lazily builds the markets add/remove list bound to MarketsIds on the displayed operation
    /// type, with one option per entry in Model.Markets; once the field is set, later calls do
    /// nothing.
    /// </summary>
    public virtual void InitializeMarketsElement()
    {
      if ((this._arlMarkets == null))
      {
        // One wrapper instance serves as both HelpText and Title, so both stay empty unless
        // something replaces them.
        StringValueWrapper _strValueString = new StringValueWrapper("");
        // ParentElement reads the cell field at this moment, so the cell must already be assigned
        // for the list to get a parent; ValueNode is a lambda, so the model node is read when the
        // element asks for it, not here.
        this._arlMarkets = new MVCViewAddRemoveList("Community.Operations.OperationTypeDisplay.arlMarkets") {
          Controller = this, 
          Id = "arlMarkets", 
          Name = "arlMarkets", 
          ValueNode = () => base.Model.OperationTypeToDisplay.Value.MarketsIds, 
          ParentElement = _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1, 
          HelpText = _strValueString, 
          Title = _strValueString, 
          ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(base.Model.Markets, new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>((MarketModelValueNode item) => new MVCViewOption() {
            Text = item.Value.Name, 
            Value = item.Value.Id, 
            Selected = (base.Model.OperationTypeToDisplay.Value.MarketsIds.HasValue && base.Model.OperationTypeToDisplay.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)))
          }))
        };
        // The identifier is built on the MarketsIds node, named to match the element's Name and
        // stored on the node before the label reads its Label, so the label text comes from this
        // identifier.
        MVCViewElementNodeIdentifier _nodeIdentity = null;
        _nodeIdentity = new MVCViewElementNodeIdentifier(base.Model.OperationTypeToDisplay.Value.MarketsIds);
        _nodeIdentity.Name = "arlMarkets";
        base.Model.OperationTypeToDisplay.Value.MarketsIds.NodeId = _nodeIdentity;
        // The label shares the list's sentence code but gets its own Id, "MarketsLabel".
        MVCViewLabel _label = new MVCViewLabel("Community.Operations.OperationTypeDisplay.arlMarkets") {
          Id = "MarketsLabel", 
          Controller = this, 
          Text = _nodeIdentity.Label
        };
        _arlMarkets.AssociatedLabel = _label;
      }
    }
    
    /// <summary>
    /// Row field is assigned before the cell initializer runs, so the cell's ParentElement points
    /// at this row rather than null.
    /// </summary>
    public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow2Element()
    {
      if ((this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 == null))
      {
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow() {
          Controller = this, 
          Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow2", 
          ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTable
        };
        // The cell collection must exist before Add; the row has exactly one cell.
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
        this.InitializeConfigurationOptionsP2GenHeaderTableRow2Cell1Element();
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1);
      }
    }
    
    /// <summary>
    /// Label-styled cell spanning three columns whose only child is the portals selection fieldset.
    /// </summary>
    public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow2Cell1Element()
    {
      if ((this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 == null))
      {
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell() {
          Controller = this, 
          Id = "fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow2_tdCell1", 
          CssClass = "Label", 
          ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2, 
          ColumnSpan = new IntValueWrapper(3)
        };
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The fieldset initializer runs after this cell field is set, so the fieldset picks this
        // cell up as its parent.
        this.InitializePortalsSelectionTableElement();
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._fdsPortalsSelectionTable);
        this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
      }
    }
    
    /// <summary>
    /// Fieldset whose help text, title and legend all share the single "Portals Selection" wrapper;
    /// SentenceCode carries the help text key for this element.
    /// </summary>
    public virtual void InitializePortalsSelectionTableElement()
    {
      if ((this._fdsPortalsSelectionTable == null))
      {
        StringValueWrapper _strValueString = new StringValueWrapper("Portals Selection");
        this._fdsPortalsSelectionTable = new MVCViewFieldSet("Community.Operations.OperationTypeDisplay.fdsPortalsSelectionTable") {
          Controller = this, 
          Id = "fdsPortalsSelectionTable", 
          ParentElement = this._fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1, 
          HelpText = _strValueString, 
          Title = _strValueString, 
          Legend = _strValueString, 
          SentenceCode = "Community.Operations.OperationTypeDisplay.fdsPortalsSelectionTable.ScreenElementHelpText"
        };
        this._fdsPortalsSelectionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializePortalsSelectionTablePortalsTableElement();
        this._fdsPortalsSelectionTable.ChildElements.Add(this._fdsPortalsSelectionTableTblPortalsTable);
      }
    }
    
    /// <summary>
    /// Form-styled table inside the fieldset holding a single row.
    /// </summary>
    public virtual void InitializePortalsSelectionTablePortalsTableElement()
    {
      if ((this._fdsPortalsSelectionTableTblPortalsTable == null))
      {
        this._fdsPortalsSelectionTableTblPortalsTable = new MVCViewTable() {
          Controller = this, 
          Id = "fdsPortalsSelectionTable_tblPortalsTable", 
          CssClass = "Form", 
          ParentElement = this._fdsPortalsSelectionTable
        };
        this._fdsPortalsSelectionTableTblPortalsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializePortalsSelectionTablePortalsTableRow1Element();
        this._fdsPortalsSelectionTableTblPortalsTable.ChildElements.Add(this._fdsPortalsSelectionTableTblPortalsTableTrRow1);
      }
    }
    
    /// <summary>
    /// Single row of the portals table; its one cell is created and added after the row field is
    /// assigned.
    /// </summary>
    public virtual void InitializePortalsSelectionTablePortalsTableRow1Element()
    {
      if ((this._fdsPortalsSelectionTableTblPortalsTableTrRow1 == null))
      {
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1 = new MVCViewTableRow() {
          Controller = this, 
          Id = "fdsPortalsSelectionTable_tblPortalsTable_trRow1", 
          ParentElement = this._fdsPortalsSelectionTableTblPortalsTable
        };
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1.Cells = new MVCViewTableCellCollection();
        this.InitializePortalsSelectionTablePortalsTableRow1Cell1Element();
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1.Cells.Add(this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1);
      }
    }
    
    /// <summary>
    /// Three-column label cell that holds only the portals list; the list initializer runs after
    /// this field is set so it can use the cell as parent.
    /// </summary>
    public virtual void InitializePortalsSelectionTablePortalsTableRow1Cell1Element()
    {
      if ((this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 == null))
      {
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 = new MVCViewTableCell() {
          Controller = this, 
          Id = "fdsPortalsSelectionTable_tblPortalsTable_trRow1_tdCell1", 
          CssClass = "Label", 
          ParentElement = this._fdsPortalsSelectionTableTblPortalsTableTrRow1, 
          ColumnSpan = new IntValueWrapper(3)
        };
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializePortalsElement();
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1.ChildElements.Add(this._arlPortals);
        this._fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
      }
    }
    
    /// <summary>
    /// Same pattern as the markets list, bound to PortalsIds and fed from Model.Portals.
    /// </summary>
    public virtual void InitializePortalsElement()
    {
      if ((this._arlPortals == null))
      {
        StringValueWrapper _strValueString = new StringValueWrapper("");
        this._arlPortals = new MVCViewAddRemoveList("Community.Operations.OperationTypeDisplay.arlPortals") {
          Controller = this, 
          Id = "arlPortals", 
          Name = "arlPortals", 
          ValueNode = () => base.Model.OperationTypeToDisplay.Value.PortalsIds, 
          ParentElement = _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1, 
          HelpText = _strValueString, 
          Title = _strValueString, 
          ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(base.Model.Portals, new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((PortalModelValueNode item) => new MVCViewOption() {
            Text = item.Value.Name, 
            Value = item.Value.Id, 
            Selected = (base.Model.OperationTypeToDisplay.Value.PortalsIds.HasValue && base.Model.OperationTypeToDisplay.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)))
          }))
        };
        // Identifier named "arlPortals" is attached to the PortalsIds node before the label takes
        // its text from the identifier's Label.
        MVCViewElementNodeIdentifier _nodeIdentity = null;
        _nodeIdentity = new MVCViewElementNodeIdentifier(base.Model.OperationTypeToDisplay.Value.PortalsIds);
        _nodeIdentity.Name = "arlPortals";
        base.Model.OperationTypeToDisplay.Value.PortalsIds.NodeId = _nodeIdentity;
        MVCViewLabel _label = new MVCViewLabel("Community.Operations.OperationTypeDisplay.arlPortals") {
          Id = "PortalsLabel", 
          Controller = this, 
          Text = _nodeIdentity.Label
        };
        _arlPortals.AssociatedLabel = _label;
      }
    }
    
    /// <summary>
    /// Base elements are set up first, then the main form and step manager trees; the
    /// after-initialize hook runs only once both exist, and the model's desired culture is updated
    /// last from the selected language.
    /// </summary>
    public override void InitializeElements()
    {
      base.InitializeElements();
      this.InitializeMainFormElement();
      this.InitializeStepManagerElement();
      base.OnAfterInitializeElements();
      base.Model.UpdateMultiLanguageDesiredCulture(base.Model.MultiLanguageSelected.Value);
    }

    /// <summary>
    /// Returns null for every key and element; the current perspective is read but does not change
    /// the result.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
      IValueWrapper<string> result = null;
      OperationTypeDisplayPerspectiveEnum perspective = base.Model.CurrentPerspective;
      return result;
    }
    
    /// <summary>
    /// Like the placeholder value method, yields null for any key.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<string> result = null;
      OperationTypeDisplayPerspectiveEnum perspective = base.Model.CurrentPerspective;
      return result;
    }
  }
}
