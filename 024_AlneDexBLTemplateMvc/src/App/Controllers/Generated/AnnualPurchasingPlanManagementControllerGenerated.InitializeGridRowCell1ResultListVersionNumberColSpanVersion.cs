/*
 * Builds the per-row view elements for four columns of a result-list grid: a version number span,
 * a read-only publishing date box, an author span and a state span. Each method takes the column
 * element that will contain it, the row's value node and the row index. It creates the element,
 * attaches it to this controller and to the column, and points its ValueNode at the matching field
 * of the row. The row index is appended to every id, so each rendered row gets distinct ids. When
 * the row has a value and the field is enabled, the field's model node receives a node identifier
 * named after the element, which links the model back to the rendered element; every method is
 * virtual, so a subclass can override it.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    
    
    /// <summary>
    ///Base overwriting class for MVC controller BusinessLine.App.AnnualPurchasingPlanManagement
    ///</summary>
    ///<remarks>All MVC Controller customizations should be done in a new partial class extending this class and overwriting the method: InitializeCustom</remarks>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel> {
        
        /// <summary>
        /// Span initialization for BusinessLine.App.AnnualPurchasingPlanManagement.
        /// <list type="bullet">
        /// <item><description>MVC path to element: BusinessLine.App.AnnualPurchasingPlanManagement.Model.ResultList.VersionNumber@</description></item>
        /// <item><description>MVC Controller reference path: AnnualPurchasingPlanManagement</description></item>
        /// <item><description>Initializing for member: AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanManagementController.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int)</description></item>
        /// </list>
        ///</summary>
        /// 
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionNumberColColumn, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The span is constructed with a null argument, while the date box below receives a
            // fixed path string; everything else is configured through properties.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewObj.Controller = this;
            // The row index is the only varying part of the id, so row 0 yields an id ending in
            // "_spnSpanVersion_0" and row 3 one ending in "_spnSpanVersion_3", keeping ids unique
            // across the grid's rows.
            viewObj.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionNumberCol_spnSpanVersion_{0}", rowIdxResultList);
            // ValueNode is a lambda, so the row's field is read each time the element calls it
            // rather than captured now, and it reflects the node as it is at that moment.
            viewObj.ValueNode = () => item.Value.VersionNumber;
            viewObj.CssClass = "FloatRightImportant";
            viewObj.ParentElement = versionNumberColColumn;
            // Text receives the field's wrapper only when both the row and the field report a
            // value; otherwise it is null and the span has no text.
            viewObj.Text = (item.HasValue && item.Value.VersionNumber.HasValue ? item.Value.VersionNumber:null);
            // Only formatted-sentence wrappers take this branch; a plain wrapper or a null Text
            // fails the type test, and the span then gets no data-sentencevalues attribute.
            if (viewObj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (viewObj.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iw in sfvw.Values) {
                    // Each part becomes an entry with an empty type and its value, or an empty
                    // string when the part has none, so the list keeps one entry per part in
                    // order; parts "A" and a missing one give
                    // [{type:"",content:"A"},{type:"",content:""}].
                    sentenceValues.Add(new {type=string.Empty, content=(iw.HasValue?iw.Value:string.Empty)});
                }
                // The list is serialized as JSON prepared for an HTML attribute and stored on the
                // span as data-sentencevalues, where client-side code can read the sentence parts.
                viewObj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        	// The node identifier is assigned only for a present row whose field exists and is
        	// enabled; in any other case the field's NodeId is left as it was.
        	if (item.HasValue && item.Value.VersionNumber!=null && item.Value.VersionNumber.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdOut = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((item.Value.VersionNumber as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode));
        		// The identifier's name is exactly the span's Id, so the model node and the
        		// rendered span share one per-row identifier string.
        		nodeIdOut.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionNumberCol_spnSpanVersion_{0}", rowIdxResultList);
        		item.Value.VersionNumber.NodeId = nodeIdOut;
            }
            return viewObj;
        }
        
        /// <summary>
        /// Date box initialization for BusinessLine.App.AnnualPurchasingPlanManagement.
        /// <list type="bullet">
        /// <item><description>MVC path to element: BusinessLine.App.AnnualPurchasingPlanManagement.Model.ResultList.VersionDate@</description></item>
        /// <item><description>MVC Controller reference path: AnnualPurchasingPlanManagement</description></item>
        /// <item><description>Initializing for member: AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanManagementController.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int)</description></item>
        /// </list>
        ///</summary>
        /// 
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionDateColColumn, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // One empty wrapper instance is shared as both HelpText and Title, so both start out
            // empty and refer to the same object.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox viewObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate@");
            viewObj.Controller = this;
            // Id and Name are formatted identically, so the name the box carries matches its
            // per-row id.
            viewObj.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_{0}", rowIdxResultList);
            viewObj.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_{0}", rowIdxResultList);
            // ValueNode is again a deferred lambda that reads VersionDate from the row when
            // called.
            viewObj.ValueNode = () => item.Value.VersionDate;
            // Visibility is evaluated through a delegate whenever it is asked for, so the box is
            // hidden for any row whose VersionDate node is null at that time.
            viewObj.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (item.Value.VersionDate != null));
            // The box is disabled, so in this grid the date is shown but cannot be edited.
            viewObj.IsEnabled = false;
            viewObj.ParentElement = versionDateColColumn;
            viewObj.HelpText = stringValueWrapper;
            viewObj.Title = stringValueWrapper;
            // Value is taken from the VersionDate node at construction time, unlike IsVisible,
            // which is recomputed on each evaluation.
            viewObj.Value = item.Value.VersionDate;
            viewObj.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.NOSECONDS;
        	// The same guard as in the spans: an absent row, a null field or a disabled field
        	// leaves NodeId untouched.
        	if (item.HasValue && item.Value.VersionDate!=null && item.Value.VersionDate.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdOut = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((item.Value.VersionDate as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode));
        		// This name inserts "_txt" before the row index, so it differs from the box's Id;
        		// for row 2 the Id ends "_dtbdtbPublishingDate_2" and the node name ends
        		// "_dtbdtbPublishingDate_txt_2".
        		nodeIdOut.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_dtbdtbPublishingDate_txt_{0}", rowIdxResultList);
        		item.Value.VersionDate.NodeId = nodeIdOut;
            }
            return viewObj;
        }
        
        /// <summary>
        /// Span initialization for BusinessLine.App.AnnualPurchasingPlanManagement.
        /// <list type="bullet">
        /// <item><description>MVC path to element: BusinessLine.App.AnnualPurchasingPlanManagement.Model.ResultList.VersionAuthor@</description></item>
        /// <item><description>MVC Controller reference path: AnnualPurchasingPlanManagement</description></item>
        /// <item><description>Initializing for member: AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanManagementController.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int)</description></item>
        /// </list>
        ///</summary>
        /// 
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement versionAuthorColColumn, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // This span is built the same way as the version number span but without a CSS class,
            // so it carries no extra styling of its own.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewObj.Controller = this;
            viewObj.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionAuthorCol_spnMatchingResultVersionAuthor_{0}", rowIdxResultList);
            // The deferred value source reads VersionAuthor from the row when called.
            viewObj.ValueNode = () => item.Value.VersionAuthor;
            viewObj.ParentElement = versionAuthorColColumn;
            // Text is null unless both the row and the VersionAuthor field have a value.
            viewObj.Text = (item.HasValue && item.Value.VersionAuthor.HasValue ? item.Value.VersionAuthor:null);
            // The author wrapper contributes a data-sentencevalues attribute only if it is a
            // formatted-sentence wrapper.
            if (viewObj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (viewObj.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iw in sfvw.Values) {
                    // A missing part still adds an entry with empty content, so entry positions
                    // match the wrapper's part order.
                    sentenceValues.Add(new {type=string.Empty, content=(iw.HasValue?iw.Value:string.Empty)});
                }
                viewObj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        	// The author node is linked to the span only for a present row with a non-null,
        	// enabled VersionAuthor field.
        	if (item.HasValue && item.Value.VersionAuthor!=null && item.Value.VersionAuthor.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdOut = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((item.Value.VersionAuthor as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode));
        		// The node name repeats the span's Id, row index included.
        		nodeIdOut.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionAuthorCol_spnMatchingResultVersionAuthor_{0}", rowIdxResultList);
        		item.Value.VersionAuthor.NodeId = nodeIdOut;
            }
            return viewObj;
        }
        
        /// <summary>
        /// Span initialization for BusinessLine.App.AnnualPurchasingPlanManagement.
        /// <list type="bullet">
        /// <item><description>MVC path to element: BusinessLine.App.AnnualPurchasingPlanManagement.Model.ResultList.State@</description></item>
        /// <item><description>MVC Controller reference path: AnnualPurchasingPlanManagement</description></item>
        /// <item><description>Initializing for member: AlneDex.BLTemplate.Mvc.App.Controllers.AnnualPurchasingPlanManagementController.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode, int)</description></item>
        /// </list>
        ///</summary>
        /// 
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            // The state span follows the same steps as the author span: no CSS class, a deferred
            // value source and a per-row id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewObj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewObj.Controller = this;
            viewObj.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
            // ValueNode reads the row's State field lazily on each call.
            viewObj.ValueNode = () => item.Value.State;
            viewObj.ParentElement = stateColColumn;
            // With no row value or no State value, Text stays null and the span renders empty.
            viewObj.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State:null);
            // Sentence parts are serialized only when State is held in a formatted-sentence
            // wrapper.
            if (viewObj.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (viewObj.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> iw in sfvw.Values) {
                    sentenceValues.Add(new {type=string.Empty, content=(iw.HasValue?iw.Value:string.Empty)});
                }
                // The attribute key is the same as in the other spans, so every span in the grid
                // exposes sentence parts under one attribute name.
                viewObj.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
        	// A disabled or null State field gets no node identifier for this row.
        	if (item.HasValue && item.Value.State!=null && item.Value.State.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdOut = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((item.Value.State as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode));
        		nodeIdOut.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
        		item.Value.State.NodeId = nodeIdOut;
            }
            // The caller receives the configured span; by this point its parent column is already
            // set.
            return viewObj;
        }
    }
}
