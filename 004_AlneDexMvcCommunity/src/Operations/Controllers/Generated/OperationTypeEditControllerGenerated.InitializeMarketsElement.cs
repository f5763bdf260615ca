/*
 * Builds part of the view-element tree for the operation-type edit screen: the markets and portals
 * add/remove lists, plus the table row, cell, fieldset, table, row and cell chain that holds the
 * portals list. Each Initialize method creates its element only while its backing field is null.
 * It assigns the field first, then calls the initializer for its child and adds that child to its
 * own collection, so the tree is built top-down and each child can read its parent from a field
 * that is already set. The two list initializers bind to the edited operation type's id
 * collections and turn the model's markets or portals into options. InitializeElements runs the
 * base setup, builds the form and step manager, then runs the after-hook and applies the selected
 * culture.
 */
#region Using

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.CssClasses;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.FilterCriteria;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Receiver.Services.Contracts;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CertificateValidator.Client;


#endregion

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
    {
        /// <summary>
        /// The null check makes repeated calls no-ops. ParentElement is read from the markets cell
        /// field only at creation time, so that cell should be built before this runs.
        /// </summary>
        public virtual void InitializeMarketsElement()
        {
            if(_arlMarkets == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                var emptyString = new StringValueWrapper("");
                // ValueNode is a lambda, so MarketsIds is read from Model whenever the list
                // evaluates it. ItemCreator maps each entry of Model.Markets to an option whose
                // text is its Name and whose value is its Id. An option is Selected only if
                // MarketsIds has a value and holds a node whose inner value equals that market's
                // Id value. For example, ids {4, 7} against markets 4, 5 and 7 select 4 and 7 but
                // not 5. An id list with no value selects nothing.
                _arlMarkets = new MVCViewAddRemoveList(@"Community.Operations.OperationTypeEdit.arlMarkets")
                {
                    Controller = this,
                    Id = @"arlMarkets",
                    Name = @"arlMarkets",
                    ValueNode = () => Model.OperationTypeToEdit.Value.MarketsIds,
                    ParentElement = _fdsMarketsSelectionTableTblMarketsTableTrRow1TdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<MarketModelValueNode, MarketModel>(Model.Markets,
                        new MVCViewOptionValueNodeCreator<MarketModelValueNode, MarketModel>((item) => new MVCViewOption
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = (Model.OperationTypeToEdit.Value.MarketsIds.HasValue &&
                                Model.OperationTypeToEdit.Value.MarketsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)))
                        })
                    )
                };
                // The identifier is built over the MarketsIds node and named "arlMarkets", the
                // same name as the list.
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OperationTypeToEdit.Value.MarketsIds)
                {
                    Name = @"arlMarkets"
                };
                // The node stores this same identifier object, so the model node and the label
                // created below refer to one identifier.
                Model.OperationTypeToEdit.Value.MarketsIds.NodeId = nodeIdentifier;
                // The label text is copied from the identifier's Label when the label is created.
                var labelElement = new MVCViewLabel(@"Community.Operations.OperationTypeEdit.arlMarkets")
                {
                    Id = @"MarketsLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                _arlMarkets.AssociatedLabel = labelElement;
            }
        }
        
        /// <summary>
        /// Creates the second header row with an empty cell collection, which is filled just below.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow2Element()
        {
            if(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 == null)
            {
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow2",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The row field is already assigned here, so the cell initializer can use it as
                // its ParentElement; calling it before creating the row would leave the cell with
                // a null parent.
                InitializeConfigurationOptionsP2GenHeaderTableRow2Cell1Element();
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates a label-styled cell that spans three columns and hosts the portals fieldset.
        /// </summary>
        public virtual void InitializeConfigurationOptionsP2GenHeaderTableRow2Cell1Element()
        {
            if(_fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsConfigurationOptionsP2Gen_tblHeaderTable_trRow2_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The fieldset takes this cell as its parent, so the cell must already be stored
                // in its field.
                InitializePortalsSelectionTableElement();
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_fdsPortalsSelectionTable);
                // This reassigns the same span of 3 with a new wrapper instance, so the value does
                // not change.
                _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializePortalsSelectionTableElement()
        {
            if(_fdsPortalsSelectionTable == null)
            {
                // Despite its name, this variable holds "Portals Selection", which becomes the
                // HelpText, Title and Legend of the fieldset.
                var emptyString = new StringValueWrapper("Portals Selection");
                // SentenceCode points to the fieldset's help-text entry, which is separate from
                // the inline HelpText above.
                _fdsPortalsSelectionTable = new MVCViewFieldSet(@"Community.Operations.OperationTypeEdit.fdsPortalsSelectionTable")
                {
                    Controller = this,
                    Id = @"fdsPortalsSelectionTable",
                    ParentElement = _fdsConfigurationOptionsP2GenTblHeaderTableTrRow2TdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    Legend = emptyString,
                    SentenceCode = @"Community.Operations.OperationTypeEdit.fdsPortalsSelectionTable.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The fieldset holds one child: a form-styled table that carries the portals list.
                InitializePortalsSelectionTablePortalsTableElement();
                _fdsPortalsSelectionTable.ChildElements.Add(_fdsPortalsSelectionTableTblPortalsTable);
            }
        }
        
        public virtual void InitializePortalsSelectionTablePortalsTableElement()
        {
            if(_fdsPortalsSelectionTableTblPortalsTable == null)
            {
                // The table's ParentElement is the fieldset field, which its caller assigns before
                // calling this method.
                _fdsPortalsSelectionTableTblPortalsTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"fdsPortalsSelectionTable_tblPortalsTable",
                    CssClass = @"Form",
                    ParentElement = _fdsPortalsSelectionTable,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The table gets exactly one row, which is added to ChildElements rather than to a
                // Cells collection.
                InitializePortalsSelectionTablePortalsTableRow1Element();
                _fdsPortalsSelectionTableTblPortalsTable.ChildElements.Add(_fdsPortalsSelectionTableTblPortalsTableTrRow1);
            }
        }
        
        public virtual void InitializePortalsSelectionTablePortalsTableRow1Element()
        {
            if(_fdsPortalsSelectionTableTblPortalsTableTrRow1 == null)
            {
                // The row starts with an empty Cells collection and receives a single cell below.
                _fdsPortalsSelectionTableTblPortalsTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsPortalsSelectionTable_tblPortalsTable_trRow1",
                    ParentElement = _fdsPortalsSelectionTableTblPortalsTable,
                    Cells = new MVCViewTableCellCollection()
                };
                InitializePortalsSelectionTablePortalsTableRow1Cell1Element();
                _fdsPortalsSelectionTableTblPortalsTableTrRow1.Cells.Add(_fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializePortalsSelectionTablePortalsTableRow1Cell1Element()
        {
            if(_fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 == null)
            {
                // This is a three-column label cell, matching the header cell above, and its only
                // child is the portals list.
                _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsPortalsSelectionTable_tblPortalsTable_trRow1_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsPortalsSelectionTableTblPortalsTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The list reads this cell as its ParentElement, so the cell field must be
                // assigned before this call.
                InitializePortalsElement();
                _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1.ChildElements.Add(_arlPortals);
                // This reassigns an equal three-column span after the child is added.
                _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Works like the markets list, but uses PortalsIds and Model.Portals. It also creates its
        /// element only once, because of the null check.
        /// </summary>
        public virtual void InitializePortalsElement()
        {
            if(_arlPortals == null)
            {
                var emptyString = new StringValueWrapper("");
                // An option is Selected when PortalsIds has a value and contains a node whose
                // inner value equals the portal's Id value. If PortalsIds is empty or has no
                // value, every option starts unselected.
                _arlPortals = new MVCViewAddRemoveList(@"Community.Operations.OperationTypeEdit.arlPortals")
                {
                    Controller = this,
                    Id = @"arlPortals",
                    Name = @"arlPortals",
                    ValueNode = () => Model.OperationTypeToEdit.Value.PortalsIds,
                    ParentElement = _fdsPortalsSelectionTableTblPortalsTableTrRow1TdCell1,
                    HelpText = emptyString,
                    Title = emptyString,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<PortalModelValueNode, PortalModel>(Model.Portals,
                        new MVCViewOptionValueNodeCreator<PortalModelValueNode, PortalModel>((item) => new MVCViewOption
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = (Model.OperationTypeToEdit.Value.PortalsIds.HasValue &&
                                Model.OperationTypeToEdit.Value.PortalsIds.Value.Exists(inNode => inNode.Value.Value.Equals(item.Value.Id.Value)))
                        })
                    )
                };
                var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.OperationTypeToEdit.Value.PortalsIds)
                {
                    Name = @"arlPortals"
                };
                // The identifier is stored on the PortalsIds node, so the node and the
                // "PortalsLabel" label share one identifier object.
                Model.OperationTypeToEdit.Value.PortalsIds.NodeId = nodeIdentifier;
                var labelElement = new MVCViewLabel(@"Community.Operations.OperationTypeEdit.arlPortals")
                {
                    Id = @"PortalsLabel",
                    Controller = this,
                    Text = nodeIdentifier.Label
                };
                // The list keeps a reference to its label, which takes its text from the
                // identifier.
                _arlPortals.AssociatedLabel = labelElement;
            }
        }

        /// <summary>
        /// The base setup runs first. The main form and the step manager are then built, the
        /// after-hook runs once both exist, and last of all the model's desired culture is updated
        /// from the MultiLanguageSelected value.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            InitializeStepManagerElement();
            OnAfterInitializeElements();
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
    }
}
