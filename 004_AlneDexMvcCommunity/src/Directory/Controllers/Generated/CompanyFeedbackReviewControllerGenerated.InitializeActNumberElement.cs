/*
 * Builds, on first call, part of the feedback review form's view tree: the act number text box,
 * the sanction act row's validation cell, the act date row with its label, date-time box and
 * validation cell, and the sanction reason row with its first cell's two labels. Each method
 * checks its backing field for null, creates the element once, sets this controller and the
 * current parent field on it, and caches it, so repeated calls change nothing. Row and cell
 * methods store their own field before calling their children's methods, so each child picks up
 * its parent as ParentElement, and they add the children to the parent's collection in call order.
 * Input elements bound to model values also attach a node identifier to that model value when it
 * is present and enabled.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Http;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts.Directory;

    
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Class CompanyFeedbackReviewControllerGenerated.
    /// </summary>
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
        # region Methods

        /// <summary>
        /// Initializes the act number element.
        /// </summary>
        public virtual void InitializeActNumberElement()
        {
            // The element is created only while the cached field is null; once set, later calls
            // leave the existing text box and its model binding as they are.
            if (this._txtActNumber == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a delegate that re-reads Feedback.Value.ActNumber each time it is
                // called, while Value takes the node held at construction; MaxLength limits the
                // entered act number to 50 characters.
                MVCViewTextBox temp = new MVCViewTextBox("Community.Directory.CompanyFeedbackReview.txtActNumber")
                {
                    Controller = this, Id = "txtActNumber", Name = "txtActNumber", ValueNode = () => { return this.Model.Feedback.Value.ActNumber; }, ParentElement = this._trSanctionActRowTdCell2, HelpText = helpText, Title = helpText, Value = this.Model.Feedback.Value.ActNumber, MaxLength = 50
                };
                this._txtActNumber = temp;
                // The label link takes whatever _lblActNumberLabel holds at this moment, so it is
                // only set if the label was initialized before this method runs.
                this._txtActNumber.AssociatedLabel = this._lblActNumberLabel;
                // A node identifier is attached only when Feedback has a value and its ActNumber
                // node exists and is enabled; otherwise the model node keeps whatever NodeId it
                // already had.
                if (this.Model.Feedback.HasValue && this.Model.Feedback.Value.ActNumber != null && this.Model.Feedback.Value.ActNumber.IsEnabled)
                {
                    // The identifier's Name matches the text box Name, and its Label and
                    // SentenceCode repeat the label element's text and sentence code, tying the
                    // model node to the visible field and its caption.
                    MVCViewElementNodeIdentifier actNumber = new MVCViewElementNodeIdentifier((INode)this.Model.Feedback.Value.ActNumber);
                    actNumber.Name = "txtActNumber";
                    actNumber.Label = new StringValueWrapper("Sanction Act");
                    actNumber.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblActNumberLabel");
                    this.Model.Feedback.Value.ActNumber.NodeId = actNumber;
                }
            }
        }

        /// <summary>
        /// Initializes the sanction act row cell3 element.
        /// </summary>
        public virtual void InitializeSanctionActRowCell3Element()
        {
            // The third cell of the sanction act row carries the "Validation" class and gets no
            // child elements here.
            if (this._trSanctionActRowTdCell3 == null)
            {
                this._trSanctionActRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, Id = "trSanctionActRow_tdCell3", CssClass = "Validation", ParentElement = this._trSanctionActRow
                };
            }
        }

        /// <summary>
        /// Initializes the act date row element.
        /// </summary>
        public virtual void InitializeActDateRowElement()
        {
            if (this._trActDateRow == null)
            {
                // IsVisible wraps a delegate, so visibility is evaluated when read: with Type
                // unset it yields false, and with Type set it yields true only when it equals
                // Sanction.
                this._trActDateRow = new MVCViewTableRow()
                    {
                        Controller = this, Id = "trActDateRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Feedback.Value.Type.HasValue && this.Model.Feedback.Value.Type.Value == CompanyFeedbackTypeDataContract.Sanction), ParentElement = this._fdsFormFieldSetP2GenTblFormTable, 
                    };
                // The cells are added in the order label, field, validation, which is the order
                // they appear in the row.
                this._trActDateRow.Cells = new MVCViewTableCellCollection();
                this.InitializeActDateRowCell1Element();
                this._trActDateRow.Cells.Add(this._trActDateRowTdCell1);
                this.InitializeActDateRowCell2Element();
                this._trActDateRow.Cells.Add(this._trActDateRowTdCell2);
                this.InitializeActDateRowCell3Element();
                this._trActDateRow.Cells.Add(this._trActDateRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the act date row cell1 element.
        /// </summary>
        public virtual void InitializeActDateRowCell1Element()
        {
            if (this._trActDateRowTdCell1 == null)
            {
                this._trActDateRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "trActDateRow_tdCell1", CssClass = "Label VerticalAlignTop", ParentElement = this._trActDateRow
                };
                // The label cell's child collection is created before the label is initialized so
                // the label can be added right after.
                this._trActDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIssueDateLabelElement();
                this._trActDateRowTdCell1.ChildElements.Add(this._lblIssueDateLabel);
            }
        }

        /// <summary>
        /// Initializes the issue date label element.
        /// </summary>
        public virtual void InitializeIssueDateLabelElement()
        {
            if (this._lblIssueDateLabel == null)
            {
                // The same "Act Date" wrapper instance serves as help text, title and visible text
                // of the label.
                StringValueWrapper helpText = new StringValueWrapper("Act Date");
                this._lblIssueDateLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackReview.lblIssueDateLabel")
                {
                    Controller = this, Id = "lblIssueDateLabel", ParentElement = this._trActDateRowTdCell1, HelpText = helpText, Title = helpText, Text = helpText, AssociatedElementId = "dtmbIssueDate"
                };
                /* Set data-sentencevalues */
                if(this._lblIssueDateLabel.Text is StringFormatValueWrapper)
                {
                    // One entry is built per format value, each with an empty Name and the
                    // wrapper's value, or an empty string when the wrapper has none; for example,
                    // values "A" and an unset one give [{Name:"",Value:"A"},{Name:"",Value:""}],
                    // which is serialized into the data-sentencevalues attribute.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceRuleWrapper = this._lblIssueDateLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> textWrapper in sentenceRuleWrapper.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = textWrapper.HasValue ? textWrapper.Value : string.Empty });
                    }
                    this._lblIssueDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the act date row cell2 element.
        /// </summary>
        public virtual void InitializeActDateRowCell2Element()
        {
            if (this._trActDateRowTdCell2 == null)
            {
                this._trActDateRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this, Id = "trActDateRow_tdCell2", CssClass = "Field", ParentElement = this._trActDateRow
                };
                this._trActDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIssueDateElement();
                this._trActDateRowTdCell2.ChildElements.Add(this._dtmbIssueDate);
            }
        }

        /// <summary>
        /// Initializes the issue date element.
        /// </summary>
        public virtual void InitializeIssueDateElement()
        {
            if (this._dtmbIssueDate == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // The date-time box uses the Calendar date pattern and a default time of "7:00",
                // and binds to IssueDate the same way the act number box binds to ActNumber.
                MVCViewDateTimeBox temp = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackReview.dtmbIssueDate")
                {
                    Controller = this, Id = "dtmbIssueDate", Name = "dtmbIssueDate", ValueNode = () => { return this.Model.Feedback.Value.IssueDate; }, ParentElement = this._trActDateRowTdCell2, HelpText = helpText, Title = helpText, Value = this.Model.Feedback.Value.IssueDate, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Calendar, DefaultTime = new StringValueWrapper("7:00")
                };
                this._dtmbIssueDate = temp;
                this._dtmbIssueDate.AssociatedLabel = this._lblIssueDateLabel;
			    // ValidateWorkingHours is called once here with the box and the key
			    // "Model_Feedback_IssueDate"; its result is fixed in a BooleanValueWrapper rather
			    // than re-evaluated later.
			    this._dtmbIssueDate.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbIssueDate, "Model_Feedback_IssueDate"));
                if (this.Model.Feedback.HasValue && this.Model.Feedback.Value.IssueDate != null && this.Model.Feedback.Value.IssueDate.IsEnabled)
                {
                    MVCViewElementNodeIdentifier issueDate = new MVCViewElementNodeIdentifier((INode)this.Model.Feedback.Value.IssueDate);
                    // The identifier's Name is "dtmbIssueDate_txt", which differs from the box's
                    // own Name "dtmbIssueDate".
                    issueDate.Name = "dtmbIssueDate_txt";
                    issueDate.Label = new StringValueWrapper("Act Date");
                    issueDate.SentenceCode = new StringValueWrapper("Community.Directory.CompanyFeedbackReview.lblIssueDateLabel");
                    this.Model.Feedback.Value.IssueDate.NodeId = issueDate;
                }
            }
        }

        /// <summary>
        /// Initializes the act date row cell3 element.
        /// </summary>
        public virtual void InitializeActDateRowCell3Element()
        {
            // Like the other validation cells, this third cell of the act date row has no children
            // set here.
            if (this._trActDateRowTdCell3 == null)
            {
                this._trActDateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this, Id = "trActDateRow_tdCell3", CssClass = "Validation", ParentElement = this._trActDateRow
                };
            }
        }

        /// <summary>
        /// Initializes the sanction reason row element.
        /// </summary>
        public virtual void InitializeSanctionReasonRowElement()
        {
            if (this._trSanctionReasonRow == null)
            {
                // Unlike the act date row, this row is visible whenever Type has any value, not
                // only Sanction.
                this._trSanctionReasonRow = new MVCViewTableRow()
                    {
                        Controller = this, Id = "trSanctionReasonRow", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.Feedback.Value.Type.HasValue), ParentElement = this._fdsFormFieldSetP2GenTblFormTable, 
                    };
                this._trSanctionReasonRow.Cells = new MVCViewTableCellCollection();
                this.InitializeSanctionReasonRowCell1Element();
                this._trSanctionReasonRow.Cells.Add(this._trSanctionReasonRowTdCell1);
                this.InitializeSanctionReasonRowCell2Element();
                this._trSanctionReasonRow.Cells.Add(this._trSanctionReasonRowTdCell2);
                this.InitializeSanctionReasonRowCell3Element();
                this._trSanctionReasonRow.Cells.Add(this._trSanctionReasonRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the sanction reason row cell1 element.
        /// </summary>
        public virtual void InitializeSanctionReasonRowCell1Element()
        {
            if (this._trSanctionReasonRowTdCell1 == null)
            {
                this._trSanctionReasonRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this, Id = "trSanctionReasonRow_tdCell1", CssClass = "Label VerticalAlignTop", ParentElement = this._trSanctionReasonRow
                };
                // The first cell holds two labels, sanction motive and then inability motive; both
                // are always added, and their order in the collection follows the order of these
                // calls.
                this._trSanctionReasonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSanctionMotiveLabelElement();
                this._trSanctionReasonRowTdCell1.ChildElements.Add(this._lblSanctionMotiveLabel);
                this.InitializeInabilityMotiveLabelElement();
                this._trSanctionReasonRowTdCell1.ChildElements.Add(this._lblInabilityMotiveLabel);
            }
        }

        # endregion  
    }
}
