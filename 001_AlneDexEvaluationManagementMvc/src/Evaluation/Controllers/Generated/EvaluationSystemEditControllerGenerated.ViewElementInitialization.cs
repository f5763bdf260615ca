/*
 * Builds part of the edit screen's header table as a tree of view elements: table rows, cells,
 * labels and a description text area. Each Initialize method creates its element only while the
 * backing field is still null, then sets the controller, id and parent, and fills in display
 * values. Container methods create their own element first, then call the initializers of their
 * children and add the resulting fields in order. Because a child reads its parent's field when it
 * is created, a parent must exist before its child's initializer runs. The text area also copies
 * model data into its value and tags the model node.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Attributes.RelativePath;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Support;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    
    
    public abstract partial class EvaluationSystemEditControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        
        #region View Element Initialization
        
        #region _lblDescriptionLabel

        /// <summary>
        /// Initializes the DescriptionLabel element.
        /// </summary>
        public virtual void InitializeDescriptionLabelElement()
        {
            // The null check makes repeated calls do nothing, so several parents or callers can
            // request the same label and share one instance.
            if (this._lblDescriptionLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper _lblDescriptionLabelWrapper = new StringValueWrapper("Description and usage");
                EvaluationSystemEditControllerGenerated _lblDescriptionLabelElement = this;
                this._lblDescriptionLabel = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.lblDescriptionLabel");
                this._lblDescriptionLabel.Controller = this;
                this._lblDescriptionLabel.Id = @"lblDescriptionLabel";
                // The parent is read from the field as it stands now; if the row 2 first cell has
                // not been created yet, this stays null.
                this._lblDescriptionLabel.ParentElement = this._tblHeaderTableTrRow2TdCell1;
                this._lblDescriptionLabel.HelpText = _lblDescriptionLabelWrapper;
                this._lblDescriptionLabel.Title = _lblDescriptionLabelWrapper;
                this._lblDescriptionLabel.Text = _lblDescriptionLabelWrapper;
                // This must match the text area Id set in InitializeEvalSysDescriptionElement so
                // the label points at that control.
                this._lblDescriptionLabel.AssociatedElementId = @"txaEvalSysDescription";
                // The values are serialized only when the text is a format wrapper; a plain
                // caption leaves the attribute unset.
                if ((this._lblDescriptionLabel.Text is StringFormatValueWrapper))
                {
                    List<object> lblDescriptionLabelTextOptions = new List<object>();
                    StringFormatValueWrapper lblDescriptionLabelTextFormatWrapper = (this._lblDescriptionLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textWrapper in lblDescriptionLabelTextFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty Name, and a missing
                        // value becomes an empty string. For example, values "A" and one with no
                        // value give two entries whose Values are "A" and "".
                        lblDescriptionLabelTextOptions.Add(new { Name = string.Empty, Value = (textWrapper.HasValue ? textWrapper.Value : string.Empty) });
                    }
                    // The list is stored as an HTML attribute, so client code can read the
                    // sentence values next to the label.
                    this._lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblDescriptionLabelTextOptions);
                }
            }
        }
        #endregion
        
        #region _tblHeaderTableTrRow2TdCell2

        /// <summary>
        /// Initializes the tblHeaderTable_trRow2_tdCell2 element.
        /// </summary>
        public virtual void InitializeHeaderTableRow2Cell2Element()
        {
            // The cell is created once; later calls keep the existing cell and its children.
            if (this._tblHeaderTableTrRow2TdCell2 == null)
            {
                EvaluationSystemEditControllerGenerated _tblHeaderTableTrRow2TdCell2Element = this;
                this._tblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null);
                this._tblHeaderTableTrRow2TdCell2.Controller = this;
                this._tblHeaderTableTrRow2TdCell2.Id = @"tblHeaderTable_trRow2_tdCell2";
                this._tblHeaderTableTrRow2TdCell2.CssClass = @"Field";
                this._tblHeaderTableTrRow2TdCell2.ParentElement = this._tblHeaderTableTrRow2;
                // The child collection must exist before the text area is added below, and the
                // cell field is already set, so the text area's ParentElement picks up this cell.
                this._tblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeEvalSysDescriptionElement();
                // If the text area was created earlier, its initializer skips, and the existing
                // instance is added with the parent it was given then.
                this._tblHeaderTableTrRow2TdCell2.ChildElements.Add(this._txaEvalSysDescription);
            }
        }
        #endregion
        
        #region _txaEvalSysDescription

        /// <summary>
        /// Initializes the evalSysDescription element.
        /// </summary>
        public virtual void InitializeEvalSysDescriptionElement()
        {
            if (this._txaEvalSysDescription == null)
            {
                StringValueWrapper _txaEvalSysDescriptionWrapper = new StringValueWrapper("");
                EvaluationSystemEditControllerGenerated _txaEvalSysDescriptionElement = this;
                this._txaEvalSysDescription = new MVCViewTextArea(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.txaEvalSysDescription");
                this._txaEvalSysDescription.Controller = this;
                this._txaEvalSysDescription.Id = @"txaEvalSysDescription";
                this._txaEvalSysDescription.Name = @"txaEvalSysDescription";
                // The delegate reads the model each time it is invoked, so it reflects the model
                // at that moment. The Value set below is copied once, during initialization.
                this._txaEvalSysDescription.ValueNode = delegate ()
                {
                    return this.Model.CurrentEvalSystem.Value.Description;
                };
                this._txaEvalSysDescription.ParentElement = this._tblHeaderTableTrRow2TdCell2;
                this._txaEvalSysDescription.HelpText = _txaEvalSysDescriptionWrapper;
                this._txaEvalSysDescription.Title = _txaEvalSysDescriptionWrapper;
                // This line reads CurrentEvalSystem.Value.Description only when HasValue is set and
                // the Description is not null; otherwise the box starts empty.
                this._txaEvalSysDescription.Value = new StringValueWrapper((this.Model.CurrentEvalSystem.HasValue && (this.Model.CurrentEvalSystem.Value.Description != null)) ? this.Model.CurrentEvalSystem.Value.Description.GetValueFromCulture(true) : "");
                // Limits the description to 1000 characters in the rendered control.
                this._txaEvalSysDescription.MaxLength = 1000;
                // This takes whatever the label field holds now, so
                // InitializeDescriptionLabelElement has to run first for the link to be set.
                this._txaEvalSysDescription.AssociatedLabel = this._lblDescriptionLabel;
                // This uses the same guard as the Value line, so a missing eval system or
                // description gets no node identifier.
                if ((this.Model.CurrentEvalSystem.HasValue && (this.Model.CurrentEvalSystem.Value.Description != null)))
                {
                    // Only an enabled description is tagged; a disabled one keeps its current
                    // NodeId.
                    if (this.Model.CurrentEvalSystem.Value.Description.IsEnabled)
                    {
                        // The identifier wraps the model's description node and is then stored
                        // back on that node. This ties the model value to this control's name and
                        // caption.
                        MVCViewElementNodeIdentifier _txaEvalSysDescriptionIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEvalSystem.Value.Description);
                        _txaEvalSysDescriptionIdentifier.Name = "txaEvalSysDescription";
                        _txaEvalSysDescriptionIdentifier.Label = new StringValueWrapper("Description and usage");
                        // The sentence code is the label's resource key, so the node and the label
                        // refer to the same caption text.
                        _txaEvalSysDescriptionIdentifier.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EvaluationSystemEdit.lblDescriptionLabel");
                        this.Model.CurrentEvalSystem.Value.Description.NodeId = _txaEvalSysDescriptionIdentifier;
                    }
                }
            }
        }
        #endregion
        
        #region _tblHeaderTableTrRow2TdCell3

        /// <summary>
        /// Initializes the tblHeaderTable_trRow2_tdCell3 element.
        /// </summary>
        public virtual void InitializeHeaderTableRow2Cell3Element()
        {
            if (this._tblHeaderTableTrRow2TdCell3 == null)
            {
                EvaluationSystemEditControllerGenerated _tblHeaderTableTrRow2TdCell3Element = this;
                this._tblHeaderTableTrRow2TdCell3 = new MVCViewTableCell(null);
                this._tblHeaderTableTrRow2TdCell3.Controller = this;
                this._tblHeaderTableTrRow2TdCell3.Id = @"tblHeaderTable_trRow2_tdCell3";
                // The validation cell gets no child collection here, so it holds no elements after
                // initialization.
                this._tblHeaderTableTrRow2TdCell3.CssClass = @"Validation";
                this._tblHeaderTableTrRow2TdCell3.ParentElement = this._tblHeaderTableTrRow2;
            }
        }
        #endregion
        
        #region _tblHeaderTableTrRow3

        /// <summary>
        /// Initializes the tblHeaderTable_trRow3 element.
        /// </summary>
        public virtual void InitializeHeaderTableRow3Element()
        {
            if (this._tblHeaderTableTrRow3 == null)
            {
                EvaluationSystemEditControllerGenerated _tblHeaderTableTrRow3Element = this;
                // The row is assigned to its field before its cells are built, so each cell's
                // ParentElement resolves to this row.
                this._tblHeaderTableTrRow3 = new MVCViewTableRow(null);
                this._tblHeaderTableTrRow3.Controller = this;
                this._tblHeaderTableTrRow3.Id = @"tblHeaderTable_trRow3";
                this._tblHeaderTableTrRow3.ParentElement = this._tblHeaderTable;
                // A fresh cell collection is created only with the row, so cells are added once,
                // in the order label, field, validation.
                this._tblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeHeaderTableRow3Cell1Element();
                this._tblHeaderTableTrRow3.Cells.Add(this._tblHeaderTableTrRow3TdCell1);
                InitializeHeaderTableRow3Cell2Element();
                this._tblHeaderTableTrRow3.Cells.Add(this._tblHeaderTableTrRow3TdCell2);
                InitializeHeaderTableRow3Cell3Element();
                this._tblHeaderTableTrRow3.Cells.Add(this._tblHeaderTableTrRow3TdCell3);
            }
        }
        #endregion
        
        #region _tblHeaderTableTrRow3TdCell1

        /// <summary>
        /// Initializes the tblHeaderTable_trRow3_tdCell1 element.
        /// </summary>
        public virtual void InitializeHeaderTableRow3Cell1Element()
        {
            if (this._tblHeaderTableTrRow3TdCell1 == null)
            {
                EvaluationSystemEditControllerGenerated _tblHeaderTableTrRow3TdCell1Element = this;
                this._tblHeaderTableTrRow3TdCell1 = new MVCViewTableCell(null);
                this._tblHeaderTableTrRow3TdCell1.Controller = this;
                this._tblHeaderTableTrRow3TdCell1.Id = @"tblHeaderTable_trRow3_tdCell1";
                // The CSS class matches the other label cell, while the next cell uses Field and
                // the last uses Validation, keeping the three-column layout of row 2.
                this._tblHeaderTableTrRow3TdCell1.CssClass = @"Label";
                this._tblHeaderTableTrRow3TdCell1.ParentElement = this._tblHeaderTableTrRow3;
                this._tblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is created after this cell's field is set, so its ParentElement refers
                // to this cell.
                InitializeActivationStateGenElement();
                this._tblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblActivationStateGen);
            }
        }
        #endregion

        #region _lblActivationStateGen

        /// <summary>
        /// Initializes the ActivationStateGen element.
        /// </summary>
        public virtual void InitializeActivationStateGenElement()
        {
            if (this._lblActivationStateGen == null)
            {
                // Caption shared by help text, title and text, as with the description label.
                StringValueWrapper _lblActivationStateGenWrapper = new StringValueWrapper("Activation State");
                EvaluationSystemEditControllerGenerated _lblActivationStateGenElement = this;
                this._lblActivationStateGen = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.lblActivationStateGen");
                this._lblActivationStateGen.Controller = this;
                this._lblActivationStateGen.Id = @"lblActivationStateGen";
                this._lblActivationStateGen.ParentElement = this._tblHeaderTableTrRow3TdCell1;
                this._lblActivationStateGen.HelpText = _lblActivationStateGenWrapper;
                this._lblActivationStateGen.Title = _lblActivationStateGenWrapper;
                this._lblActivationStateGen.Text = _lblActivationStateGenWrapper;
                // As with the description label, the sentence values are serialized only for a
                // format wrapper.
                if ((this._lblActivationStateGen.Text is StringFormatValueWrapper))
                {
                    List<object> lblActivationStateGenTextOptions = new List<object>();
                    StringFormatValueWrapper lblActivationStateGenTextFormatWrapper = (this._lblActivationStateGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> textWrapper in lblActivationStateGenTextFormatWrapper.Values)
                    {
                        // Missing format values are written as empty strings, so every entry has a
                        // Value.
                        lblActivationStateGenTextOptions.Add(new { Name = string.Empty, Value = (textWrapper.HasValue ? textWrapper.Value : string.Empty) });
                    }
                    this._lblActivationStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblActivationStateGenTextOptions);
                }
            }
        }
        #endregion
        
        #region _tblHeaderTableTrRow3TdCell2

        /// <summary>
        /// Initializes the tblHeaderTable_trRow3_tdCell2 element.
        /// </summary>
        public virtual void InitializeHeaderTableRow3Cell2Element()
        {
            // This is the field cell of row 3; its child comes from
            // InitializeActivationStateP2GenElement.
            if (this._tblHeaderTableTrRow3TdCell2 == null)
            {
                EvaluationSystemEditControllerGenerated _tblHeaderTableTrRow3TdCell2Element = this;
                this._tblHeaderTableTrRow3TdCell2 = new MVCViewTableCell(null);
                this._tblHeaderTableTrRow3TdCell2.Controller = this;
                this._tblHeaderTableTrRow3TdCell2.Id = @"tblHeaderTable_trRow3_tdCell2";
                this._tblHeaderTableTrRow3TdCell2.CssClass = @"Field";
                this._tblHeaderTableTrRow3TdCell2.ParentElement = this._tblHeaderTableTrRow3;
                // The collection is created before the child initializer runs, so the Add below
                // has a target.
                this._tblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeActivationStateP2GenElement();
                // The field is read after its initializer runs, so the element added here is the
                // one that call created or already held.
                this._tblHeaderTableTrRow3TdCell2.ChildElements.Add(this._selActivationStateP2Gen);
            }
        }
        #endregion
        #endregion
    }
}
