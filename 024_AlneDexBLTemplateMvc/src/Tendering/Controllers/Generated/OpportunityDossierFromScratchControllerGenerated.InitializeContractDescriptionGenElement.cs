/*
 * Builds part of a page's view-element tree and links it to the model. It covers a text area bound
 * to the dossier's object description, a validation cell in the third row of the
 * object-classification table, and that table's fourth row: a label cell, and a field cell holding
 * a nested duration table. Each Initialize method creates its element only while its backing field
 * is null, giving it the controller, an Id, an optional CSS class and a ParentElement read from
 * the parent's field. Container initializers then create a child collection and call each child
 * initializer before adding the child's field. A parent therefore has to be assigned before its
 * children are created, or their ParentElement stays null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierFromScratchControllerGenerated: BusinessLineControllerBase<OpportunityDossierFromScratchModel>
    {
        /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeContractDescriptionGenElement()
        {
            // The null guard makes repeated calls no-ops, so the element and any node identifier
            // are built at most once per controller instance.
            if (_txaContractDescriptionGen  ==  null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start with
                // the same empty text.
                StringValueWrapper __stringValueWrapper = new StringValueWrapper("");
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // ValueNode is a delegate that reads the model each time it is invoked, whereas
                // Value is read once here, so later changes to the model reach the element only
                // through ValueNode. Rows is fixed at four lines.
                _txaContractDescriptionGen = new MVCViewTextArea("BusinessLine.Tendering.OpportunityDossierFromScratch.txaContractDescriptionGen")
                {
                    Controller = this,
                    Id = "txaContractDescriptionGen",
                    ValueNode = () => Model.OpportunityDossier.Value.ObjectDescription,
                    Name = "txaContractDescriptionGen",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow3TdCell2,
                    HelpText = __stringValueWrapper,
                    Title = __stringValueWrapper,
                    Value = Model.OpportunityDossier.Value.ObjectDescription,
                    Rows = new ShortValueWrapper((System.Int16)4),
                    
                };
                
                // The conditions short-circuit in order: HasValue is checked before Value is read,
                // and null before IsEnabled. When any of them fails, the node's existing NodeId is
                // left untouched.
                if (Model.OpportunityDossier.HasValue && Model.OpportunityDossier.Value.ObjectDescription != null && Model.OpportunityDossier.Value.ObjectDescription.IsEnabled)
                {
                    // The identifier wraps the model node, and its Name equals the text area's Id
                    // and Name. This ties the object description node to this specific view
                    // element.
                    MVCViewElementNodeIdentifier __nodeId = new MVCViewElementNodeIdentifier(Model.OpportunityDossier.Value.ObjectDescription);
                    __nodeId.Name = "txaContractDescriptionGen";
                    Model.OpportunityDossier.Value.ObjectDescription.NodeId = __nodeId;
                    
                }
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow3Cell3Element()
        {
            // This cell gets the Validation class and no child collection. It is attached to the
            // row 3 element through ParentElement only, not added to that row's cells here.
            if (_divDiv1TblObjectClassificationTrRow3TdCell3  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                this._divDiv1TblObjectClassificationTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow3,
                    
                };
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Element()
        {
            // The fourth row of the classification table is built together with all of its cells.
            if (_divDiv1TblObjectClassificationTrRow4  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                this._divDiv1TblObjectClassificationTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4",
                    ParentElement = this._divDiv1TblObjectClassification,
                    
                };
                // The collection has to exist before the Add calls below. Each Add follows its
                // initializer, so the cell field is set by the time it is added, and the Add order
                // fixes the cell order: cell1, cell2, cell3.
                this._divDiv1TblObjectClassificationTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeDiv1ObjectClassificationRow4Cell1Element();
                 // If a cell was already created by an earlier direct call, its initializer does
                 // nothing but the existing instance is still added. Because the row itself is
                 // guarded, calling this method twice leaves three cells, not six.
                 this._divDiv1TblObjectClassificationTrRow4.Cells.Add(_divDiv1TblObjectClassificationTrRow4TdCell1);
                this.InitializeDiv1ObjectClassificationRow4Cell2Element();
                 this._divDiv1TblObjectClassificationTrRow4.Cells.Add(_divDiv1TblObjectClassificationTrRow4TdCell2);
                this.InitializeDiv1ObjectClassificationRow4Cell3Element();
                 this._divDiv1TblObjectClassificationTrRow4.Cells.Add(_divDiv1TblObjectClassificationTrRow4TdCell3);
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Cell1Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell1  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // The Label cell holds the caption for the duration field.
                this._divDiv1TblObjectClassificationTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4,
                    
                };
                // The child collection is created before the label initializer runs, so the label
                // can be added right after it returns.
                this._divDiv1TblObjectClassificationTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpectedDurationOfContractGenElement();
                 this._divDiv1TblObjectClassificationTrRow4TdCell1.ChildElements.Add(_lblExpectedDurationOfContractGen);
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeExpectedDurationOfContractGenElement()
        {
            if (_lblExpectedDurationOfContractGen  ==  null)
            {
                // This single wrapper supplies the label's HelpText, Title and Text, so all three
                // show the same caption.
                StringValueWrapper __stringValueWrapper = new StringValueWrapper("Expected Duration of Contract:");
                OpportunityDossierFromScratchControllerGenerated __context = this;
                _lblExpectedDurationOfContractGen = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.lblExpectedDurationOfContractGen")
                {
                    Controller = this,
                    Id = "lblExpectedDurationOfContractGen",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell1,
                    HelpText = __stringValueWrapper,
                    Title = __stringValueWrapper,
                    Text = __stringValueWrapper,
                    
                };
                
                // The sentence-values attribute is written only when Text is a format wrapper, so
                // a plain text label gets no data-sentencevalues attribute.
                if (_lblExpectedDurationOfContractGen.Text is StringFormatValueWrapper)
                {
                    List<object> __values = new List<object>();
                    // The preceding type test guarantees that this cast yields a non-null wrapper.
                    StringFormatValueWrapper __sentenceNodeText = _lblExpectedDurationOfContractGen.Text as StringFormatValueWrapper;
                    foreach (var item in __sentenceNodeText.Values)
                    {
                        // Each format value becomes an entry with an empty name. Items without a
                        // value become empty strings, so the list keeps one entry per format
                        // value. For example, two values, the first holding 12 and the second with
                        // none, give entries whose value fields are 12 and an empty string.
                        __values.Add(new { name = String.Empty, value = item.HasValue ? item.Value : String.Empty });
                    }

                    // The list is serialized by JsonHelper into a form meant for an HTML attribute
                    // and stored on the label's Attributes under data-sentencevalues.
                    _lblExpectedDurationOfContractGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
                }
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Cell2Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell2  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // The Field cell contains no input directly; it wraps a nested full-width table
                // that lays out the duration controls.
                this._divDiv1TblObjectClassificationTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4,
                    
                };
                // The collection is created first so the nested table can be added once its
                // initializer has assigned the field.
                this._divDiv1TblObjectClassificationTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDiv1ObjectClassificationRow4Cell2DurationTableElement();
                 this._divDiv1TblObjectClassificationTrRow4TdCell2.ChildElements.Add(_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable);
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Cell2DurationTableElement()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // The nested table gets the FullWidth class and uses the Field cell as its parent.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4_tdCell2_tblDurationTable",
                    CssClass = "FullWidth",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2,
                    
                };
                // The table's rows go into ChildElements, a general element collection, rather
                // than a table-specific row collection.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Element();
                 // Only one row is added to the duration table, so any further duration controls
                 // must live in this row's cells.
                 this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable.ChildElements.Add(_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1);
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // The inner row has the duration table as its parent and gets two cells below, in
                // the order cell1, cell2.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable,
                    
                };
                // As with the outer row, Cells is created before the cell initializers so that
                // each Add targets an existing collection.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Cell1Element();
                 this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells.Add(_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1);
                this.InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Cell2Element();
                 this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1.Cells.Add(_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2);
                
            }

        }


  /// <summary>
        /// Initializes the strongly typed views elements hierarchy.
        /// </summary>
        public virtual void InitializeDiv1ObjectClassificationRow4Cell2DurationTableRow1Cell1Element()
        {
            if (_divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1  ==  null)
            {
                OpportunityDossierFromScratchControllerGenerated __context = this;
                // This first inner cell gets the Field class and hosts the _nbxDurationGen
                // element.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "divDiv1_tblObjectClassification_trRow4_tdCell2_tblDurationTable_trRow1_tdCell1",
                    CssClass = "Field",
                    ParentElement = this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1,
                    
                };
                // The child collection is created before InitializeDurationGenElement runs, and
                // _nbxDurationGen is added only after that call has had the chance to assign it.
                this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDurationGenElement();
                 this._divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1.ChildElements.Add(_nbxDurationGen);
                
            }

        }



    }

}
