/*
 * Lazily builds part of a company feedback review form's view tree: the sanction and inability
 * reason labels, the shared motive text area, the cells of the sanction reason row, and the
 * procedure reference row with its first two cells. Each Initialize method builds its element only
 * when the backing field is null, so repeated calls are no-ops. Container initializers assign
 * their own field first, then call child initializers and add the child fields to their
 * collections, because the children read that field as their ParentElement. Visibility is decided
 * by delegates that read Model.Feedback.Value.Type each time they are evaluated, not once at
 * construction.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Directory;
    using AlneDex.Mvc.Community.Directory.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using ContractFeedbackType = AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract;

    /// <summary>
    /// Generated Controller Code from MVCModelGenerator
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.lblSanctionMotiveLabel_initialize method.
        /// </summary>
        public virtual void InitializeSanctionMotiveLabelElement()
        {
            // One wrapper, implicitly converted from the string, is assigned to HelpText, Title
            // and Text, so all three show the same caption.
            StringValueWrapper label_lblSanctionMotiveLabel = "Sanction Reason";

            // If the label already exists it is kept unchanged, even if the model has changed
            // since it was first built.
            if (this._lblSanctionMotiveLabel == null)
            {
                this._lblSanctionMotiveLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblSanctionMotiveLabel")
                {
                    Controller = this,
                    Id = "lblSanctionMotiveLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Evaluated each time visibility is read: true only when Type is set
                            // and equals Sanction. For example, a null Type gives false, and an
                            // Inability Type gives false here while the inability label's check
                            // gives true.
                            return this.Model.Feedback.Value.Type.HasValue && object.Equals(this.Model.Feedback.Value.Type.Value, ContractFeedbackType.Sanction);
                        }),
                    ParentElement = this._trSanctionReasonRowTdCell1,
                    HelpText = label_lblSanctionMotiveLabel,
                    Title = label_lblSanctionMotiveLabel,
                    Text = label_lblSanctionMotiveLabel,
                    AssociatedElementId = "txaMotive"
                };

                // The block runs only when the Text wrapper is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is set.
                if (this._lblSanctionMotiveLabel.Text is StringFormatValueWrapper label_lblSanctionMotiveLabel_stringFormat)
                {
                    var label_lblSanctionMotiveLabel_sentenceValues = new List<object>();

                    foreach (IValueWrapper<string> label_lblSanctionMotiveLabel_sentenceValue in label_lblSanctionMotiveLabel_stringFormat.Values)
                    {
                        // Each format value becomes an object with an empty ControlName, and with
                        // an empty DefaultValue when the wrapper has no value. For example, values
                        // "A" and an unset one give
                        // [{ControlName:"",DefaultValue:"A"},{ControlName:"",DefaultValue:""}].
                        label_lblSanctionMotiveLabel_sentenceValues.Add(new { ControlName = string.Empty, DefaultValue = label_lblSanctionMotiveLabel_sentenceValue.HasValue ? label_lblSanctionMotiveLabel_sentenceValue.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper for use as an HTML attribute value and
                    // written into the label's Attributes under data-sentencevalues.
                    this._lblSanctionMotiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(label_lblSanctionMotiveLabel_sentenceValues);
                }
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.lblInabilityMotiveLabel_initialize method.
        /// </summary>
        public virtual void InitializeInabilityMotiveLabelElement()
        {
            // Mirrors the sanction label: same parent cell, same AssociatedElementId "txaMotive",
            // and a caption that also fills HelpText, Title and Text.
            StringValueWrapper label_lblInabilityMotiveLabel = "Inability Reason";

            if (this._lblInabilityMotiveLabel == null)
            {
                this._lblInabilityMotiveLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblInabilityMotiveLabel")
                {
                    Controller = this,
                    Id = "lblInabilityMotiveLabel",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Type cannot equal both Sanction and Inability, so at most one of the
                            // two reason labels is visible at a time.
                            return this.Model.Feedback.Value.Type.HasValue && object.Equals(this.Model.Feedback.Value.Type.Value, ContractFeedbackType.Inability);
                        }),
                    ParentElement = this._trSanctionReasonRowTdCell1,
                    HelpText = label_lblInabilityMotiveLabel,
                    Title = label_lblInabilityMotiveLabel,
                    Text = label_lblInabilityMotiveLabel,
                    AssociatedElementId = "txaMotive"
                };

                if (this._lblInabilityMotiveLabel.Text is StringFormatValueWrapper label_lblInabilityMotiveLabel_stringFormat)
                {
                    var label_lblInabilityMotiveLabel_sentenceValues = new List<object>();

                    foreach (IValueWrapper<string> label_lblInabilityMotiveLabel_sentenceValue in label_lblInabilityMotiveLabel_stringFormat.Values)
                    {
                        label_lblInabilityMotiveLabel_sentenceValues.Add(new { ControlName = string.Empty, DefaultValue = label_lblInabilityMotiveLabel_sentenceValue.HasValue ? label_lblInabilityMotiveLabel_sentenceValue.Value : string.Empty });
                    }

                    this._lblInabilityMotiveLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(label_lblInabilityMotiveLabel_sentenceValues);
                }
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.TrSanctionReasonRow_tdCell2_initialize method.
        /// </summary>
        public virtual void InitializeSanctionReasonRowCell2Element()
        {
            // The cell field is assigned before InitializeMotiveElement runs, because the text
            // area reads _trSanctionReasonRowTdCell2 as its ParentElement.
            if (this._trSanctionReasonRowTdCell2 == null)
            {
                this._trSanctionReasonRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSanctionReasonRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trSanctionReasonRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Must come before the Add below, which adds whatever _txaMotive holds after this
                // call; an already built text area is reused, not rebuilt.
                this.InitializeMotiveElement();

                this._trSanctionReasonRowTdCell2.ChildElements.Add(this._txaMotive);
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.txaMotive_initialize method.
        /// </summary>
        public virtual void InitializeMotiveElement()
        {
            // An empty caption, so the text area's HelpText and Title are blank.
            StringValueWrapper textfield_txaMotive = "";

            if (this._txaMotive == null)
            {
                // MaxLength is 1200 and Rows is 10. Value takes the Motive node as it is at
                // construction.
                this._txaMotive = new MVCViewTextArea("Community.Directory.CompanyFeedbackReview.txaMotive")
                {
                    Controller = this,
                    Id = "txaMotive",
                    Name = "txaMotive",
                    ParentElement = this._trSanctionReasonRowTdCell2,
                    HelpText = textfield_txaMotive,
                    Title = textfield_txaMotive,
                    Value = this.Model.Feedback.Value.Motive,
                    ValueNode = () =>
                    {
                        // Unlike Value, this delegate reads Motive again each time it is invoked.
                        return this.Model.Feedback.Value.Motive;
                    },
                    MaxLength = 1200,
                    AllowHtmlContent = true,
                    Rows = new ShortValueWrapper(10)
                };

                // The text area is linked to the inability label only. The sanction label reaches
                // the text area solely through its own AssociatedElementId.
                this._txaMotive.AssociatedLabel = this._lblInabilityMotiveLabel;

                // A NodeId is set only when Feedback has a value, Motive is not null and Motive is
                // enabled. The "is null" form tests the reference directly and skips any
                // overloaded equality operator.
                if (this.Model.Feedback.HasValue &&
                    !(this.Model.Feedback.Value.Motive is null) &&
                    this.Model.Feedback.Value.Motive.IsEnabled)
                {
                    // The identifier wraps the Motive node. Its name matches the text area's Name,
                    // and its label and sentence code match the inability label, so the node
                    // points back to that field.
                    var motivePrompt = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.Motive);
                    motivePrompt.Name = "txaMotive";
                    motivePrompt.Label = new StringValueWrapper("Inability Reason");
                    motivePrompt.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblInabilityMotiveLabel");
                    // Writes the identifier onto the model node itself, so the model now holds
                    // state set by this view setup.
                    this.Model.Feedback.Value.Motive.NodeId = motivePrompt;
                }
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.TrSanctionReasonRow_tdCell3_initialize method.
        /// </summary>
        public virtual void InitializeSanctionReasonRowCell3Element()
        {
            // The validation cell is created empty, with no child collection and no children.
            if (this._trSanctionReasonRowTdCell3 == null)
            {
                this._trSanctionReasonRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSanctionReasonRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trSanctionReasonRow
                };
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.TrProcedureReferenceRow_initialize method.
        /// </summary>
        public virtual void InitializeProcedureReferenceRowElement()
        {
            // Built once; visible whenever Type has any value, whichever type it is.
            if (this._trProcedureReferenceRow == null)
            {
                this._trProcedureReferenceRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trProcedureReferenceRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                        {
                            // Unlike the reason labels, this check does not compare against a
                            // specific feedback type.
                            return this.Model.Feedback.Value.Type.HasValue;
                        }),
                    ParentElement = this._fdsFormFieldSetP2GenTblFormTable,
                    Cells = new MVCViewTableCellCollection()
                };

                // Each cell is initialized and then added, so the cells end up in the row in the
                // order 1, 2, 3. The row field is already set, which the cells need for their
                // ParentElement.
                this.InitializeProcedureReferenceRowCell1Element();

                this._trProcedureReferenceRow.Cells.Add(this._trProcedureReferenceRowTdCell1);

                this.InitializeProcedureReferenceRowCell2Element();

                this._trProcedureReferenceRow.Cells.Add(this._trProcedureReferenceRowTdCell2);

                this.InitializeProcedureReferenceRowCell3Element();

                this._trProcedureReferenceRow.Cells.Add(this._trProcedureReferenceRowTdCell3);
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.TrProcedureReferenceRow_tdCell1_initialize method.
        /// </summary>
        public virtual void InitializeProcedureReferenceRowCell1Element()
        {
            if (this._trProcedureReferenceRowTdCell1 == null)
            {
                this._trProcedureReferenceRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcedureReferenceRow_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                    ParentElement = this._trProcedureReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Runs after the cell field is assigned, since the label's ParentElement reads
                // _trProcedureReferenceRowTdCell1.
                this.InitializeProcedureReferenceLabelElement();

                this._trProcedureReferenceRowTdCell1.ChildElements.Add(this._lblProcedureReferenceLabel);
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.LblProcedureReferenceLabel_initialize method.
        /// </summary>
        public virtual void InitializeProcedureReferenceLabelElement()
        {
            // Same pattern as the reason labels, but with no visibility delegate and no
            // AssociatedElementId, so it is always shown and tied to no input.
            StringValueWrapper label_lblProcedureReferenceLabel = "Procedure Reference";

            if (this._lblProcedureReferenceLabel == null)
            {
                this._lblProcedureReferenceLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblProcedureReferenceLabel")
                {
                    Controller = this,
                    Id = "lblProcedureReferenceLabel",
                    ParentElement = this._trProcedureReferenceRowTdCell1,
                    HelpText = label_lblProcedureReferenceLabel,
                    Title = label_lblProcedureReferenceLabel,
                    Text = label_lblProcedureReferenceLabel
                };

                // As above, the sentence values attribute is produced only when Text is a
                // StringFormatValueWrapper.
                if (this._lblProcedureReferenceLabel.Text is StringFormatValueWrapper label_lblProcedureReferenceLabel_stringFormat)
                {
                    var label_lblProcedureReferenceLabel_sentenceValues = new List<object>();

                    foreach (IValueWrapper<string> label_lblProcedureReferenceLabel_sentenceValue in label_lblProcedureReferenceLabel_stringFormat.Values)
                    {
                        // Unset values become empty strings, and ControlName is always empty.
                        label_lblProcedureReferenceLabel_sentenceValues.Add(new { ControlName = string.Empty, DefaultValue = label_lblProcedureReferenceLabel_sentenceValue.HasValue ? label_lblProcedureReferenceLabel_sentenceValue.Value : string.Empty });
                    }

                    // Stored under the same data-sentencevalues key used by the other labels.
                    this._lblProcedureReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(label_lblProcedureReferenceLabel_sentenceValues);
                }
            }
        }

        /// <summary>
        /// The Community.Directory.CompanyFeedbackReview.TrProcedureReferenceRow_tdCell2_initialize method.
        /// </summary>
        public virtual void InitializeProcedureReferenceRowCell2Element()
        {
            // This cell has no CssClass, unlike the Label and Field cells of the sanction reason
            // row.
            if (this._trProcedureReferenceRowTdCell2 == null)
            {
                this._trProcedureReferenceRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trProcedureReferenceRow_tdCell2",
                    ParentElement = this._trProcedureReferenceRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The span initializer is expected to set
                // _trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan. The following Add uses
                // whatever that field holds after the call.
                this.InitializeProcedureReferenceRowCell2ProcedureReferenceSpanElement();

                this._trProcedureReferenceRowTdCell2.ChildElements.Add(this._trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan);
            }
        }
    }
}
