/*
 * Lazily builds part of the read-only view tree for a contract notice: the label, date-box and
 * validation cells of the deadline-to-submit-objections row, and the whole
 * offer-acceptance-publishing-date row. Each Initialize method creates its element only while its
 * backing field is still null, then wires it to this controller and to a parent element read from
 * another field at that moment. Container cells create their collection, call the child's
 * initializer and then add the child, so calling the row initializer builds the entire row. Date
 * boxes are disabled and bound to properties of Model.CurrentNotice.Value. When a bound model
 * property is present and enabled, it also receives a node identifier tying it back to the box and
 * its label text.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.UI;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.DataModels;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Files;
using Fenlalio.CommonLibrary.FileSystem;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Scripts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData;
using Fenlalio.CommonLibrary.Services.Contracts.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts.Monitoring;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;

using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.CommonBusiness.Services.Contracts.Documents;
using AlneDex.CommonBusiness.Services.Contracts.General;
using AlneDex.Mvc.Community.Common.Views;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds the label for the objections deadline, sharing one wrapper for its help text,
        /// title and text so all three show the same string. The parent cell is read from its field
        /// here, so it must already exist or the label's ParentElement stays null.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportLabelElement()
        {
            // The null guard makes repeated calls do nothing, so an element built earlier, with
            // any attributes already set on it, is kept rather than rebuilt.
            if (this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel == null)
            {
                var deadlineToSubmitObjectionsToEvaluationReportLabelStringValueWrapper = new StringValueWrapper("Deadline To Submit Objections To Evaluation Report");
                // AssociatedElementId is the same string as the Id given to the date box below,
                // which is how the label is linked to its input.
                this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitObjectionsToEvaluationReportLabel") { Controller = this, Id = @"lblDeadlineToSubmitObjectionsToEvaluationReportLabel", ParentElement = this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1, HelpText = deadlineToSubmitObjectionsToEvaluationReportLabelStringValueWrapper, Title = deadlineToSubmitObjectionsToEvaluationReportLabelStringValueWrapper, Text = deadlineToSubmitObjectionsToEvaluationReportLabelStringValueWrapper, AssociatedElementId = @"dtmbDeadlineToSubmitObjectionsToEvaluationReportBox" };
                // This branch runs only when the label's Text is a format wrapper; it then exposes
                // the format arguments to the client through an HTML data attribute.
                if (this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var textValue = this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel.Text as StringFormatValueWrapper;

                    foreach (var value in textValue.Values)
                    {
                        // Each argument becomes an object with an empty name; an argument with no
                        // value is sent as an empty string, so two arguments "5" and none
                        // serialize as [{name:"",value:"5"},{name:"",value:""}].
                        values.Add(new { name = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Builds the "Field" cell of the objections deadline row, whose only child is the date
        /// box.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell2Element()
        {
            if (this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2 == null)
            {
                this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = @"trDeadlineToSubmitObjectionsToEvaluationReportRow_tdCell2", CssClass = @"Field", ParentElement = this._trDeadlineToSubmitObjectionsToEvaluationReportRow };
                // The child collection must exist before the Add below; the box is initialized
                // after this cell's field is assigned so that the box's ParentElement refers to
                // this cell.
                this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDeadlineToSubmitObjectionsToEvaluationReportBoxElement();
                this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2.ChildElements.Add(this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox);
            }
        }
        /// <summary>
        /// Builds the disabled date box showing the objections deadline from the current notice.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportBoxElement()
        {
            if (this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox == null)
            {
                var stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so it re-reads the model each time it is invoked, while
                // Value holds the property as read at this moment. HelpText and Title share one
                // wrapper.
                this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToSubmitObjectionsToEvaluationReportBox") { Controller = this, Id = @"dtmbDeadlineToSubmitObjectionsToEvaluationReportBox", Name = @"dtmbDeadlineToSubmitObjectionsToEvaluationReportBox", ValueNode = () => this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport, IsEnabled = false, ParentElement = this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport };
                // The label is taken from its field at this point; if the label has not been
                // initialized yet, the box gets no associated label.
                this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox.AssociatedLabel = this._lblDeadlineToSubmitObjectionsToEvaluationReportLabel;
                // The working-hours check is evaluated once, here, and its result is stored as a
                // fixed wrapper. The key names the model property by its path joined with
                // underscores.
                this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToSubmitObjectionsToEvaluationReportBox, "Model_CurrentNotice_DeadlineToSubmitObjectionsToEvaluationReport"));
                // A node identifier is attached only when the notice is present, the deadline
                // property is not null and it is enabled; otherwise the property is left
                // unchanged.
                if (this.Model.CurrentNotice.HasValue && !ReferenceEquals(this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport, null) && this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport);
                    // The node name is the box Id plus "_txt", and the label text and sentence
                    // code below repeat the values used by the label, so the node carries the same
                    // caption as the visible label.
                    nodeId.Name = @"dtmbDeadlineToSubmitObjectionsToEvaluationReportBox_txt";
                    nodeId.Label = new StringValueWrapper("Deadline To Submit Objections To Evaluation Report");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitObjectionsToEvaluationReportLabel");
                    this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds the empty "Validation" cell that completes the objections deadline row; no
        /// children are added here.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell3Element()
        {
            if (this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell3 == null)
            {
                this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = @"trDeadlineToSubmitObjectionsToEvaluationReportRow_tdCell3", CssClass = @"Validation", ParentElement = this._trDeadlineToSubmitObjectionsToEvaluationReportRow };
            }
        }
        /// <summary>
        /// Builds the offer acceptance publishing date row with its three cells.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateRowElement()
        {
            if (this._trOfferAcceptancePublishingDateRow == null)
            {
                // Visibility is a delegate, so it is evaluated when it is read rather than here;
                // the row shows only while OfferAcceptancePublishingDate has a value.
                this._trOfferAcceptancePublishingDateRow = new MVCViewTableRow() { Controller = this, Id = @"trOfferAcceptancePublishingDateRow", IsVisible = new DelegateValueWrapper<Boolean?>(delegate() { return this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate.HasValue; }), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };
                this._trOfferAcceptancePublishingDateRow.Cells = new MVCViewTableCellCollection();
                // The cells are created and added in order 1, 2, 3. Cell 1 creates the label
                // before cell 2 creates the box, which is what lets the box pick up its
                // AssociatedLabel.
                InitializeOfferAcceptancePublishingDateRowCell1Element();
                this._trOfferAcceptancePublishingDateRow.Cells.Add(this._trOfferAcceptancePublishingDateRowTdCell1);
                InitializeOfferAcceptancePublishingDateRowCell2Element();
                this._trOfferAcceptancePublishingDateRow.Cells.Add(this._trOfferAcceptancePublishingDateRowTdCell2);
                InitializeOfferAcceptancePublishingDateRowCell3Element();
                this._trOfferAcceptancePublishingDateRow.Cells.Add(this._trOfferAcceptancePublishingDateRowTdCell3);
            }
        }
        /// <summary>
        /// Builds the "Label" cell of the publishing date row and fills it with the label. The row
        /// field must be set first because it becomes this cell's parent.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateRowCell1Element()
        {
            if (this._trOfferAcceptancePublishingDateRowTdCell1 == null)
            {
                this._trOfferAcceptancePublishingDateRowTdCell1 = new MVCViewTableCell() { Controller = this, Id = @"trOfferAcceptancePublishingDateRow_tdCell1", CssClass = @"Label", ParentElement = this._trOfferAcceptancePublishingDateRow };
                this._trOfferAcceptancePublishingDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOfferAcceptancePublishingDateLabelElement();
                this._trOfferAcceptancePublishingDateRowTdCell1.ChildElements.Add(this._lblOfferAcceptancePublishingDateLabel);
            }
        }
        /// <summary>
        /// Builds the publishing date label the same way as the deadline label, with its text,
        /// title and help text sharing one wrapper.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateLabelElement()
        {
            if (this._lblOfferAcceptancePublishingDateLabel == null)
            {
                var offerAcceptancePublishingDateLabelStringValueWrapper = new StringValueWrapper("Offer Acceptance Publishing Date");
                // AssociatedElementId is the same string as the Id of the publishing date box
                // created further down.
                this._lblOfferAcceptancePublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblOfferAcceptancePublishingDateLabel") { Controller = this, Id = @"lblOfferAcceptancePublishingDateLabel", ParentElement = this._trOfferAcceptancePublishingDateRowTdCell1, HelpText = offerAcceptancePublishingDateLabelStringValueWrapper, Title = offerAcceptancePublishingDateLabelStringValueWrapper, Text = offerAcceptancePublishingDateLabelStringValueWrapper, AssociatedElementId = @"dtmbOfferAcceptancePublishingDateBox" };
                if (this._lblOfferAcceptancePublishingDateLabel.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var textValue = this._lblOfferAcceptancePublishingDateLabel.Text as StringFormatValueWrapper;

                    foreach (var value in textValue.Values)
                    {
                        // Arguments without a value are serialized as empty strings under an empty
                        // name, as for the deadline label.
                        values.Add(new { name = String.Empty, value = (value.HasValue ? value.Value : String.Empty) });
                    }

                    this._lblOfferAcceptancePublishingDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        /// <summary>
        /// Builds the "Field" cell holding the publishing date box; the cell's field is assigned
        /// before the box is initialized so that the box's parent is this cell.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateRowCell2Element()
        {
            if (this._trOfferAcceptancePublishingDateRowTdCell2 == null)
            {
                this._trOfferAcceptancePublishingDateRowTdCell2 = new MVCViewTableCell() { Controller = this, Id = @"trOfferAcceptancePublishingDateRow_tdCell2", CssClass = @"Field", ParentElement = this._trOfferAcceptancePublishingDateRow };
                this._trOfferAcceptancePublishingDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOfferAcceptancePublishingDateBoxElement();
                this._trOfferAcceptancePublishingDateRowTdCell2.ChildElements.Add(this._dtmbOfferAcceptancePublishingDateBox);
            }
        }
        /// <summary>
        /// Builds the disabled date box for the publishing date, bound to the current notice the
        /// same way as the deadline box.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateBoxElement()
        {
            if (this._dtmbOfferAcceptancePublishingDateBox == null)
            {
                var stringValueWrapper = new StringValueWrapper("");
                // Value is read now, while the ValueNode lambda reads the property again whenever
                // it is called.
                this._dtmbOfferAcceptancePublishingDateBox = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbOfferAcceptancePublishingDateBox") { Controller = this, Id = @"dtmbOfferAcceptancePublishingDateBox", Name = @"dtmbOfferAcceptancePublishingDateBox", ValueNode = () => this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate, IsEnabled = false, ParentElement = this._trOfferAcceptancePublishingDateRowTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate };
                this._dtmbOfferAcceptancePublishingDateBox.AssociatedLabel = this._lblOfferAcceptancePublishingDateLabel;
                // The working-hours flag is computed once for this box and its model path and is
                // then fixed for the element's lifetime.
                this._dtmbOfferAcceptancePublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbOfferAcceptancePublishingDateBox, "Model_CurrentNotice_OfferAcceptancePublishingDate"));
                // The node identifier is set only for a present, non-null and enabled publishing
                // date property.
                if (this.Model.CurrentNotice.HasValue && !ReferenceEquals(this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate, null) && this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate);
                    // The node name is the box Id with "_txt" appended, matching the naming used
                    // for the deadline box.
                    nodeId.Name = @"dtmbOfferAcceptancePublishingDateBox_txt";
                    nodeId.Label = new StringValueWrapper("Offer Acceptance Publishing Date");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblOfferAcceptancePublishingDateLabel");
                    this.Model.CurrentNotice.Value.OfferAcceptancePublishingDate.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Builds the empty "Validation" cell that ends the publishing date row.
        /// </summary>
        public virtual void InitializeOfferAcceptancePublishingDateRowCell3Element()
        {
            if (this._trOfferAcceptancePublishingDateRowTdCell3 == null)
            {
                this._trOfferAcceptancePublishingDateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = @"trOfferAcceptancePublishingDateRow_tdCell3", CssClass = @"Validation", ParentElement = this._trOfferAcceptancePublishingDateRow };
            }
        }
    }
}
