/*
 * Builds, on demand, part of the header table's view-element tree for the simulate-evaluation
 * page: a span in row 1, cell 2 that shows the reply's unique identifier, and row 2, which holds a
 * label cell and a field cell. Each initializer creates its element only while the backing field
 * is null, then sets the controller, id and parent and stores the element in its field. Container
 * initializers then call their children's initializers and add whatever the child fields hold. A
 * child takes its parent from the parent's field at the moment it is created, so a parent must
 * already be stored before its children are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    
    
    /// <summary>
    /// Generated base class for SimulateEvaluationController.
    /// </summary>
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
    {
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow1.tdCell2 graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow1.tdCell2.spnUniqueIdentifier graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow2 graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow2.tdCell1 graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow2.tdCell1.lblCurrentEvaluationItemGen graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow2.tdCell2 graphical element.
        /// </summary>
        
        /// <summary>
        /// Protected field that stores value for the Tendering.SimulateEvaluation.tblHeaderTable.trRow2.tdCell2.selSelectEvaluationItem graphical element.
        /// </summary>
        
        /// <summary>
        /// A function that initializes the HeaderTableRow1Cell2UniqueIdentifierElement element of the HeaderTable's row1.cell2 UIElement.
        /// </summary>
        public virtual void InitializeHeaderTableRow1Cell2UniqueIdentifierElement()
        {
            // The null check means repeated calls do nothing and keep the first element and its
            // bindings.
            if ((this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null))
            {
                MVCViewSpan tmpSpn = new MVCViewSpan();
                tmpSpn.Controller = this;
                tmpSpn.Id = "tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
                // ValueNode is a lambda, so the identifier node is read from the model each time
                // the span evaluates it, not once here.
                tmpSpn.ValueNode = () => {
                    return base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier;
                };
                // The parent comes from the field as it stands now; if row 1, cell 2 has not been
                // stored yet, the span is left with a null parent.
                tmpSpn.ParentElement = this._tblHeaderTableTrRow1TdCell2;
                // The span is stored before Text and the node identifier are set, so the steps
                // below work on it through the field.
                this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = tmpSpn;
                // Text falls back to null when the model has no reply evaluation or the identifier
                // wrapper reports no value; otherwise the identifier wrapper itself is cast to
                // IValueWrapper<string> and used as the text.
                this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text = ((IValueWrapper<string>)(((base.Model.ReplyEvaluation.HasValue && base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.HasValue)
                            ? base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier
                            : null)));
                // A null Text or a plain wrapper fails this type test, so the data-sentencevalues
                // attribute is written only for format wrappers.
                if ((this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper))
                {
                    List<object> wordParts = new List<object>();
                    StringFormatValueWrapper formater = this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formater.Values)
                    {
                        // Each formatter part becomes a key/value pair with an empty key, and a
                        // part without a value becomes an empty string. For example, parts "A" and
                        // (no value) give [{Key:"",Value:"A"},{Key:"",Value:""}].
                        wordParts.Add(new {
                                Key = string.Empty,
                                Value = ((wrapper.HasValue ? wrapper.Value : string.Empty))});
                    }
                    // The list is serialized through JsonHelper into the element's attribute set
                    // under data-sentencevalues.
                    this._tblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wordParts);
                }
                // The node identifier is attached only when a reply evaluation exists, its
                // identifier wrapper is non-null, and that wrapper is enabled. A disabled
                // identifier gets no NodeId.
                if (((base.Model.ReplyEvaluation.HasValue && (base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier != null)) 
                            && base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.IsEnabled))
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier);
                    // The identifier's name is the same string as the span's Id, which ties the
                    // model node to this element.
                    identifier.Name = "tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
                    base.Model.ReplyEvaluation.Value.ReplyUniqueIdentifier.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// A function that initializes the HeaderTableRow2 element of the HeaderTable UIElement.
        /// </summary>
        public virtual void InitializeHeaderTableRow2Element()
        {
            if ((this._tblHeaderTableTrRow2 == null))
            {
                MVCViewTableRow tmpTableRow = new MVCViewTableRow();
                tmpTableRow.Controller = this;
                tmpTableRow.Id = "tblHeaderTable_trRow2";
                tmpTableRow.ParentElement = this._tblHeaderTable;
                // Row 2 is stored before its cells are built because both cell initializers read
                // _tblHeaderTableTrRow2 as their ParentElement. With the order reversed, the cells
                // would be parented to null.
                this._tblHeaderTableTrRow2 = tmpTableRow;
                // The cells are added in call order, so cell 1 comes before cell 2 in the
                // collection.
                _tblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeHeaderTableRow2Cell1Element();
                // This adds whatever the field holds after the call. If the cell already existed,
                // the initializer skips creating it and the existing cell is added.
                _tblHeaderTableTrRow2.Cells.Add(this._tblHeaderTableTrRow2TdCell1);
                this.InitializeHeaderTableRow2Cell2Element();
                _tblHeaderTableTrRow2.Cells.Add(this._tblHeaderTableTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// A function that initializes the HeaderTableRow2Cell1 element of the HeaderTableRow2 UIElement.
        /// </summary>
        public virtual void InitializeHeaderTableRow2Cell1Element()
        {
            if ((this._tblHeaderTableTrRow2TdCell1 == null))
            {
                MVCViewTableCell tmpTableCell = new MVCViewTableCell();
                tmpTableCell.Controller = this;
                tmpTableCell.Id = "tblHeaderTable_trRow2_tdCell1";
                // The "Label" class marks this as the caption cell; cell 2 uses "Field" for the
                // input.
                tmpTableCell.CssClass = "Label";
                tmpTableCell.ParentElement = this._tblHeaderTableTrRow2;
                // The cell is stored before the label is built, because the label reads this field
                // as its parent.
                this._tblHeaderTableTrRow2TdCell1 = tmpTableCell;
                this._tblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCurrentEvaluationItemGenElement();
                this._tblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblCurrentEvaluationItemGen);
            }
        }
        
        /// <summary>
        /// A function that initializes the CurrentEvaluationItemGen element of the HeaderTableRow2Cell1 UIElement.
        /// </summary>
        public virtual void InitializeCurrentEvaluationItemGenElement()
        {
            if ((this._lblCurrentEvaluationItemGen == null))
            {
                // A single wrapper with the fixed English caption is shared by HelpText, Title and
                // Text, so all three show the same string.
                StringValueWrapper tmpLabel0 = new StringValueWrapper("Current evaluation item");
                MVCViewLabel tmpLabel = new MVCViewLabel("BusinessLine.Tendering.SimulateEvaluation.lblCurrentEvaluationItemGen");
                tmpLabel.Controller = this;
                tmpLabel.Id = "lblCurrentEvaluationItemGen";
                tmpLabel.ParentElement = this._tblHeaderTableTrRow2TdCell1;
                tmpLabel.HelpText = tmpLabel0;
                tmpLabel.Title = tmpLabel0;
                tmpLabel.Text = tmpLabel0;
                this._lblCurrentEvaluationItemGen = tmpLabel;
                // The attribute is written only if the wrapper assigned to Text is a
                // StringFormatValueWrapper at runtime. The loop below then follows the same
                // part-to-pair rule as the span.
                if ((this._lblCurrentEvaluationItemGen.Text is StringFormatValueWrapper))
                {
                    List<object> wordParts = new List<object>();
                    StringFormatValueWrapper formater = this._lblCurrentEvaluationItemGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in formater.Values)
                    {
                        wordParts.Add(new {
                                Key = string.Empty,
                                Value = ((wrapper.HasValue ? wrapper.Value : string.Empty))});
                    }
                    this._lblCurrentEvaluationItemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wordParts);
                }
            }
        }
        
        /// <summary>
        /// A function that initializes the HeaderTableRow2Cell2 element of the HeaderTableRow2 UIElement.
        /// </summary>
        public virtual void InitializeHeaderTableRow2Cell2Element()
        {
            if ((this._tblHeaderTableTrRow2TdCell2 == null))
            {
                MVCViewTableCell tmpTableCell = new MVCViewTableCell();
                tmpTableCell.Controller = this;
                tmpTableCell.Id = "tblHeaderTable_trRow2_tdCell2";
                // The "Field" class marks the cell that holds the evaluation-item selector.
                tmpTableCell.CssClass = "Field";
                tmpTableCell.ParentElement = this._tblHeaderTableTrRow2;
                // The cell is stored before InitializeSelectEvaluationItemElement runs, so the
                // selector can read it as its parent.
                this._tblHeaderTableTrRow2TdCell2 = tmpTableCell;
                this._tblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSelectEvaluationItemElement();
                // Whatever the selector field holds after the call is added, including a selector
                // built by an earlier call.
                this._tblHeaderTableTrRow2TdCell2.ChildElements.Add(this._selSelectEvaluationItem);
            }
        }
    }
}
