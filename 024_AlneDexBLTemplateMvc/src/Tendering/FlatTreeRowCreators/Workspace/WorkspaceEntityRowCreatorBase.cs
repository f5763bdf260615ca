/*
 * Builds the element tree for one workspace entity row in a flat tree. AddContent puts a wrapper
 * div into the row's content cell, styles it from the tag's new, changed and selected flags and
 * attaches click triggers. It then appends, in this order, a marker div, a top section with the
 * reference, a clear div, a middle area (description, counter, dates) and a second clear div. Each
 * build step is virtual so subclasses can replace a section, and each element copies its
 * Controller from the cell or the wrapper. ConfigureRow renders every row flat at level 0, and
 * HasChildNodes always returns false.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Workspace
{
    [Serializable()]
    public partial class WorkspaceEntityRowCreatorBase : MVCViewFlatTreeRowCreator<WorkspaceEntityBaseTag>
    {
        public const String FLAT_TREE_CSS = "ws_flatTree";
        public const String FLAT_TREE_ELLIPSIS_REFERENCE = "ellipsisSizeReference";
        public const String FLAT_TREE_FILL_HEIGHT = "fillHeight";

        public const String ELLIPSIS_CSS = "ws_ellipsis";

        protected const String WRAPPER_EMPTY_CSS = "ws_rc_wrapperEmpty";
        protected const String WRAPPER_CSS = "ws_rc_wrapper";
        /// <summary>
        /// The modifier classes below are appended to WRAPPER_CSS with a space, and
        /// DefineWrapperStyling adds at most one of them to a wrapper.
        /// </summary>
        protected const String WRAPPER_SELECTED_CSS = "selected";
        protected const String WRAPPER_NEW_CSS = "isNew";
        protected const String WRAPPER_CHANGED_ME_CSS = "isChangedMe";
        protected const String WRAPPER_CHANGED_TEAM_CSS = "isChangedTeam";

        protected const String CHECK_BOX_MARGIN = "ws_rc_cbMargin";
        protected const String MARKER_CSS = "ws_rc_marker";
        protected const String TOP_LEFT_CSS = "ws_rc_topLeft";
        protected const String ICON_CSS = "ws_rc_icon";
        protected const String REFERENCE_CSS = "ws_rc_reference";
        protected const String REFERENCE_ME_CSS = "me";
        protected const String REFERENCE_TEAM_CSS = "team";
        protected const String PROCEDURE_PROFILE_NAME_CSS = "ws_rc_profileDocName";
        protected const String TOP_RIGHT_CSS = "ws_rc_topRight";
        protected const String STATE_CSS = "ws_rc_state";
        protected const String STATE_ACTIVE_CSS = "ws_rc_buyerDossierActive";
        protected const String STATE_ARCHIVED_CSS = "ws_rc_buyerDossierArchived";
        protected const String STATE_AWARDED_CSS = "ws_rc_buyerDossierAwarded";
        protected const String STATE_CANCELED_CSS = "ws_rc_buyerDossierCanceled";
        protected const String STATE_DRAFT_CSS = "ws_rc_buyerDossierDraft";
        protected const String STATE_PUBLISHED_CSS = "ws_rc_buyerDossierPublished";
        protected const String STATE_READY_FOR_ANALYSIS_CSS = "ws_rc_buyerDossierReadyForAnalysis";
        protected const String STATE_UNDER_ANALYSIS_CSS = "ws_rc_buyerDossierUnderAnalysis";
        protected const String STATE_UNDER_APPROVAL_CSS = "ws_rc_buyerDossierUnderApproval";

        protected const String BUSINESS_OPERATION_LABEL_CSS = "ws_rc_businessOperationLabel";
        protected const String BUSINESS_OPERATION_CSS = "ws_rc_businessOperation";

        protected const String REPLY_COUNTER_CSS = "ws_rc_replyCounter";
        protected const String REPLY_COUNTER_HIDDEN_CSS = "hidden";
        protected const String SUBMITED_REPLY_COUNTER_CSS = "ws_rc_submitedReplyCounter";

        protected const String REPLY_COUNTER_OPPORTUNITY_CSS = "ws_rc_replyCounter_opportunity";

        protected const String WRAPPER_OPPORTUNITY_CSS = "ws_rc_wrapper_opportunity";

        protected const String DESCRIPTION_DIV_CSS = "ws_rc_descriptionContainer";
        protected const String DESCRIPTION_SPAN_CSS = "ws_rc_description";

        protected const String STATE_OPPORTUNITY_ACTIVE_CSS = "ws_rc_opportunityDossierActive";
        protected const String STATE_OPPORTUNITY_AWARDED_CSS = "ws_rc_opportunityDossierAwarded";
        protected const String STATE_OPPORTUNITY_REPLIED_CSS = "ws_rc_opportunityDossierReplied";
        protected const String STATE_OPPORTUNITY_UNDER_ANALYSIS_CSS = "ws_rc_opportunityDossierUnderAnalysis";
        protected const String STATE_OPPORTUNITY_LOST_CSS = "ws_rc_opportunityDossierLost";
        protected const String STATE_OPPORTUNITY_DEFAULT_CSS = "ws_rc_opportunityDossierDefault";

        protected const String AMENDMENT_CSS = "ws_rc_amendment";

        protected const String DATES_DIV_CSS = "ws_rc_datesContainer";
        protected const String DATES_DATE_CSS = "ws_rc_date";
        protected const String DATES_DATE_LABEL_CSS = "ws_rc_dateLabel";

        protected const String WRAPPER_CLEAR_CSS = "ws_rc_clear";

        /// <summary>
        /// The order of the calls below is the order the elements render in. The wrapper must get
        /// its Controller in DefineWrapperStyling before the section builders run, because they
        /// copy wrapper.Controller into their own elements.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            //Wrapper Div
            MVCViewDiv wrapper = new MVCViewDiv();

            //Wrapper Styling
            DefineWrapperStyling(contentCell, wrapper);

            //Wrapper children
            wrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //Wrapper OnClick event
            DefineWrapperAction(wrapper);

            // This trigger is added after DefineWrapperAction, so selectWSElement comes after any
            // triggers an override adds. InsertThisLiteralAsFirstArgument passes the clicked
            // element itself as the first argument.
            wrapper.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                InsertThisLiteralAsFirstArgument = true,
                MethodName = "selectWSElement"
            });

            // A new collection replaces whatever children the cell had, so the wrapper is the
            // cell's only child and every later element goes inside the wrapper.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            contentCell.ChildElements.Add(wrapper);

            //Mark properly if the entity is new or changed
            DefineMarkerStylling(contentCell, wrapper);

            //Build the top infromation section
            BuildTopInformationSection(wrapper);

            //Clear div
            MVCViewDiv clearDiv = new MVCViewDiv();
            // The clear div takes the cell's controller, as the wrapper does, and sits between the
            // top section and the middle area.
            clearDiv.Controller = contentCell.Controller;
            clearDiv.CssClass = WRAPPER_CLEAR_CSS;
            wrapper.ChildElements.Add(clearDiv);

            //Build the middle size of the div
            BuildMiddleAreaSection(wrapper);

            //Clear div
            MVCViewDiv clearDiv2 = new MVCViewDiv();
            // A second clear div closes the wrapper after the middle area, so it is always the
            // wrapper's last child, even when a subclass adds to the middle area.
            clearDiv2.Controller = contentCell.Controller;
            clearDiv2.CssClass = WRAPPER_CLEAR_CSS;
            wrapper.ChildElements.Add(clearDiv2);
        }

        public override void DisposeRowData()
        {
            // Releasing the tag means the styling, top, description and date methods cannot run
            // again for this row, because they all read Tag.
            Tag = null;
        }

        public override bool HasChildNodes()
        {
            return false;
        }

        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            // Together these settings make every entity a flat, top-level row, with no checkbox,
            // no expand or collapse box and no part in the hierarchy. This matches HasChildNodes
            // always returning false.
            row.Data.IncludeInHierarchy = BooleanValueWrapper.FALSE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            row.Data.RenderAsChild = false;

            row.Data.ShowExpandCollapseBox = BooleanValueWrapper.FALSE;
            row.Data.RenderingLevel = 0;
        }

        /// <summary>
        /// The counter step sits between the description and the dates. In the base class it adds
        /// nothing, so only the description and dates appear unless a subclass overrides
        /// BuildCounterSection.
        /// </summary>
        protected virtual void BuildMiddleAreaSection(MVCViewDiv wrapper)
        {
            //Build the Description section
            BuildDescriptionSection(wrapper);

            BuildCounterSection(wrapper);

            //Build the dates section
            BuildDatesSection(wrapper);
        }

        protected virtual void DefineWrapperStyling(MVCViewTableCell contentCell, MVCViewDiv wrapper)
        {
            wrapper.Controller = contentCell.Controller;
            wrapper.CssClass = WRAPPER_CSS;

            // The checks run in priority order, and only a true value matches. For example, a new
            // entity that is also selected gets "ws_rc_wrapper isNew" and no "selected" class.
            if (Tag.IsNew == true)
            {
                wrapper.CssClass += " " + WRAPPER_NEW_CSS;
            }
            else if (Tag.IsChanged == true)
            {
                // For a changed entity that is not new, CreatedByMe picks the class. An entity
                // created by the current user gets "isChangedMe", and any other entity gets
                // "isChangedTeam".
                wrapper.CssClass += " " + (Tag.CreatedByMe ? WRAPPER_CHANGED_ME_CSS : WRAPPER_CHANGED_TEAM_CSS);
            }
            else if (Tag.IsSelected == true)
            {
                wrapper.CssClass += " " + WRAPPER_SELECTED_CSS;
            }
        }

        /// <summary>
        /// The marker is always the wrapper's first child, because AddContent calls this method
        /// before any section is built.
        /// </summary>
        protected virtual void DefineMarkerStylling(MVCViewTableCell contentCell, MVCViewDiv wrapper)
        {
            MVCViewDiv divMarker = new MVCViewDiv();
            divMarker.Controller = contentCell.Controller;
            divMarker.CssClass = MARKER_CSS;
            wrapper.ChildElements.Add(divMarker);
        }

        /// <summary>
        /// The reference span sits inside a top-left container, and Tag.Reference is its text as
        /// given, with no fallback for an empty value.
        /// </summary>
        public virtual void BuildTopInformationSection(MVCViewDiv wrapper)
        {
            MVCViewDiv container2 = new MVCViewDiv();
            container2.Controller = wrapper.Controller;
            container2.CssClass = TOP_LEFT_CSS;
            wrapper.ChildElements.Add(container2);

            MVCViewSpan ref_span = new MVCViewSpan();
            ref_span.Controller = wrapper.Controller;
            ref_span.CssClass = REFERENCE_CSS;
            ref_span.Text = new StringValueWrapper(Tag.Reference);
            // The container's child collection is created after the container is already in the
            // wrapper. Overrides that add more spans here must add them after this line.
            container2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            container2.ChildElements.Add(ref_span);
        }

        public virtual void BuildDescriptionSection(MVCViewDiv wrapper) {

            MVCViewDiv divDescriptionContiner = new MVCViewDiv();
            divDescriptionContiner.Controller = wrapper.Controller;
            divDescriptionContiner.CssClass = DESCRIPTION_DIV_CSS;
            divDescriptionContiner.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(divDescriptionContiner);

            MVCViewSpan spanDescription = new MVCViewSpan();
            spanDescription.Controller = wrapper.Controller;
            // The span carries two classes, the description class and the shared ellipsis class.
            spanDescription.CssClass = DESCRIPTION_SPAN_CSS + " " + ELLIPSIS_CSS;
            // An empty or null description still renders "&nbsp;", which keeps the span and the
            // row at a constant height.
            spanDescription.Text = new StringValueWrapper(Tag.Description == null || Tag.Description == String.Empty ? "&nbsp;" : Tag.Description);
            // Alt holds the same value as Text, including the "&nbsp;" fallback for an empty
            // description.
            spanDescription.Alt = new StringValueWrapper(Tag.Description == null || Tag.Description == String.Empty ? "&nbsp;" : Tag.Description);
            // The span gets a custom ellipsisfactor attribute with the value "1.1", and nothing in
            // this class reads it.
            spanDescription.Attributes.Add("ellipsisfactor", "1.1");
            divDescriptionContiner.ChildElements.Add(spanDescription);

        }

        /// <summary>
        /// The dates container goes into the wrapper before BuildDatesContent fills it, so an
        /// override of BuildDatesContent receives a div that is already in place and has an empty
        /// child collection.
        /// </summary>
        public virtual void BuildDatesSection(MVCViewDiv wrapper) {

            MVCViewDiv divDateContiner = new MVCViewDiv();
            divDateContiner.Controller = wrapper.Controller;
            divDateContiner.CssClass = DATES_DIV_CSS;
            divDateContiner.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            wrapper.ChildElements.Add(divDateContiner);
            BuildDatesContent(divDateContiner);
        }

        /// <summary>
        /// This method adds nothing in the base class.
        /// </summary>
        public virtual void BuildCounterSection(MVCViewDiv wrapper) {

        }

        /// <summary>
        /// Appends four spans in sequence: due-date label, due date, publish-date label and publish
        /// date. Both labels come from TenderingMessages, and each value span has a fallback when
        /// its date is null.
        /// </summary>
        public virtual void BuildDatesContent(MVCViewDiv datesDiv) {

            MVCViewSpan spanDateLbl = new MVCViewSpan();
            spanDateLbl.Controller = datesDiv.Controller;
            spanDateLbl.CssClass = DATES_DATE_LABEL_CSS;
            spanDateLbl.Text = TenderingMessages.BuyerDossierDueDateForReceivingRepliesLbl;
            datesDiv.ChildElements.Add(spanDateLbl);

            MVCViewSpan spanDate = new MVCViewSpan();
            spanDate.Controller = datesDiv.Controller;
            spanDate.CssClass = DATES_DATE_CSS;
            // The comma after the due date separates it from the publish date label. With no due
            // date, four non-breaking spaces plus "," keep the same layout, for example
            // "&nbsp;&nbsp;&nbsp;&nbsp;,".
            spanDate.Text = new StringValueWrapper(Tag.ReceiveRepliesDueDate.HasValue == true ? DateHelper.ConvertToTimeZoneToString(Tag.ReceiveRepliesDueDate) + ",&nbsp;" : "&nbsp;&nbsp;&nbsp;&nbsp;" + ",");
            datesDiv.ChildElements.Add(spanDate);
                        

            MVCViewSpan spanDateLbl2 = new MVCViewSpan();
            spanDateLbl2.Controller = datesDiv.Controller;
            spanDateLbl2.CssClass = DATES_DATE_LABEL_CSS;
            spanDateLbl2.Text = TenderingMessages.BuyerDossierPublishDateLbl;
            datesDiv.ChildElements.Add(spanDateLbl2);

            MVCViewSpan spanDate2 = new MVCViewSpan();
            spanDate2.Controller = datesDiv.Controller;
            spanDate2.CssClass = DATES_DATE_CSS;
            // Unlike the due date, the publish date has no trailing separator. A missing publish
            // date renders only four non-breaking spaces.
            spanDate2.Text = new StringValueWrapper(Tag.PublishDate.HasValue == true ? DateHelper.ConvertToTimeZoneToString(Tag.PublishDate) : "&nbsp;&nbsp;&nbsp;&nbsp;");
            datesDiv.ChildElements.Add(spanDate2);


        }

    }
}
