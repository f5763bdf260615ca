/*
 * Builds four input elements, two text boxes and two date-time boxes, each bound to one node of
 * Model.SearchCriteria.Value, and publishes each one in ViewData so a view can find it. Each
 * Initialize method runs only while its field is still null, so repeat calls return early and keep
 * the first element. Every method follows the same steps: create the element bound to the node,
 * attach a fresh node identifier to that node, give the identifier a label wrapper, build an
 * MVCViewLabel that shares that wrapper, and store the element under its own Id. The methods do
 * not call each other, but Model and its SearchCriteria.Value must already be set before any of
 * them runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Models;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Lists;
    using Fenlalio.CommonLibrary.MvcLib.PageActions;
    using Fenlalio.CommonLibrary.MvcLib.Reports;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementBulkActionModel>
    {
        #region Fields
        #region Buttons
        #endregion
        #region Panels
        #endregion
        #region TextBoxFields
        /// <summary>
        /// Stays null until InitializeRequestNameElement runs, and that null is the only signal the
        /// method uses to decide whether to build the element.
        /// </summary>
        protected MVCViewTextBox _txtRequestName;

        /// <summary>
        /// Built lazily by InitializeOpportunityTypeElement, which uses the same null check as the
        /// other fields.
        /// </summary>
        protected MVCViewTextBox _txtOpportunityType;
        #endregion
        #region TextEmailFields
        #endregion
        #region TextAreaFields
        #endregion
        #region DropdownFields
        #endregion
        #region ListItemFields
        #endregion
        #region InfoFields
        #endregion
        #region RichTextBoxFields
        #endregion
        #region FileFields
        #endregion
        #region ListBoxFields
        #endregion
        #region CheckBoxFields
        #endregion
        #region DivFields
        #endregion
        #region HtmlTableFields
        #endregion
        #region HtmlTableCellFields
        #endregion
        #region HtmlTableHeaderCellFields
        #endregion
        #region NumericUpDownFields
        #endregion
        #region TimeBoxFields
        #endregion
        #region DateTimeBoxFields
        /// <summary>
        /// The date-time elements below differ from the text boxes in two ways: they have no
        /// MaxLength, and they also get a working-hours flag.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineFrom;

        /// <summary>
        /// Built lazily by InitializeReplySubmissionDeadlineToElement, which checks this field for
        /// null.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbReplySubmissionDeadlineTo;
        #endregion
        #region DateBoxFields
        #endregion
        #region IFrameFields
        #endregion
        #region GridFields
        #endregion
        #endregion

        #region Private Initialization Methods
        #region Buttons
        #endregion

        #region Panels
        #endregion

        #region TextBoxFields
        /// <summary>
        /// Builds the element only on the first call. If Model or SearchCriteria.Value is null, the
        /// member accesses in the initializer throw before the field is assigned, so a later call
        /// will try again.
        /// </summary>
        public virtual void InitializeRequestNameElement()
        {
            // Once the field is set, Model changes made later do not rebuild the element. Only
            // Value keeps the old snapshot, because ValueNode reads the model each time it is
            // called.
            if (_txtRequestName == null)
            {
                // One wrapper instance is assigned to both HelpText and Title, so a change to it
                // affects both.
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
                // Value captures the node as it is right now, while the ValueNode lambda reads
                // Model.SearchCriteria.Value.RequestName again each time it is invoked. MaxLength
                // 100 limits the input length.
                _txtRequestName = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestName") { Controller = this, Id = "txtRequestName", Name = "txtRequestName", ValueNode = () => Model.SearchCriteria.Value.RequestName, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper, Value = Model.SearchCriteria.Value.RequestName, MaxLength = 100 };
                // The identifier wraps the same node that is bound above, and the next steps link
                // the identifier and the node in both directions.
                var txtRequestNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestName);
                txtRequestNameNodeIdentifier.Name = "txtRequestName";
                // Storing the identifier on the node lets code that holds only the model node
                // reach the identifier's Name and Label.
                Model.SearchCriteria.Value.RequestName.NodeId = txtRequestNameNodeIdentifier;
                txtRequestNameNodeIdentifier.Label = new StringValueWrapper("Request Name");
                // The label's Text is read from the identifier's Label at this moment, so the
                // label wrapper must be set first. If the two lines were swapped, Text would get
                // the earlier value instead. The label and the identifier end up sharing one
                // wrapper object.
                MVCViewLabel txtRequestNameLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtRequestName") { Id = "RequestNameLabel", Controller = this, Text = txtRequestNameNodeIdentifier.Label };
                _txtRequestName.AssociatedLabel = txtRequestNameLabel;
               // The ViewData key matches the element's Id and Name. Renaming one without the
               // others breaks any lookup by that string.
               ViewData["txtRequestName"] = _txtRequestName;
            }
        }
        /// <summary>
        /// Same lazy steps as InitializeRequestNameElement, but bound to the OpportunityType node
        /// of the search criteria.
        /// </summary>
        public virtual void InitializeOpportunityTypeElement()
        {
            if (_txtOpportunityType == null)
            {
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("");
                // Also capped at 100 characters. The lambda reads the current model's node each
                // time it runs, while Value is fixed when the element is built.
                _txtOpportunityType = new MVCViewTextBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtOpportunityType") { Controller = this, Id = "txtOpportunityType", Name = "txtOpportunityType", ValueNode = () => Model.SearchCriteria.Value.OpportunityType, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper, Value = Model.SearchCriteria.Value.OpportunityType, MaxLength = 100 };
                var txtOpportunityTypeNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.OpportunityType);
                txtOpportunityTypeNodeIdentifier.Name = "txtOpportunityType";
                // Links the identifier back onto the model node, as in the request-name method.
                Model.SearchCriteria.Value.OpportunityType.NodeId = txtOpportunityTypeNodeIdentifier;
                txtOpportunityTypeNodeIdentifier.Label = new StringValueWrapper("Opportunity Type");
                MVCViewLabel txtOpportunityTypeLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.txtOpportunityType") { Id = "OpportunityTypeLabel", Controller = this, Text = txtOpportunityTypeNodeIdentifier.Label };
                _txtOpportunityType.AssociatedLabel = txtOpportunityTypeLabel;
               // Published under the same string used for Id and Name.
               ViewData["txtOpportunityType"] = _txtOpportunityType;
            }
        }
        #endregion

        #region TextEmailFields
        #endregion

        #region TextAreaFields
        #endregion

        #region DropdownFields
        #endregion

        #region ListItemFields
        #endregion

        #region InfoFields
        #endregion

        #region RichTextBoxFields
        #endregion

        #region FileFields
        #endregion

        #region ListBoxFields
        #endregion

        #region CheckBoxFields
        #endregion

        #region DivFields
        #endregion

        #region HtmlTableFields
        #endregion

        #region HtmlTableCellFields
        #endregion

        #region HtmlTableHeaderCellFields
        #endregion

        #region NumericUpDownFields
        #endregion

        #region TimeBoxFields
        #endregion

        #region DateTimeBoxFields
        /// <summary>
        /// Lazily builds the lower-bound date-time element. Unlike the text boxes, it has a
        /// non-empty help and title text.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineFromElement()
        {
            if (_dtmbReplySubmissionDeadlineFrom == null)
            {
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Reply Submission Deadline From");
                // Both ValueNode and Value point at the ReplySubmissionDeadlineFrom node. No
                // length limit is set because the element holds a date-time value.
                _dtmbReplySubmissionDeadlineFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineFrom") { Controller = this, Id = "dtmbReplySubmissionDeadlineFrom", Name = "dtmbReplySubmissionDeadlineFrom", ValueNode = () => Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper, Value = Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom };
            // ValidateWorkingHours is given the new element and a key made of underscore-joined
            // model path segments. Its boolean result is evaluated once here and wrapped, so later
            // changes are not reflected unless the element is rebuilt.
            _dtmbReplySubmissionDeadlineFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbReplySubmissionDeadlineFrom, "Model_SearchCriteria_ReplySubmissionDeadlineFrom"));
            var dtmbReplySubmissionDeadlineFromNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
            dtmbReplySubmissionDeadlineFromNodeIdentifier.Name = "dtmbReplySubmissionDeadlineFrom";
            // This must run before the label is built, because the identifier and node link is
            // what the label wrapper is attached to.
            Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.NodeId = dtmbReplySubmissionDeadlineFromNodeIdentifier;
                dtmbReplySubmissionDeadlineFromNodeIdentifier.Label = new StringValueWrapper("Reply Submission Deadline From");
                MVCViewLabel dtmbReplySubmissionDeadlineFromLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineFrom") { Id = "ReplySubmissionDeadlineFromLabel", Controller = this, Text = dtmbReplySubmissionDeadlineFromNodeIdentifier.Label };
                _dtmbReplySubmissionDeadlineFrom.AssociatedLabel = dtmbReplySubmissionDeadlineFromLabel;
               // The key is identical to the element's Id.
               ViewData["dtmbReplySubmissionDeadlineFrom"] = _dtmbReplySubmissionDeadlineFrom;
            }
        }
        /// <summary>
        /// Mirrors the From method for the upper bound, with its own key string for the
        /// working-hours check and its own label Id.
        /// </summary>
        public virtual void InitializeReplySubmissionDeadlineToElement()
        {
            if (_dtmbReplySubmissionDeadlineTo == null)
            {
                StringValueWrapper helpTextValueWrapper = new StringValueWrapper("Reply Submission Deadline To");
                _dtmbReplySubmissionDeadlineTo = new MVCViewDateTimeBox("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineTo") { Controller = this, Id = "dtmbReplySubmissionDeadlineTo", Name = "dtmbReplySubmissionDeadlineTo", ValueNode = () => Model.SearchCriteria.Value.ReplySubmissionDeadlineTo, HelpText = helpTextValueWrapper, Title = helpTextValueWrapper, Value = Model.SearchCriteria.Value.ReplySubmissionDeadlineTo };
            // This check receives the To element and its own path key, so the two bounds are
            // evaluated separately.
            _dtmbReplySubmissionDeadlineTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbReplySubmissionDeadlineTo, "Model_SearchCriteria_ReplySubmissionDeadlineTo"));
            var dtmbReplySubmissionDeadlineToNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ReplySubmissionDeadlineTo);
            dtmbReplySubmissionDeadlineToNodeIdentifier.Name = "dtmbReplySubmissionDeadlineTo";
            // Attaches the identifier to the ReplySubmissionDeadlineTo node, replacing any NodeId
            // that node already held.
            Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.NodeId = dtmbReplySubmissionDeadlineToNodeIdentifier;
                dtmbReplySubmissionDeadlineToNodeIdentifier.Label = new StringValueWrapper("Reply Submission Deadline To");
                MVCViewLabel dtmbReplySubmissionDeadlineToLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.dtmbReplySubmissionDeadlineTo") { Id = "ReplySubmissionDeadlineToLabel", Controller = this, Text = dtmbReplySubmissionDeadlineToNodeIdentifier.Label };
                _dtmbReplySubmissionDeadlineTo.AssociatedLabel = dtmbReplySubmissionDeadlineToLabel;
               // After this line, all four filter elements are reachable through ViewData,
               // provided each Initialize method has been called.
               ViewData["dtmbReplySubmissionDeadlineTo"] = _dtmbReplySubmissionDeadlineTo;
            }
        }
        #endregion

        #region DateBoxFields
        #endregion

        #region IFrameFields
        #endregion

        #region GridFields
        #endregion


        #endregion
    }
}
