/*
 * Builds, on first demand, the view elements for two rows of the company feedback review form. The
 * first is the due-date row's label, date box and validation cell. The second is the whole row
 * asking whether a non-compliance counts for the calculation. Each Initialize method fills its
 * backing field only while that field is null, so repeated calls keep the first instance. Row and
 * cell methods create their container before calling a child's Initialize method, so the child's
 * ParentElement is set. Field elements bind to nodes of Model.Feedback and, when a node is present
 * and enabled, tag it with a node identifier.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Mvc.Community.Directory.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    
    
    public  abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackReviewModel>
    {
        
        #region Element Definitions
        
        /// <summary>
        ///     Informs the end date.
        /// </summary>
        public virtual void InitializeInabilityEndDateLabelElement()
        {
            // Null check makes the method idempotent: a second call leaves the existing label, and
            // any later changes to it, untouched.
            if ((this._lblInabilityEndDateLabel == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper lblInabilityEndDateLabelValue = new StringValueWrapper("Inability Due Date");
                // The string passed to the constructor is the sentence code, which the date box's
                // node identifier below repeats. The IsVisible delegate compares Type against enum
                // value 5 each time it is evaluated and reads Type.Value without first checking
                // HasValue.
                this._lblInabilityEndDateLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblInabilityEndDateLabel")
                {
                    Controller = this,
                    Id = "lblInabilityEndDateLabel",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.Feedback.Value.Type.Value, ((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract)(5)))),
                        ParentElement = this._trDueDateRowTdCell1,
                        HelpText = lblInabilityEndDateLabelValue,
                        Title = lblInabilityEndDateLabelValue,
                        Text = lblInabilityEndDateLabelValue,
                        AssociatedElementId = "dtmbEndDate"
                };
                // This block runs only when Text is a StringFormatValueWrapper; the label's format
                // arguments are then exposed to the client in a data attribute.
                if ((this._lblInabilityEndDateLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = (this._lblInabilityEndDateLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatText.Values)
                    {
                        // Each argument becomes an object with an empty value and its text, or
                        // empty text when it has no value. For example, arguments "A" and an unset
                        // one give [{value:"",text:"A"},{value:"",text:""}].
                        values.Add(new {value = string.Empty, text = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    // Serialized for use inside an HTML attribute, overwriting any earlier
                    // data-sentencevalues entry.
                    this._lblInabilityEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        ///     Informs the end date.
        /// </summary>
        public virtual void InitializeDueDateRowCell2Element()
        {
            // Field cell of the due-date row; it is assigned before the date box is built so the
            // box gets this cell as its non-null ParentElement.
            if ((this._trDueDateRowTdCell2 == null))
            {
                this._trDueDateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDueDateRow_tdCell2",
                    CssClass = "Field",
                        ParentElement = this._trDueDateRow
                };
                // Child collection must exist before the Add below; the date box field is filled
                // by InitializeEndDateElement, which is why that call precedes the Add.
                this._trDueDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEndDateElement();
                this._trDueDateRowTdCell2.ChildElements.Add(this._dtmbEndDate);
            }
        }
        
        /// <summary>
        ///     Informs the end date.
        /// </summary>
        public virtual void InitializeEndDateElement()
        {
            // Date box is built once and bound to Model.Feedback.Value.EndDate.
            if ((this._dtmbEndDate == null))
            {
                StringValueWrapper dtmbEndDateValue = new StringValueWrapper("");
                // ValueNode is a lambda that re-reads the model node when invoked, while Value
                // captures the node as it stands now. DefaultTime supplies 19:00 as the time part.
                this._dtmbEndDate = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackReview.dtmbEndDate")
                {
                    Controller = this,
                    Id = "dtmbEndDate",
                    Name = "dtmbEndDate",
                        ValueNode = () => this.Model.Feedback.Value.EndDate,
                        ParentElement = this._trDueDateRowTdCell2,
                        HelpText = dtmbEndDateValue,
                        Title = dtmbEndDateValue,
                        Value = this.Model.Feedback.Value.EndDate,
                        Pattern = MVCViewDateBox.DatePattern.Standard,
                        DefaultTime = new StringValueWrapper("19:00")
                };
                // Takes whatever the label field holds at this moment, so the label's Initialize
                // method has to have run already for the link to be set.
                this._dtmbEndDate.AssociatedLabel = _lblInabilityEndDateLabel;
                // The working-hours flag is computed once, here, from the box and the key
                // "Model_Feedback_EndDate", and wrapped as a fixed boolean.
                this._dtmbEndDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbEndDate, "Model_Feedback_EndDate"));
                // Short-circuit order matters: HasValue is tested before Value is read, and the
                // null test precedes IsEnabled. A disabled or absent EndDate gets no node
                // identifier.
                if (((this.Model.Feedback.HasValue 
                            && (!object.ReferenceEquals(this.Model.Feedback.Value.EndDate, null) 
                            && this.Model.Feedback.Value.EndDate.IsEnabled))))
                {
                    // The identifier names the node "dtmbEndDate_txt" and carries the same caption
                    // and sentence code as the due-date label, tying model errors back to that
                    // label.
                    MVCViewElementNodeIdentifier dtmbEndDateValueNodeId = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.EndDate);
                    dtmbEndDateValueNodeId.Name = "dtmbEndDate_txt";
                    dtmbEndDateValueNodeId.Label = new StringValueWrapper("Inability Due Date");
                    dtmbEndDateValueNodeId.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblInabilityEndDateLabel");
                    this.Model.Feedback.Value.EndDate.NodeId = dtmbEndDateValueNodeId;
                }
            }
        }
        
        /// <summary>
        ///     Informs the end date.
        /// </summary>
        public virtual void InitializeDueDateRowCell3Element()
        {
            if ((this._trDueDateRowTdCell3 == null))
            {
                // Validation cell gets no children here; it only reserves the third column of the
                // row.
                this._trDueDateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trDueDateRow_tdCell3",
                    CssClass = "Validation",
                        ParentElement = this._trDueDateRow
                };
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationRowElement()
        {
            // Row holding the non-compliance question, added to the form table field.
            if ((this._trIsConsideredForCalculationRow == null))
            {
                // Visible only when Type has a value equal to enum value 0; the delegate re-checks
                // this on each evaluation.
                this._trIsConsideredForCalculationRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trIsConsideredForCalculationRow",
                        IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.Feedback.Value.Type.HasValue 
                                    && object.Equals(this.Model.Feedback.Value.Type.Value, ((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract)(0))))),
                        ParentElement = this._fdsFormFieldSetP2GenTblFormTable
                };
                // Cells are created and added in column order 1, 2, 3. Because cell 1 builds the
                // label before cell 2 builds the radio group, the group's AssociatedLabel is
                // non-null when this row is built through this method.
                this._trIsConsideredForCalculationRow.Cells = new MVCViewTableCellCollection();
                this.InitializeIsConsideredForCalculationRowCell1Element();
                this._trIsConsideredForCalculationRow.Cells.Add(this._trIsConsideredForCalculationRowTdCell1);
                this.InitializeIsConsideredForCalculationRowCell2Element();
                this._trIsConsideredForCalculationRow.Cells.Add(this._trIsConsideredForCalculationRowTdCell2);
                this.InitializeIsConsideredForCalculationRowCell3Element();
                this._trIsConsideredForCalculationRow.Cells.Add(this._trIsConsideredForCalculationRowTdCell3);
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationRowCell1Element()
        {
            // Label column, styled to align its content with the top of the row.
            if ((this._trIsConsideredForCalculationRowTdCell1 == null))
            {
                this._trIsConsideredForCalculationRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trIsConsideredForCalculationRow_tdCell1",
                    CssClass = "Label VerticalAlignTop",
                        ParentElement = this._trIsConsideredForCalculationRow
                };
                this._trIsConsideredForCalculationRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills the label field that the following Add inserts; reversing these two lines
                // would add null.
                this.InitializeIsConsideredForCalculationLabelElement();
                this._trIsConsideredForCalculationRowTdCell1.ChildElements.Add(this._lblIsConsideredForCalculationLabel);
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationLabelElement()
        {
            if ((this._lblIsConsideredForCalculationLabel == null))
            {
                // Caption shared by HelpText, Title and Text; the same text is reused as the node
                // identifier label of the radio group.
                StringValueWrapper lblIsConsideredForCalculationLabelValue = new StringValueWrapper("Is it a non compliance and must be considered for the inability?");
                this._lblIsConsideredForCalculationLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblIsConsideredForCalculationLabel")
                {
                    Controller = this,
                    Id = "lblIsConsideredForCalculationLabel",
                        ParentElement = this._trIsConsideredForCalculationRowTdCell1,
                        HelpText = lblIsConsideredForCalculationLabelValue,
                        Title = lblIsConsideredForCalculationLabelValue,
                        Text = lblIsConsideredForCalculationLabelValue,
                        AssociatedElementId = "rdbgIsConsideredForCalculation"
                };
                // Same format-argument export as for the due-date label, writing
                // data-sentencevalues when Text is a format wrapper.
                if ((this._lblIsConsideredForCalculationLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper formatText = (this._lblIsConsideredForCalculationLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrapper in formatText.Values)
                    {
                        values.Add(new {value = string.Empty, text = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)});
                    }
                    this._lblIsConsideredForCalculationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationRowCell2Element()
        {
            if ((this._trIsConsideredForCalculationRowTdCell2 == null))
            {
                // Field column; assigned first so the radio group built next sees it as its
                // ParentElement.
                this._trIsConsideredForCalculationRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trIsConsideredForCalculationRow_tdCell2",
                    CssClass = "Field",
                        ParentElement = this._trIsConsideredForCalculationRow
                };
                this._trIsConsideredForCalculationRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the radio group that the following Add inserts into this cell.
                this.InitializeIsConsideredForCalculationElement();
                this._trIsConsideredForCalculationRowTdCell2.ChildElements.Add(this._rdbgIsConsideredForCalculation);
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationElement()
        {
            if ((this._rdbgIsConsideredForCalculation == null))
            {
                StringValueWrapper rdbgIsConsideredForCalculationValue = new StringValueWrapper("");
                // The constructor receives the false-text sentence code; HelpText and Title both
                // use one empty wrapper.
                this._rdbgIsConsideredForCalculation = new MVCViewRadioButtonGroup("Community.Directory.CompanyFeedbackReview.rdbgIsConsideredForCalculationFalseText")
                {
                    Controller = this,
                    Id = "rdbgIsConsideredForCalculation",
                    Name = "rdbgIsConsideredForCalculation",
                        ValueNode = () => this.Model.Feedback.Value.IsConsideredForCalculation,
                        ParentElement = this._trIsConsideredForCalculationRowTdCell2,
                        HelpText = rdbgIsConsideredForCalculationValue,
                        Title = rdbgIsConsideredForCalculationValue,
                };
                // Links to the label field as it is now, which is set when cell 1 was initialized
                // first.
                this._rdbgIsConsideredForCalculation.AssociatedLabel = this._lblIsConsideredForCalculationLabel;
                // The item creator produces the two options: Yes for true and No for false, each
                // with its own sentence code. It receives the model node as read at this moment.
                this._rdbgIsConsideredForCalculation.ItemCreator = (new MVCViewRadioButtonBooleanCreator(this._rdbgIsConsideredForCalculation, this.Model.Feedback.Value.IsConsideredForCalculation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Directory.CompanyFeedbackReview.rdbgIsConsideredForCalculationTrueText", "Community.Directory.CompanyFeedbackReview.rdbgIsConsideredForCalculationFalseText"));
                // Same guard as for the end date: Feedback must have a value, and the node must be
                // non-null and enabled before an identifier is attached.
                if (((this.Model.Feedback.HasValue 
                            && (!object.ReferenceEquals(this.Model.Feedback.Value.IsConsideredForCalculation, null) 
                            && this.Model.Feedback.Value.IsConsideredForCalculation.IsEnabled))))
                {
                    MVCViewElementNodeIdentifier rdbgIsConsideredForCalculationValueNodeId = new MVCViewElementNodeIdentifier(this.Model.Feedback.Value.IsConsideredForCalculation);
                    // Unlike the date box, whose identifier takes a "_txt" suffix, this identifier
                    // uses the group's own name.
                    rdbgIsConsideredForCalculationValueNodeId.Name = "rdbgIsConsideredForCalculation";
                    rdbgIsConsideredForCalculationValueNodeId.Label = new StringValueWrapper("Is it a non compliance and must be considered for the inability?");
                    rdbgIsConsideredForCalculationValueNodeId.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblIsConsideredForCalculationLabel");
                    this.Model.Feedback.Value.IsConsideredForCalculation.NodeId = rdbgIsConsideredForCalculationValueNodeId;
                }
            }
        }
        
        /// <summary>
        ///     Informs IsConsideredForCalculation.
        /// </summary>
        public virtual void InitializeIsConsideredForCalculationRowCell3Element()
        {
            if ((this._trIsConsideredForCalculationRowTdCell3 == null))
            {
                // Validation column of the row; created empty with no children.
                this._trIsConsideredForCalculationRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trIsConsideredForCalculationRow_tdCell3",
                    CssClass = "Validation",
                        ParentElement = this._trIsConsideredForCalculationRow
                };
            }
        }
        #endregion
    }
}
