/*
 * Builds, on demand, part of the view element tree for the supplier evaluation quest edit screen:
 * a text box bound to the quest's Reference, and a third table row whose cells hold a label, a
 * text area bound to Description, and an empty validation cell. Each initializer creates its
 * element only while its backing field is null, so repeated calls return without change and never
 * add a child twice. Row and cell initializers create their child collection, call the child's
 * initializer, then add the field it filled. Parent and label links are read from fields when an
 * element is built, so a parent must already exist, or the link stays null.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Operators;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metamodel;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is the base for corresponding view controller.
    /// Do not change this class as it will be overwritten when generating code.
    /// </summary>
    public abstract partial class SupplierEvaluationQuestEditControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestEditModel>
    {

        /// <summary>
        /// Initializes  txtReferenceGen element
        /// </summary>
        public virtual void InitializeReferenceGenElement()
        {
            // The null check makes the method idempotent: once the text box exists, later calls
            // leave it, its settings and its node identifier untouched.
            if (this._txtReferenceGen == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                StringValueWrapper tooltipForInvalidValue = new StringValueWrapper(@"");

                // ValueNode is a lambda, so it reads the model each time it is invoked, while
                // Value is copied from the model once, here. ParentElement takes whatever the row
                // 2, cell 2 field holds right now, and stays null if that cell has not been built
                // yet.
                this._txtReferenceGen = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestEdit.txtReferenceGen")
                {
                    Controller = this,
                    Id = @"txtReferenceGen",
                    Name = @"txtReferenceGen",
                    ValueNode = () => this.Model.CurrentSupplierEvaluationQuest.Value.Reference,
                    ParentElement = this._fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell2,
                    HelpText = tooltipForInvalidValue,
                    Title = tooltipForInvalidValue,
                    Value = this.Model.CurrentSupplierEvaluationQuest.Value.Reference,
                    MaxLength = 200
                };

                // The label is linked by reading its field now, so the reference label must be
                // initialized before this call or AssociatedLabel stays null.
                this._txtReferenceGen.AssociatedLabel = _lblEvaluationSystemReferenceGen;
                // A node identifier is attached only when all three hold: the current quest is
                // present, its Reference node is not null, and that node is enabled. A disabled or
                // missing Reference gets no identifier.
                if (Model.CurrentSupplierEvaluationQuest.HasValue && Model.CurrentSupplierEvaluationQuest.Value.Reference != null && Model.CurrentSupplierEvaluationQuest.Value.Reference.IsEnabled)
                {
                    // The identifier's Name matches the text box's Id and Name, and its Label and
                    // SentenceCode match the text and sentence code used by the evaluation system
                    // reference label.
                    var viewTreeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentSupplierEvaluationQuest.Value.Reference)
                    {
                        Name = "txtReferenceGen",
                        Label = new StringValueWrapper(@"Evaluation System Reference"),
                        SentenceCode = new StringValueWrapper("BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblEvaluationSystemReferenceGen")
                    };
                    // Storing the identifier on the model's Reference node ties that data node to
                    // the txtReferenceGen element.
                    this.Model.CurrentSupplierEvaluationQuest.Value.Reference.NodeId = viewTreeNodeId;
                }
            }
        }


        /// <summary>
        /// Initializes  _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3 element
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow2Cell3Element()
        {
            // Creates the validation cell of row 2 only once. Its parent is read from the row 2
            // field at this moment, so row 2 must already exist.
            if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3 == null)
            {
                // This cell gets no child collection, unlike the label and field cells.
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow2_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow2
                };
            }

        }


        /// <summary>
        /// Initializes  _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3 element
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Element()
        {
            // A second call returns at once, so row 3 never gets its cells added twice.
            if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3 == null)
            {
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow3",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTable
                };
                // The collection must exist before the Add calls below. The order of the three
                // init-and-add pairs sets the cell order: label, field, validation.
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3.Cells = new MVCViewTableCellCollection();
                // Row 3 is assigned before its cells are initialized, so each cell finds a
                // non-null parent. A cell already built by an earlier call keeps its old parent,
                // and the Add still takes that existing cell.
                this.InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell1Element();
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1);
                this.InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell2Element();
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2);
                this.InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell3Element();
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3.Cells.Add(_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3);
            }

        }


        /// <summary>
        /// Initializes  _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1 element
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell1Element()
        {
            // Row 3, cell 1 holds the description label and is styled with the Label class.
            if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1 == null)
            {
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow3_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3
                };
                // The child collection is created before the label initializer runs, so the Add
                // that follows has a target.
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEvaluationSystemDescriptionGenElement();
                // The label's field is read after its initializer has run, so this adds the label
                // that was just built, or the one kept from an earlier call.
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1.ChildElements.Add(_lblEvaluationSystemDescriptionGen);
            }

        }


        /// <summary>
        /// Initializes  lblEvaluationSystemDescriptionGen element
        /// </summary>
        public virtual void InitializeEvaluationSystemDescriptionGenElement()
        {
            // Only the first call builds the label and fills its data-sentencevalues attribute.
            if (this._lblEvaluationSystemDescriptionGen == null)
            {
                // One wrapper supplies the label's visible text, help text and title, so all three
                // show the same string.
                StringValueWrapper tooltipForInvalidValue = new StringValueWrapper(@"Evaluation System Description");
                this._lblEvaluationSystemDescriptionGen = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestEdit.lblEvaluationSystemDescriptionGen")
                {
                    Controller = this,
                    Id = @"lblEvaluationSystemDescriptionGen",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell1,
                    HelpText = tooltipForInvalidValue,
                    Title = tooltipForInvalidValue,
                    Text = tooltipForInvalidValue
                };
                // The attribute is written only when the label's Text is a
                // StringFormatValueWrapper. For any other wrapper type, the label gets no
                // data-sentencevalues attribute.
                if (_lblEvaluationSystemDescriptionGen.Text is StringFormatValueWrapper)
                {
                    var valuesToSave = new List<object>();
                    StringFormatValueWrapper stringFormat = _lblEvaluationSystemDescriptionGen.Text as StringFormatValueWrapper;
                    // Each format value yields one entry, in the wrapper's order.
                    foreach (var variable in stringFormat.Values)
                    {
                        // Each entry has an empty name. A value without HasValue becomes an empty
                        // string, so two values where the second is missing give two entries, the
                        // second with an empty value.
                        valuesToSave.Add(new { name = string.Empty, value = variable.HasValue ? variable.Value : string.Empty });
                    }
                    // The list is serialized with JsonHelper for an HTML attribute and stored
                    // under data-sentencevalues on the label.
                    _lblEvaluationSystemDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesToSave);
                }
            }
        }


        /// <summary>
        /// Initializes  _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2 element
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell2Element()
        {
            // Row 3, cell 2 holds the description text area and is styled with the Field class.
            if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2 == null)
            {
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow3_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3
                };
                // The child collection is created first, then the text area is initialized and its
                // field is added.
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2.ChildElements.Add(_txaDescriptionGen);
            }

        }


        /// <summary>
        /// Initializes  txaDescriptionGen element
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            // Only the first call builds the text area and assigns a node identifier to the
            // Description node.
            if (this._txaDescriptionGen == null)
            {
                StringValueWrapper tooltipForInvalidValue = new StringValueWrapper(@"");

                // As with the reference text box, Value is copied from the model once, while
                // ValueNode reads it again on each call. MaxLength here is 400, against 200 for
                // the reference box.
                this._txaDescriptionGen = new MVCViewTextArea("BusinessLine.Tendering.SupplierEvaluationQuestEdit.txaDescriptionGen")
                {
                    Controller = this,
                    Id = @"txaDescriptionGen",
                    Name = @"txaDescriptionGen",
                    ValueNode = () => this.Model.CurrentSupplierEvaluationQuest.Value.Description,
                    ParentElement = this._fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell2,
                    HelpText = tooltipForInvalidValue,
                    Title = tooltipForInvalidValue,
                    Value = this.Model.CurrentSupplierEvaluationQuest.Value.Description,
                    MaxLength = 400
                };


                // This uses the same three-part condition as for Reference: a quest present, a
                // non-null Description node, and that node enabled.
                if (Model.CurrentSupplierEvaluationQuest.HasValue && Model.CurrentSupplierEvaluationQuest.Value.Description != null && Model.CurrentSupplierEvaluationQuest.Value.Description.IsEnabled)
                {
                    // Unlike the Reference identifier, this one gets only a Name, matching the
                    // text area's Id, with no Label or SentenceCode.
                    var viewTreeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentSupplierEvaluationQuest.Value.Description)
                    {
                        Name = "txaDescriptionGen"

                    };
                    this.Model.CurrentSupplierEvaluationQuest.Value.Description.NodeId = viewTreeNodeId;
                }
            }
        }


        /// <summary>
        /// Initializes  _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3 element
        /// </summary>
        public virtual void InitializeSupplierEvaluationQuestInfoP2GenSupplierEvaluationQuestInfoTableRow3Cell3Element()
        {
            // Row 3, cell 3 is a Validation-styled cell with no children. Row 3 must exist before
            // this runs, so its ParentElement is set.
            if (_fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3 == null)
            {
                _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsSupplierEvaluationQuestInfoP2Gen_tblSupplierEvaluationQuestInfoTable_trRow3_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsSupplierEvaluationQuestInfoP2GenTblSupplierEvaluationQuestInfoTableTrRow3
                };
            }

        }
    }
}
