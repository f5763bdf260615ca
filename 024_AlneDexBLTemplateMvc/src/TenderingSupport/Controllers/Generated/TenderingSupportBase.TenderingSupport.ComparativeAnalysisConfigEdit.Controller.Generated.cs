/*
 * Lazily builds part of an edit view's element tree: the first two rows of a configuration info
 * table, each holding a label cell and a field cell. Each Initialize method creates its element
 * only while its backing field is null. It then sets Controller, Id and ParentElement, and calls
 * the initializers of its children before adding them, so repeated calls reuse the same instances.
 * ParentElement is copied from the parent's field when a child is created, so the parent must be
 * assigned before its children are initialized. The field cells bind radio button groups to
 * boolean nodes of the model's current configuration.
 */
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    /// <summary>
    /// The class that represents the MVC controller (tab)  ComparativeAnalysisConfigEditController.
    /// </summary>
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<ComparativeAnalysisConfigEditModel>
    {
        /// <summary>
        /// Builds row 1's label cell with the "Label" CSS class and places the internal-code label
        /// inside it; its ParentElement is row 1's field, so row 1 must already be assigned or the
        /// cell gets a null parent.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Cell1Element()
        {
            // The null check makes the method idempotent; a second call neither rebuilds the cell
            // nor adds the label twice.
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1 == null)
            {
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1
                };
                // The child collection must exist before the Add below, which would otherwise be
                // called on null.
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field was assigned above, so the label created here picks it up as its
                // ParentElement; the label must also be initialized before the Add so a non-null
                // element is added.
                this.InitializeValidateInternalCodeGenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1.ChildElements.Add(this._lblValidateInternalCodeGen);
            }
        }
        
        /// <summary>
        /// Creates the label for the internal-code question, keyed by its resource name, only while
        /// its field is null.
        /// </summary>
        public virtual void InitializeValidateInternalCodeGenElement()
        {
            if (this._lblValidateInternalCodeGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper displayText = new StringValueWrapper("Validate Internal Code?");
                this._lblValidateInternalCodeGen = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblValidateInternalCodeGen")
                {
                    Controller = this,
                    Id = "lblValidateInternalCodeGen",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell1,
                    HelpText = displayText,
                    Title = displayText,
                    Text = displayText,
                };
                // When the label text is a format wrapper, its format values are exported to the
                // client as a JSON HTML attribute.
                if (this._lblValidateInternalCodeGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper labelText = this._lblValidateInternalCodeGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name; a value whose
                    // HasValue is false is sent as an empty string, so two values where the second
                    // is unset give [{Name:"",Value:v1},{Name:"",Value:""}].
                    foreach (var labelTextProp in labelText.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = ((IValueWrapper)labelTextProp).HasValue ? labelTextProp.Value : string.Empty });
                    }
                    this._lblValidateInternalCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds row 1's field cell with the "Field" CSS class and puts the internal-code radio
        /// group in it, after the group has been initialized.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow1Cell2Element()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2 == null)
            {
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1
                };
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeComparativeAnalysisConfigValidP2GenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2.ChildElements.Add(this._rdbgComparativeAnalysisConfigValidP2Gen);
            }
        }
        
        /// <summary>
        /// Creates the yes/no radio group bound to the current configuration's ValidateInternalCode
        /// node, only while its field is null.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigValidP2GenElement()
        {
            if (this._rdbgComparativeAnalysisConfigValidP2Gen == null)
            {
                // Help and title text are empty for this group; the visible option texts come from
                // the item creator below.
                StringValueWrapper displayText = new StringValueWrapper("");
                this._rdbgComparativeAnalysisConfigValidP2Gen = new MVCViewRadioButtonGroup("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValidP2GenFalseText")
                {
                    Controller = this,
                    Id = "rdbgComparativeAnalysisConfigValidP2Gen",
                    Name = "rdbgComparativeAnalysisConfigValidP2Gen",
                    ValueNode = () => this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode,
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow1TdCell2,
                    HelpText = displayText,
                    Title = displayText,
                };
                // The boolean creator receives the node as it is now, plus "Yes" and "No" display
                // texts and the resource keys for the true and false options.
                _rdbgComparativeAnalysisConfigValidP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigValidP2Gen, this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValidP2GenTrueText", "BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigValidP2GenFalseText");
                // A node identifier is attached only when a configuration is present, its
                // ValidateInternalCode node is not null and that node is enabled; otherwise the
                // node keeps its existing NodeId.
                if (this.Model.CurrentComparativeAnalysisConfig.HasValue)
                {
                    // ReferenceEquals checks for null without going through any == operator
                    // overload the node type may define.
                    if (!object.ReferenceEquals(this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode, null))
                    {
                        if (this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode.IsEnabled)
                        {
                            // The identifier wraps the node and carries the same string used as
                            // the group's Id and Name, linking the model node to this element.
                            var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode);
                            nodeId.Name = "rdbgComparativeAnalysisConfigValidP2Gen";
                            this.Model.CurrentComparativeAnalysisConfig.Value.ValidateInternalCode.NodeId = nodeId;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds row 2 with an empty cell collection and parents it to the info table, which must
        /// already be assigned.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Element()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2 == null)
            {
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow2",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // Each cell is initialized before it is added, and the label cell comes before the
                // field cell, so the cells keep that order in the row.
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Cell1Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1);
                this.InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Cell2Element();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2.Cells.Add(this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Builds row 2's label cell, mirroring row 1, and holds the measurement-unit label; it
        /// relies on row 2's field being set first.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Cell1Element()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1 == null)
            {
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2
                };
                // The collection is created before the label initializer runs, so the Add below
                // always has a target.
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeValidateMeasurementUnitGenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1.ChildElements.Add(this._lblValidateMeasurementUnitGen);
            }
        }
        
        /// <summary>
        /// Creates the measurement-unit label, keyed by its resource name, only while its field is
        /// null; the same wrapper serves as help, title and text.
        /// </summary>
        public virtual void InitializeValidateMeasurementUnitGenElement()
        {
            if (this._lblValidateMeasurementUnitGen == null)
            {
                StringValueWrapper displayText = new StringValueWrapper("Validate Measurement Unit?");
                this._lblValidateMeasurementUnitGen = new MVCViewLabel("BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblValidateMeasurementUnitGen")
                {
                    Controller = this,
                    Id = "lblValidateMeasurementUnitGen",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell1,
                    HelpText = displayText,
                    Title = displayText,
                    Text = displayText,
                };
                // Runs the same format-value export as the internal-code label and writes the
                // result to the data-sentencevalues attribute.
                if (this._lblValidateMeasurementUnitGen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper labelText = this._lblValidateMeasurementUnitGen.Text as StringFormatValueWrapper;
                    foreach (var labelTextProp in labelText.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = ((IValueWrapper)labelTextProp).HasValue ? labelTextProp.Value : string.Empty });
                    }
                    this._lblValidateMeasurementUnitGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds row 2's field cell with the "Field" CSS class, which holds the second radio
        /// group.
        /// </summary>
        public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow2Cell2Element()
        {
            if (this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2 == null)
            {
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2
                };
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The group is initialized before the Add so that a non-null element is appended,
                // and it receives this cell, assigned above, as its parent.
                this.InitializeComparativeAnalysisConfigValid1P2GenElement();
                this._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow2TdCell2.ChildElements.Add(this._rdbgComparativeAnalysisConfigValid1P2Gen);
            }
        }
    }
}
