/*
 * Builds, on first request only, the read-only scheduling rows of a contract notice view: each
 * table row, its three cells, the label and the date box. Every Initialize method does nothing if
 * its backing field is already set. Otherwise it creates the element, stores it in that field,
 * links it to the controller and to its parent, and may call the next level down. A row
 * initializer calls its cell initializers in order, and each cell calls its label or date box
 * initializer. Every child reads its parent from a field, so a parent field must be assigned
 * before its children are built. Date boxes show model values, are linked to the label in the same
 * row, and tag the model value with a node identifier when that value is enabled.
 */
using AlneDex.Mvc.Community.Helpers;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc; 
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Documents;
using AlneDex.CommonBusiness.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Validators;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.ReferenceData.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Security;
using System.Net.Cache;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    //Community.Tendering.ContractNoticeView
    [ViewModelType(typeof(ContractNoticeViewModel))]
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
		
        public virtual void InitializeRepliesListPublishingDateBoxElement()
        {
			//MVCViewElementGenerator - MVCViewElementGeneratorDateTimeBoxTemplate.tt
			if(this._dtmbRepliesListPublishingDateBox == null) 
			{
				// One empty wrapper instance is shared by HelpText and Title, so both start blank.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("");

				// The alias refers to this same controller instance, so assigning through it sets
				// this instance's own field.
				ContractNoticeViewControllerGenerated controller = this;
				// ValueNode is a lambda, so it reads the model value each time it is called, while
				// Value is read once, here. ParentElement takes whatever the cell field holds
				// right now, which is null if that cell has not been built yet.
				MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbRepliesListPublishingDateBox") { Controller = this, Id = "dtmbRepliesListPublishingDateBox", Name = "dtmbRepliesListPublishingDateBox", ValueNode = () => this.Model.CurrentNotice.Value.RepliesListPublishingDate, IsEnabled = false, ParentElement = this._trRepliesListPublishingDateRowTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.CurrentNotice.Value.RepliesListPublishingDate };
				controller._dtmbRepliesListPublishingDateBox = element;
				// The label field is read at this moment, so the label must already exist or the
				// box gets no associated label.
				this._dtmbRepliesListPublishingDateBox.AssociatedLabel = this._lblRepliesListPublishingDateLabel;
				// ValidateWorkingHours runs once, here, with the box and its model key, and its
				// result is fixed in a boolean wrapper. It is not re-evaluated when the model
				// changes later.
				this._dtmbRepliesListPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbRepliesListPublishingDateBox, "Model_CurrentNotice_RepliesListPublishingDate"));
					

				// The conditions short-circuit from left to right, so the date is only read when a
				// notice exists, and it is only dereferenced when it is non-null. A node
				// identifier is attached only when the value is enabled.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.RepliesListPublishingDate != null && this.Model.CurrentNotice.Value.RepliesListPublishingDate.IsEnabled)
				{
					// The identifier wraps the model value, and the "_txt" suffix sets its Name
					// apart from the box's own Name.
					var IId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.RepliesListPublishingDate);
					IId.Name = "dtmbRepliesListPublishingDateBox_txt";
					IId.Label = new StringValueWrapper("Replies List Publishing Date");
					// The sentence code is the label's code, not the box's, so the identifier
					// shares its translation key with the row label.
					IId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblRepliesListPublishingDateLabel");

					// Storing the identifier on the model value lets later code map that value
					// back to this field's name and label.
					this.Model.CurrentNotice.Value.RepliesListPublishingDate.NodeId = IId;
				}
            }
        }
        public virtual void InitializeRepliesListPublishingDateRowCell3Element()
        {
			//CrudeApplicationGenerationGenerator - MVCViewElementGeneratorTableGroupTemplate.tt
			if(this._trRepliesListPublishingDateRowTdCell3 == null) 
			{
				// The validation cell is created without a ChildElements collection, so anything
				// that adds children to it must create one first.
				this._trRepliesListPublishingDateRowTdCell3 = new MVCViewTableCell(null){ Controller = this, Id = "trRepliesListPublishingDateRow_tdCell3", CssClass = "Validation", ParentElement = this._trRepliesListPublishingDateRow };
			}
        }
        public virtual void InitializeEvaluationReportPublishingDateRowElement()
        {
			//MVCViewElementGenerator - MVCViewElementGeneratorTableRowTemplate.tt
			if(this._trEvaluationReportPublishingDateRow == null) 
			{
				ContractNoticeViewControllerGenerated controller = this;
				// IsVisible wraps a delegate, so the row's visibility is worked out each time it
				// is read. The row shows only while the evaluation report date has a value.
				MVCViewTableRow element = new MVCViewTableRow(null) { Controller = this, Id = "trEvaluationReportPublishingDateRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.EvaluationReportPublishingDate.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };
				// The row field is assigned before the cell initializers run, because each cell
				// reads this field as its ParentElement.
				controller._trEvaluationReportPublishingDateRow = element;
				// A fresh cell collection is created before any Add, and cells are added in label,
				// field, validation order.
				this._trEvaluationReportPublishingDateRow.Cells = new MVCViewTableCellCollection();
				// The label cell must be built before the field cell, because the date box reads
				// the label field when it is created.
				InitializeEvaluationReportPublishingDateRowCell1Element();
				this._trEvaluationReportPublishingDateRow.Cells.Add(_trEvaluationReportPublishingDateRowTdCell1);
				InitializeEvaluationReportPublishingDateRowCell2Element();
				this._trEvaluationReportPublishingDateRow.Cells.Add(_trEvaluationReportPublishingDateRowTdCell2);
				InitializeEvaluationReportPublishingDateRowCell3Element();
				this._trEvaluationReportPublishingDateRow.Cells.Add(_trEvaluationReportPublishingDateRowTdCell3);
            }
        }
        public virtual void InitializeEvaluationReportPublishingDateRowCell1Element()
        {
			//CrudeApplicationGenerationGenerator - MVCViewElementGeneratorTableGroupTemplate.tt
			if(this._trEvaluationReportPublishingDateRowTdCell1 == null) 
			{
				// The collection is created inside the initializer, so the label can be added
				// right after it is built.
				this._trEvaluationReportPublishingDateRowTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "trEvaluationReportPublishingDateRow_tdCell1", CssClass = "Label", ParentElement = this._trEvaluationReportPublishingDateRow, ChildElements = new  MVCViewElementCollection<MVCViewElement>()};
				InitializeEvaluationReportPublishingDateLabelElement();
				this._trEvaluationReportPublishingDateRowTdCell1.ChildElements.Add(_lblEvaluationReportPublishingDateLabel);
			}
        }
        public virtual void InitializeEvaluationReportPublishingDateLabelElement()
        {
			//MVCViewElementGenerator - MVCViewElementGeneratorLabelTemplate.tt
			if(this._lblEvaluationReportPublishingDateLabel == null) 
			{
				// One wrapper holds the label text and is shared by HelpText, Title and Text.
				StringValueWrapper ____StringValueWrapper = new StringValueWrapper("Evaluation Report Publishing Date");
				// AssociatedElementId names the date box of the same row, which links the label to
				// that box by its id.
				this._lblEvaluationReportPublishingDateLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblEvaluationReportPublishingDateLabel"){ Controller = this, Id = "lblEvaluationReportPublishingDateLabel", ParentElement = this._trEvaluationReportPublishingDateRowTdCell1, HelpText = ____StringValueWrapper, Title = ____StringValueWrapper, Text = ____StringValueWrapper, AssociatedElementId = "dtmbEvaluationReportPublishingDateBox" };
				// The block below runs only when Text is a format wrapper. A format wrapper has
				// substitution values that must reach the client.
				if(this._lblEvaluationReportPublishingDateLabel.Text is StringFormatValueWrapper)
				{
					var ___values = new List<object>();
					var ___values_rslvd = this._lblEvaluationReportPublishingDateLabel.Text as StringFormatValueWrapper;
					
					foreach (var ___value in ___values_rslvd.Values)
					{
						// Each value becomes a code/value pair with an empty code, and a missing
						// value becomes an empty string. For example, values "A" and one with no
						// value give the pairs ("", "A") and ("", "").
						___values.Add(new CodeValue<string, string>(String.Empty, ___value.HasValue ? ___value.Value : String.Empty));
					}
					
					// The pairs are serialized for use inside an HTML attribute and stored under
					// data-sentencevalues.
					this._lblEvaluationReportPublishingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___values);
				}
			}
        }
        public virtual void InitializeEvaluationReportPublishingDateRowCell2Element()
        {
			//CrudeApplicationGenerationGenerator - MVCViewElementGeneratorTableGroupTemplate.tt
			if(this._trEvaluationReportPublishingDateRowTdCell2 == null) 
			{
				this._trEvaluationReportPublishingDateRowTdCell2 = new MVCViewTableCell(null){ Controller = this, Id = "trEvaluationReportPublishingDateRow_tdCell2", CssClass = "Field", ParentElement = this._trEvaluationReportPublishingDateRow, ChildElements = new  MVCViewElementCollection<MVCViewElement>()};
				// The cell field is set before the box initializer runs, so the box gets this cell
				// as its parent.
				InitializeEvaluationReportPublishingDateBoxElement();
				this._trEvaluationReportPublishingDateRowTdCell2.ChildElements.Add(_dtmbEvaluationReportPublishingDateBox);
			}
        }
        public virtual void InitializeEvaluationReportPublishingDateBoxElement()
        {
			//MVCViewElementGenerator - MVCViewElementGeneratorDateTimeBoxTemplate.tt
			if(this._dtmbEvaluationReportPublishingDateBox == null) 
			{
				StringValueWrapper stringValueWrapper = new StringValueWrapper("");

				ContractNoticeViewControllerGenerated controller = this;
				// Value is read once, here, but ValueNode reads the evaluation report date each
				// time it is called. IsEnabled false makes the box display-only.
				MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbEvaluationReportPublishingDateBox") { Controller = this, Id = "dtmbEvaluationReportPublishingDateBox", Name = "dtmbEvaluationReportPublishingDateBox", ValueNode = () => this.Model.CurrentNotice.Value.EvaluationReportPublishingDate, IsEnabled = false, ParentElement = this._trEvaluationReportPublishingDateRowTdCell2, HelpText = stringValueWrapper, Title = stringValueWrapper, Value = this.Model.CurrentNotice.Value.EvaluationReportPublishingDate };
				controller._dtmbEvaluationReportPublishingDateBox = element;
				// This is set only if the label cell ran first, as the row initializer ensures by
				// its call order.
				this._dtmbEvaluationReportPublishingDateBox.AssociatedLabel = this._lblEvaluationReportPublishingDateLabel;
				// The check for working hours is keyed by the model path of the evaluation report
				// date. It runs once, here, like the one for the replies list date.
				this._dtmbEvaluationReportPublishingDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEvaluationReportPublishingDateBox, "Model_CurrentNotice_EvaluationReportPublishingDate"));
					

				// The date is read only when a notice exists and is non-null. The node identifier
				// is attached only when the value is enabled.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.EvaluationReportPublishingDate != null && this.Model.CurrentNotice.Value.EvaluationReportPublishingDate.IsEnabled)
				{
					var IId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.EvaluationReportPublishingDate);
					IId.Name = "dtmbEvaluationReportPublishingDateBox_txt";
					IId.Label = new StringValueWrapper("Evaluation Report Publishing Date");
					IId.SentenceCode = new StringValueWrapper("Community.Tendering.ContractNoticeView.lblEvaluationReportPublishingDateLabel");

					// The identifier carries the box name with the "_txt" suffix, the label text
					// and the label's sentence code, all stored on the model value.
					this.Model.CurrentNotice.Value.EvaluationReportPublishingDate.NodeId = IId;
				}
            }
        }
        public virtual void InitializeEvaluationReportPublishingDateRowCell3Element()
        {
			//CrudeApplicationGenerationGenerator - MVCViewElementGeneratorTableGroupTemplate.tt
			if(this._trEvaluationReportPublishingDateRowTdCell3 == null) 
			{
				// Like the other validation cells, this one gets no ChildElements collection.
				this._trEvaluationReportPublishingDateRowTdCell3 = new MVCViewTableCell(null){ Controller = this, Id = "trEvaluationReportPublishingDateRow_tdCell3", CssClass = "Validation", ParentElement = this._trEvaluationReportPublishingDateRow };
			}
        }
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportRowElement()
        {
			//MVCViewElementGenerator - MVCViewElementGeneratorTableRowTemplate.tt
			if(this._trDeadlineToSubmitObjectionsToEvaluationReportRow == null) 
			{
				ContractNoticeViewControllerGenerated controller = this;
				// Visibility is worked out when it is read, so the row appears only while the
				// deadline for objections to the evaluation report has a value.
				MVCViewTableRow element = new MVCViewTableRow(null) { Controller = this, Id = "trDeadlineToSubmitObjectionsToEvaluationReportRow", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToEvaluationReport.HasValue), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail };
				// The row is stored before its cells are built, so each cell can read it as its
				// parent.
				controller._trDeadlineToSubmitObjectionsToEvaluationReportRow = element;
				this._trDeadlineToSubmitObjectionsToEvaluationReportRow.Cells = new MVCViewTableCellCollection();
				// Cells are built and added in a fixed order, so the label exists before the field
				// cell needs it.
				InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell1Element();
				this._trDeadlineToSubmitObjectionsToEvaluationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1);
				InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell2Element();
				this._trDeadlineToSubmitObjectionsToEvaluationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2);
				InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell3Element();
				this._trDeadlineToSubmitObjectionsToEvaluationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell3);
            }
        }
        public virtual void InitializeDeadlineToSubmitObjectionsToEvaluationReportRowCell1Element()
        {
			//CrudeApplicationGenerationGenerator - MVCViewElementGeneratorTableGroupTemplate.tt
			if(this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1 == null) 
			{
				// The row field must already be set when this runs, or the cell's ParentElement is
				// null.
				this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1 = new MVCViewTableCell(null){ Controller = this, Id = "trDeadlineToSubmitObjectionsToEvaluationReportRow_tdCell1", CssClass = "Label", ParentElement = this._trDeadlineToSubmitObjectionsToEvaluationReportRow, ChildElements = new  MVCViewElementCollection<MVCViewElement>()};
				InitializeDeadlineToSubmitObjectionsToEvaluationReportLabelElement();
				// The label is added after its initializer runs, which assigns the field when it
				// is still empty.
				this._trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitObjectionsToEvaluationReportLabel);
			}
        }
    }
}
