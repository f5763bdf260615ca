/*
 * Lazily builds part of the view-element tree for the non-compliance edit screen. It covers a text
 * area bound to the edited non-compliance's other value and a validation cell, plus a search-table
 * row whose three cells hold a justification label, a notes text area and a validation cell, and a
 * main-table row whose one cell holds a buttons container. Each Initialize method builds its
 * element only while its backing field is null and takes its parent from another field. Container
 * methods create their child collection, call the child initializers, then add the child fields,
 * so calling a container first gives its children a non-null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
    ///Generated class that represents a controller support for MVC controllers
    /// </summary>
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        /// <summary>
        /// Initializes the OtherType1Gen element.
        /// </summary>
        public virtual void InitializeOtherType1GenElement()
        {
            // The null check makes repeated calls no-ops, so the element and the model node
            // identifier are created at most once per controller instance.
            if (_txaOtherType1Gen == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both refer to the
                // same object.
                var helpText = new StringValueWrapper("");

                // ValueNode is a lambda, so it reads OtherNonCompliance whenever it is evaluated,
                // while Value is read once here. ParentElement takes whatever the cell-2 field
                // holds right now, which is null if that cell has not been initialized yet.
                _txaOtherType1Gen = new MVCViewTextArea("BusinessLine.Tendering.AddNonComplianceToEnvelope.txaOtherType1Gen")
                {
                    Controller = this,
                    Id = "txaOtherType1Gen",
                    Name = "txaOtherType1Gen",
                    ValueNode = () => this.Model.NonComplianceInEdition.Value.OtherNonCompliance,
                    ParentElement = this._trOtherNonComplianceRowTdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.NonComplianceInEdition.Value.OtherNonCompliance,
                    MaxLength = 300
                };

                // A node identifier is attached only when an edition value exists, the field is
                // non-null and the field is enabled. The short-circuit order keeps each later test
                // from running on a missing value, and disabled fields get no NodeId.
                if (this.Model.NonComplianceInEdition.HasValue && this.Model.NonComplianceInEdition.Value.OtherNonCompliance != null && this.Model.NonComplianceInEdition.Value.OtherNonCompliance.IsEnabled)
                {
                   // The identifier wraps the model node, and its Name is set equal to the
                   // element's Name, so the model node can be matched back to this text area.
                   var nodeId = new MVCViewElementNodeIdentifier(this.Model.NonComplianceInEdition.Value.OtherNonCompliance);
                   nodeId.Name = "txaOtherType1Gen";
                   this.Model.NonComplianceInEdition.Value.OtherNonCompliance.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the OtherNonComplianceRow_Cell3 element.
        /// </summary>
        public virtual void InitializeOtherNonComplianceRowCell3Element()
        {
            // Unlike the other cells here, this validation cell gets no child collection and no
            // children.
            if (_trOtherNonComplianceRowTdCell3 == null)
            {
                _trOtherNonComplianceRowTdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trOtherNonComplianceRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trOtherNonComplianceRow
                };
            }
        }

        /// <summary>
        /// Initializes the SearchRegion1P2Gen_SearchTable_Row3 element.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Element()
        {
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3 == null)
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow3 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3",
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTable
                };

                // The collection must exist before the Add calls below, or they would run on a
                // null Cells.
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells = new MVCViewTableCellCollection();
            
                // Each initializer returns nothing, so the new cell is read from its field right
                // after the call; if the cell already existed, that existing instance is added.
                // Cells are added in the order label, field, validation, and building cell 1 first
                // ensures the label exists when the notes text area links to it.
                InitializeSearchRegion1P2GenSearchTableRow3Cell1Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1);

                InitializeSearchRegion1P2GenSearchTableRow3Cell2Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2);

                InitializeSearchRegion1P2GenSearchTableRow3Cell3Element();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3.Cells.Add(this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3);

            }
        }

        /// <summary>
        /// Initializes the SearchRegion1P2Gen_SearchTable_Row3_Cell1 element.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell1Element()
        {
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 == null)
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3
                };
            
                // The child collection is created before the label is added to it.
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                InitializeJustification1GenElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1.ChildElements.Add(this._lblJustification1Gen);

            }            
        }

        /// <summary>
        /// Initializes the Justification1Gen element.
        /// </summary>
        public virtual void InitializeJustification1GenElement()
        {
            if (_lblJustification1Gen == null)
            {
                // The literal "Justification" becomes one wrapper shared by HelpText, Title and
                // Text.
                var helpText = new StringValueWrapper("Justification");
                
                // AssociatedElementId holds the same Id that InitializeNotes2GenElement gives the
                // notes text area, which ties the label to that field by id.
                _lblJustification1Gen = new MVCViewLabel("BusinessLine.Tendering.AddNonComplianceToEnvelope.lblJustification1Gen")
                {
                    Controller = this,
                    Id = "lblJustification1Gen",
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    AssociatedElementId = "txaNotes2Gen"
                };
                // The block runs only when Text holds a StringFormatValueWrapper. A type pattern
                // never matches null, so wrapper is non-null inside.
                if (this._lblJustification1Gen.Text is StringFormatValueWrapper wrapper && wrapper != null)
                {
                    var sentenceValues = new List<object>();
                    foreach (IValueWrapper<string> val in wrapper.Values)
                    {
                        // Each format value becomes an object with an empty operator name and the
                        // value's string, or an empty string when it has no value. For example,
                        // values "A" and an unset one give SearchKey "A" and SearchKey "".
                        sentenceValues.Add(new { SearchOperatorName = string.Empty, SearchKey = val.HasValue ? val.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the label.
                    this._lblJustification1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the SearchRegion1P2Gen_SearchTable_Row3_Cell2 element.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell2Element()
        {
            // This cell is the field cell of row 3 and holds only the notes text area.
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 == null)
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3
                };
            
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // As with the label, the text area is read from its field after its initializer
                // runs.
                InitializeNotes2GenElement();
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2.ChildElements.Add(this._txaNotes2Gen);

            }            
        }

        /// <summary>
        /// Initializes the Notes2Gen element.
        /// </summary>
        public virtual void InitializeNotes2GenElement()
        {
            if (_txaNotes2Gen == null)
            {
                // An empty wrapper is shared by HelpText and Title.
                var helpText = new StringValueWrapper("");
                
                // Value is read now while ValueNode reads Notes later, and the 300-character
                // MaxLength matches the other text area.
                _txaNotes2Gen = new MVCViewTextArea("BusinessLine.Tendering.AddNonComplianceToEnvelope.txaNotes2Gen")
                {
                    Controller = this,
                    Id = "txaNotes2Gen",
                    Name = "txaNotes2Gen",
                    ValueNode = () => this.Model.NonComplianceInEdition.Value.Notes,
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.NonComplianceInEdition.Value.Notes,
                    MaxLength = 300                    
                };
                // The label link comes from the label's field, which is null unless the label was
                // initialized first. The row 3 initializer builds cell 1, and with it the label,
                // before this runs.
                _txaNotes2Gen.AssociatedLabel = this._lblJustification1Gen;

                // The same gating as the other text area applies: no edition value, a null Notes
                // or a disabled Notes means no NodeId.
                if (this.Model.NonComplianceInEdition.HasValue && this.Model.NonComplianceInEdition.Value.Notes != null && this.Model.NonComplianceInEdition.Value.Notes.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.NonComplianceInEdition.Value.Notes);
                    nodeId.Name = "txaNotes2Gen";
                    // Label and SentenceCode repeat the label element's text and sentence key, so
                    // the node identifier carries the same justification wording that is shown on
                    // screen.
                    nodeId.Label = new StringValueWrapper("Justification");
                    nodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.AddNonComplianceToEnvelope.lblJustification1Gen");
                    this.Model.NonComplianceInEdition.Value.Notes.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Initializes the SearchRegion1P2Gen_SearchTable_Row3_Cell3 element.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell3Element()
        {
            // This is the validation cell of row 3; it has a CSS class but no children.
            if (_fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 == null)
            {
                _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3
                };
            }
        }

        /// <summary>
        /// Initializes the RenderElement_Row1_Cell1_MainTable_Row2 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTable
                };

                // The row gets a cells collection before its single cell is added.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
            
                // This row contains only cell 2; no other cell initializer is called for it.
                InitializeRenderElementRow1Cell1MainTableRow2Cell2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2);

            }
        }

        /// <summary>
        /// Initializes the RenderElement_Row1_Cell1_MainTable_Row2_Cell2 element.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2Element()
        {
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2",
                    ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2
                };
            
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The buttons container is built by its initializer, then read from its field and
                // added as this cell's only child.
                InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(this._tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }          
        }
    }
}
