/*
 * Builds, on demand, part of an edit form as a tree of view elements: a value-assignment select in
 * row 4, that row's validation cell, and row 5 with a label cell, a field cell holding a nested
 * table, and a third cell. Each initializer creates its element only when the backing field is
 * still null, so calling it again returns without rebuilding. Container initializers assign their
 * own field first, then call each child's initializer and add the stored child, so children can
 * point back to their parent. Elements that name a parent field directly need that parent
 * initialized first, or their ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        #region Initializers

        /// <summary>
        /// Initializes the ValueAssignment.
        /// </summary>
        public virtual void InitializeValueAssignmentElement()
        {
            // The null check makes this runs-once: the select, its trigger and the node identifier
            // are set up only on the first call.
            if (this._selValueAssignment == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                var emptyHelpText = new StringValueWrapper("");
                // ValueNode is a lambda, so the model's current ValueAssignment is read each time
                // the select evaluates it, not captured at construction.
                this._selValueAssignment = new MVCViewSelect(
                   "EvaluationManagement.Evaluation.EditEvaluationSystemVariable.selValueAssignment")
                {
                    Controller = this,
                    Id = "selValueAssignment",
                    Name = "selValueAssignment",
                    ValueNode = () => this.Model.VariableInEdition.Value.ValueAssignment,
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow4TdCell2,
                    HelpText = emptyHelpText,
                    Title = emptyHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<ValueAssignmentTypeValueNode, ValueAssignmentTypeDataContract?>(
                        this.Model.ValueAssignmentTypes,
                            itemValueAssignment => new MVCViewOption("Marketplace.TenderingSupport.ValueAssignmentType." + Convert.ToString(itemValueAssignment.Value))
                            {
                                Text = new StringValueWrapper(Convert.ToString(itemValueAssignment.Value)),
                                Value = new StringValueWrapper(Convert.ToString((Int32)itemValueAssignment.Value)),
                                Selected = this.Model.VariableInEdition.Value.ValueAssignment.HasValue
                                    && this.Model.VariableInEdition.Value.ValueAssignment.Value.Equals(itemValueAssignment.Value)
                            })
                };

                // Registers the sentence-code prefix used by the option codes above; AddIfNew
                // leaves the list unchanged if the code is already there.
                this.IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ValueAssignmentType");

                // Links the select to the row's label element so the two are rendered as a pair.
                this._selValueAssignment.AssociatedLabel = this._lblValueAssignmentLabel;
                // On change, the ValueAssignmentChanged action of this area and controller is
                // called by AJAX GET while the form is blocked.
                this._selValueAssignment.OnChange.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "ValueAssignmentChanged",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                // The argument value is read from the select at trigger time
                                // through a lambda and URI-encoded before it is added to the
                                // request.
                                Name = "value",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => this._selValueAssignment,
                                    AddEncodeUri = true
                                }
                            }
                        })
                });

                // The node identifier is attached only when a variable is being edited, its
                // ValueAssignment node exists and that node is enabled; otherwise NodeId is left
                // as it was.
                if (this.Model.VariableInEdition.HasValue
                    && this.Model.VariableInEdition.Value.ValueAssignment != null
                    && this.Model.VariableInEdition.Value.ValueAssignment.IsEnabled)
                {
                    // The identifier gives the value node the select's name, a readable label and
                    // the label's sentence code, so the node can be matched back to this field and
                    // its caption.
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.VariableInEdition.Value.ValueAssignment);
                    nodeId.Name = "selValueAssignment";
                    nodeId.Label = new StringValueWrapper("Value Assignment");
                    nodeId.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblValueAssignmentLabel");
                    this.Model.VariableInEdition.Value.ValueAssignment.NodeId = nodeId;
                }

                // Passes the service action key for the change handler together with the select to
                // the base configuration lookup.
                this.GetServiceActionConfiguration(new string[] { "EditEvaluationSystemVariableSupport.ValueAssignmentChanged" }, this._selValueAssignment);
            }
        }

        /// <summary>
        /// Initializes the MainRegionP2GenContentRow4Cell3.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow4Cell3Element()
        {
            // Builds the third cell of row 4, the "Validation" cell; its parent is taken from the
            // row 4 field as it is at this moment.
            if (this._fdsMainRegionP2GenTblContentTrRow4TdCell3 == null)
            {
                this._fdsMainRegionP2GenTblContentTrRow4TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMainRegionP2Gen_tblContent_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow4
                };
            }
        }

        /// <summary>
        /// Initializes the MainRegionP2GenContentRow5.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow5Element()
        {
            // Row 5 is assigned to its field before its cells are built, so each cell initializer
            // finds the row through that field.
            if (this._fdsMainRegionP2GenTblContentTrRow5 == null)
            {
                this._fdsMainRegionP2GenTblContentTrRow5 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsMainRegionP2Gen_tblContent_trRow5",
                    ParentElement = this._fdsMainRegionP2GenTblContent
                };

                // The cell collection must exist before the Add calls below; cells are added in
                // order 1, 2, 3, which sets their order in the row.
                this._fdsMainRegionP2GenTblContentTrRow5.Cells = new MVCViewTableCellCollection();

                this.InitializeMainRegionP2GenContentRow5Cell1Element();
                this._fdsMainRegionP2GenTblContentTrRow5.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow5TdCell1);

                this.InitializeMainRegionP2GenContentRow5Cell2Element();
                this._fdsMainRegionP2GenTblContentTrRow5.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow5TdCell2);

                this.InitializeMainRegionP2GenContentRow5Cell3Element();
                this._fdsMainRegionP2GenTblContentTrRow5.Cells.Add(this._fdsMainRegionP2GenTblContentTrRow5TdCell3);
            }
        }
        /// <summary>
        /// Initializes the MainRegionP2GenContentRow5Cell1.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow5Cell1Element()
        {
            // The "Label" cell of row 5, holding only the default-value label.
            if (this._fdsMainRegionP2GenTblContentTrRow5TdCell1 == null)
            {
                this._fdsMainRegionP2GenTblContentTrRow5TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow5
                };

                // The child collection is created before the label is initialized and added.
                this._fdsMainRegionP2GenTblContentTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeDefineDefaultValueLabelElement();
                this._fdsMainRegionP2GenTblContentTrRow5TdCell1.ChildElements.Add(this._lblDefineDefaultValueLabel);

            }
        }
        /// <summary>
        /// Initializes the DefineDefaultValueLabel.
        /// </summary>
        public virtual void InitializeDefineDefaultValueLabelElement()
        {
            // Builds the label once; the same wrapper supplies its help text, title and visible
            // text.
            if (this._lblDefineDefaultValueLabel == null)
            {
                // AssociatedElementId ties this label to the element with id
                // "chkDefineDefaultValue".
                var labelText = new StringValueWrapper("Define Default Value?");
                this._lblDefineDefaultValueLabel = new MVCViewLabel(
                   "EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblDefineDefaultValueLabel")
                {
                    Controller = this,
                    Id = "lblDefineDefaultValueLabel",
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow5TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    AssociatedElementId = "chkDefineDefaultValue"
                };
                // Only a format-style text wrapper gets placeholder data; for any other wrapper
                // type no data-sentencevalues attribute is written.
                if (this._lblDefineDefaultValueLabel.Text is StringFormatValueWrapper)
                {
                    // One entry is built per format value, in order: replaceAllContent is always
                    // empty and newContent is the value, or empty when it has none. For values "A"
                    // and a missing one the result is two entries, with newContent "A" and "".
                    List<Object> sentenceValues = new List<Object>();
                    var formatValue = this._lblDefineDefaultValueLabel.Text as StringFormatValueWrapper;
                    foreach (var toStringFieldValue in formatValue.Values)
                    {
                        sentenceValues.Add(new { replaceAllContent = string.Empty, newContent = toStringFieldValue.HasValue ? toStringFieldValue.Value : string.Empty });
                    }
                    // The list is serialized by the library's HTML-attribute JSON helper so it can
                    // be stored in a data attribute.
                    this._lblDefineDefaultValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the MainRegionP2GenContentRow5Cell2.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow5Cell2Element()
        {
            // The "Field" cell of row 5; its only child is the nested value table.
            if (this._fdsMainRegionP2GenTblContentTrRow5TdCell2 == null)
            {
                this._fdsMainRegionP2GenTblContentTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow5
                };

                // Created before the nested table is initialized so the table can be added right
                // after.
                this._fdsMainRegionP2GenTblContentTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeMainRegionP2GenContentRow5Cell2ValTableElement();
                this._fdsMainRegionP2GenTblContentTrRow5TdCell2.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable);

            }
        }
        /// <summary>
        /// Initializes the MainRegionP2GenContentRow5Cell2ValTable.
        /// </summary>
        public virtual void InitializeMainRegionP2GenContentRow5Cell2ValTableElement()
        {
            // A borderless table inside the field cell; its child elements are rows, the first
            // built here.
            if (this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable == null)
            {
                // The table is stored before its row is built, so the row initializer can use it
                // as parent.
                this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsMainRegionP2Gen_tblContent_trRow5_tdCell2_tblValTable",
                    CssClass = "NoBorder",
                    ParentElement = this._fdsMainRegionP2GenTblContentTrRow5TdCell2
                };

                this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Only row 1 is added here, so it is the table's first and only child from this
                // initializer.
                this.InitializeMainRegionP2GenContentRow5Cell2ValTableRow1Element();
                this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTable.ChildElements.Add(this._fdsMainRegionP2GenTblContentTrRow5TdCell2TblValTableTrRow1);

            }
        }
        #endregion
    }
}
