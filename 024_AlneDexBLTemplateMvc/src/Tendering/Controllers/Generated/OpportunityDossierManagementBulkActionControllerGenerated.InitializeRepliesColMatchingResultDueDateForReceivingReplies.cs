/*
 * Builds the view elements for single cells of the opportunity dossier result grid: a due-date
 * span, a replies-count span, a state span with ellipsis, an edit link to the opportunity work
 * area, and a canceled-request warning block. Each method receives the cell's column element, the
 * row's value node and the row index. It sets Controller to this, sets ParentElement to the
 * column, and gives the element an Id ending in the row index. When the element's Text is a
 * StringFormatValueWrapper, its format parameters are serialized into a data-sentencevalues
 * attribute, so Text must be assigned before that check runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using ViewElements = Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using ViewEnum = Fenlalio.CommonLibrary.MvcLib.ViewElements.Enumerations;
    using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Collections = Fenlalio.CommonLibrary.Collections;
    using CommonHelpers = Fenlalio.CommonLibrary.Helpers;
    using Helpers = Fenlalio.CommonLibrary.Common.Helpers;
    
    
    /// <summary>
    /// This class was generated from DSL model. In order to change this implementation you need to update the libarary and regenerate this code OR derive this class, override appropriate members and create custom controllers based on this implementation
    /// </summary>
    public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<Models.OpportunityDossierManagementBulkActionModel> {
        
        /// <summary>
        /// Builds the span showing the row's reply due date, with its text produced by
        /// DateHelper.ConvertToTimeZoneToStringValueWrapper from the stored date value.
        /// </summary>
        public virtual ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDueDateForReceivingRepliesColMatchingResultDueDateForReceivingRepliesElement(ViewElements.MVCViewElement dueDateForReceivingRepliesColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            ViewElements.Elements.MVCViewSpan dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies = new ViewElements.Elements.MVCViewSpan(null);
            dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Controller = this;
            // The row index makes the Id unique per grid row; for example, row 3 gives an Id
            // ending in "_spnMatchingResultDueDateForReceivingReplies_3".
            dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDueDateForReceivingRepliesCol_spnMatchingResultDueDateForReceivingReplies_{0}", rowIdxResultList);
            dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.ParentElement = dueDateForReceivingRepliesColColumn;
            dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.DueDateForReceivingReplies.Value);
            // Only a format wrapper carries separate parameter values to export; for any other
            // wrapper type no data-sentencevalues attribute is written.
            if ((dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parameter in wrapper.Values) {
                    // Each entry gets an empty key, and a parameter without a value becomes an
                    // empty string, so the list keeps one entry per parameter in the same order as
                    // wrapper.Values.
                    parameterList.Add(new { key = string.Empty, value = (parameter.HasValue ? parameter.Value : string.Empty) });
                }
                // The parameter list is serialized by JsonHelper into a form meant for an HTML
                // attribute value.
                dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            return dueDateForReceivingRepliesColMatchingResultDueDateForReceivingReplies;
        }
        
        /// <summary>
        /// Builds the span that shows the total reply count followed by the submitted reply count
        /// in parentheses, using the format "{0} ({1})"; for example, counts of 5 and 2 give "5
        /// (2)".
        /// </summary>
        public virtual ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListrepliescountNumRepliesElement(ViewElements.MVCViewElement repliescountColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            ViewElements.Elements.MVCViewSpan repliescountColNumRepliesPlaceholder = new ViewElements.Elements.MVCViewSpan(null);
            repliescountColNumRepliesPlaceholder.Controller = this;
            repliescountColNumRepliesPlaceholder.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdrepliescount_spnNumReplies_{0}", rowIdxResultList);
            repliescountColNumRepliesPlaceholder.ParentElement = repliescountColumn;
            repliescountColNumRepliesPlaceholder.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} ({1})"),
                    Values = new Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Expressions.IValueWrapper<string>[] {
                            item.Value.RepliesCount,
                            item.Value.SubmittedRepliesCount})};
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs for
            // every row.
            if ((repliescountColNumRepliesPlaceholder.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                // The list is built straight from the two counts rather than by looping over
                // wrapper.Values, converting each count with ToString and using an empty string
                // when a count has no value.
                System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>() {
                        new { key = string.Empty, value = (item.Value.RepliesCount.HasValue ? item.Value.RepliesCount.Value.ToString() : string.Empty) },
                        new { key = string.Empty, value = (item.Value.SubmittedRepliesCount.HasValue ? item.Value.SubmittedRepliesCount.Value.ToString() : string.Empty) }
                };
                repliescountColNumRepliesPlaceholder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            return repliescountColNumRepliesPlaceholder;
        }
        
        /// <summary>
        /// Builds the span that shows the dossier's base state, cut to a maximum length with an
        /// ellipsis marker, and links the state node in the model to the span's Id.
        /// </summary>
        public virtual ViewElements.Elements.MVCViewSpanEllipsis InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColBaseStateElement(ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // AddIfNew keeps this screen code from being added twice when the method runs once per
            // row.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.OpportunityDossierState");
            // The constructor key is the state screen code followed by the text form of BaseState,
            // which string concatenation produces.
            ViewElements.Elements.MVCViewSpanEllipsis stateColBaseStatePlaceholder = new ViewElements.Elements.MVCViewSpanEllipsis("Marketplace.Tendering.OpportunityDossierState." + item.Value.BaseState);
            stateColBaseStatePlaceholder.Controller = this;
            stateColBaseStatePlaceholder.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnBaseState_{0}", rowIdxResultList);
            // As a lambda, ValueNode reads item.Value.BaseState when it is invoked rather than
            // when the span is built.
            stateColBaseStatePlaceholder.ValueNode =  () => item.Value.BaseState;
            stateColBaseStatePlaceholder.ParentElement = stateColColumn;
            // Text longer than 50 characters is shortened, and "(...)" is set as the marker for
            // the cut.
            stateColBaseStatePlaceholder.NumberOfCharactersToDisplay = 50;
            stateColBaseStatePlaceholder.EllipsisSymbol = "(...)";
            // Text stays null when either the row node or its BaseState has no value.
            stateColBaseStatePlaceholder.Text = (item.HasValue && item.Value.BaseState.HasValue) ? item.Value.BaseState : null;
            if ((stateColBaseStatePlaceholder.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (stateColBaseStatePlaceholder.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parameter in wrapper.Values) {
                    parameterList.Add(new { key = string.Empty, value = (parameter.HasValue ? parameter.Value : string.Empty) });
                }
                stateColBaseStatePlaceholder.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // NodeId is set only for an enabled, non-null BaseState, so disabled states get no
            // identifier.
            if (item.HasValue  && item.Value.BaseState != null && item.Value.BaseState.IsEnabled) {
                TreeModel.MVCViewElementNodeIdentifier stateColBaseStatePlaceholderIdentifier = new TreeModel.MVCViewElementNodeIdentifier(item.Value.BaseState);
                // The identifier name is the same row-suffixed string as the span's Id, which ties
                // the model node to this span.
                stateColBaseStatePlaceholderIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnBaseState_{0}", rowIdxResultList);
                item.Value.BaseState.NodeId = stateColBaseStatePlaceholderIdentifier;
            }
            return stateColBaseStatePlaceholder;
        }
        
        /// <summary>
        /// Builds the "Detail" link for a row, pointing to the Index action of the
        /// OpportunityWorkArea controller with arguments that identify the row's dossier.
        /// </summary>
        public virtual ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Detail" string.
            Expressions.StringValueWrapper editColLinkDefaultHelptext = new Expressions.StringValueWrapper("Detail");
            ViewElements.Elements.MVCViewLink editColLink = new ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            editColLink.Controller = this;
            editColLink.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            editColLink.ParentElement = editColColumn;
            editColLink.HelpText = editColLinkDefaultHelptext;
            editColLink.Title = editColLinkDefaultHelptext;
            editColLink.Text = editColLinkDefaultHelptext;
            // The delegate always returns false, so the link opens in the current window.
            editColLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {return false;});
            if ((editColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                System.Collections.Generic.List<object> parameterList = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper = (editColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parameter in wrapper.Values) {
                    parameterList.Add(new { key = string.Empty, value = (parameter.HasValue ? parameter.Value : string.Empty) });
                }
                editColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(parameterList);
            }
            // prevCtxLbl and prevCtxUrl pass the current page's name and URL to the target page.
            // docUniqueIdentifier and pPI come from the row's node, so each row links to its own
            // dossier.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection linkArgs = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxLbl",
                                Value = base.Model.CurrentPageName},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "prevCtxUrl",
                                Value = base.Model.CurrentUrl},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "docUniqueIdentifier",
                                Value = item.Value.UniqueIdentifier},
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                Name = "pPI",
                                Value = item.Value.PPI}});
            // The URL is built by MVCHelper.CreateUrl from AREA_NAME, the controller and action
            // names, and the argument collection above.
            editColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "OpportunityWorkArea", "Index", linkArgs, false));
            // The "OpportunityWorkArea.Index" service action key is handed to the base controller
            // together with the link, so that the base controller can apply that action's
            // configuration to the link.
            base.GetServiceActionConfiguration(new string[] {
                    "OpportunityWorkArea.Index"}, editColLink);
            return editColLink;
        }
        
        /// <summary>
        /// Builds a block carrying the "This request was canceled" alternate text with a warning
        /// image inside it, for the request-canceled column of a row.
        /// </summary>
        public virtual ViewElements.Elements.MVCViewDiv InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanElement(ViewElements.MVCViewElement requestCanceledColumn, AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            ViewElements.Elements.MVCViewDiv warningSpan = new ViewElements.Elements.MVCViewDiv(null);
            warningSpan.Controller = this;
            warningSpan.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRequestCanceled_divwarningSpan_{0}", rowIdxResultList);
            warningSpan.CssClass = "PointerBlock";
            warningSpan.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This request was canceled");
            warningSpan.ParentElement = requestCanceledColumn;
            // ChildElements is given a new collection before the image is added, so the block
            // holds only that image.
            warningSpan.ChildElements = new ViewElements.MVCViewElementCollection<ViewElements.MVCViewElement>();
            // The image is built with this block as its parent and with the same row node and
            // index, so its Id lines up with the block's row.
            ViewElements.Elements.MVCViewImage warningImage = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestCanceledwarningSpanwarningImageElement(warningSpan, item, rowIdxResultList);
            warningSpan.ChildElements.Add(warningImage);
            return warningSpan;
        }
    }
}
