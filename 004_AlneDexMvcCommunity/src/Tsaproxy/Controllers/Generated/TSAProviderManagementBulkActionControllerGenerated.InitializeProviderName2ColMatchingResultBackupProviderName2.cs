/*
 * Builds the per-row view elements for three columns of a result grid: a span for a row's
 * BackupProviderName2, a span for its State, and a link to that row's detail page. Each method
 * takes the column element as parent, the row's value node and the row index, and gives the new
 * element an Id ending in that index so elements from different rows stay distinct. When an
 * element's Text is a StringFormatValueWrapper, its token values are copied into a
 * data-sentencevalues attribute. The two span methods also stamp an enabled model value with a
 * node identifier carrying the element's Id, while the link method builds a URL from the row's id
 * and the model's current page.
 */
#pragma warning disable 1591
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated {

    
    /// <summary>
    /// Controller TSAProviderManagementBulkAction
    /// </summary>
    public abstract partial class TSAProviderManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderManagementBulkActionModel> {          
        
        /// <summary>
        /// Initializes element backupProviderName2 - Row[Middle].Cell[1].Form.GridRow.Cell[1].ResultList.BackupProviderName2Col.MatchingResult.BackupProviderName2
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBackupProviderName2ColMatchingResultBackupProviderName2Element(
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement backupProviderName2ColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            // The Id suffix is the row index, so row 3 yields an Id ending in "_3". ValueNode is a
            // lambda, so it reads item.Value.BackupProviderName2 each time it is invoked rather
            // than capturing the value here.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col_spnMatchingResultBackupProviderName2_{0}", rowIdxResultList),
                ValueNode = (() => item.Value.BackupProviderName2),                
                ParentElement = backupProviderName2ColColumn,
            };            
            // Text is set only when both the row node and the field have a value; otherwise it
            // stays null, and the type check below is then false, so no attribute is written.
            MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element.Text = item.HasValue && item.Value.BackupProviderName2.HasValue ? item.Value.BackupProviderName2 : null;
            
            // Only a StringFormatValueWrapper exposes the token Values read below, so other
            // wrapper types skip this block.
            if (MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentencesCollection = new System.Collections.Generic.List<object>();
                var tokens = MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tokenValue in tokens.Values) {
                    // Each token becomes one entry with an empty TokenSentence, and a token
                    // without a value becomes an empty string. For example, tokens "a" and one
                    // with no value give [{TokenSentence:"", SentenceValue:"a"},
                    // {TokenSentence:"", SentenceValue:""}].
                    sentencesCollection.Add(new { TokenSentence = string.Empty, SentenceValue = tokenValue.HasValue ? tokenValue.Value : string.Empty });
                }

                // Entries keep the order of tokens.Values and are serialized through JsonHelper's
                // HTML-attribute form, not plain JSON.
                MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesCollection);
            }
            
            // The checks short-circuit in order: HasValue before touching Value, and null before
            // IsEnabled. A disabled value gets no node identifier.
            if (item.HasValue && item.Value.BackupProviderName2 != null && item.Value.BackupProviderName2.IsEnabled) {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.BackupProviderName2);
                // The Name uses the same format string and row index as the span's Id, so the
                // model value and the rendered span carry one name. Changing either format string
                // alone breaks that match.
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBackupProviderName2Col_spnMatchingResultBackupProviderName2_{0}", rowIdxResultList);
                item.Value.BackupProviderName2.NodeId = nodeIdentifier;
            }                                                           
            return MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_BackupProviderName2Col_MatchingResultBackupProviderName2Element;
        }
        
        /// <summary>
        /// Initializes element state - Row[Middle].Cell[1].Form.GridRow.Cell[1].ResultList.StateCol.MatchingResult.State
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement stateColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            // Adds the screen code whose name prefixes this span's constructor key, once per row
            // call.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor key is the prefix plus the state's value as a string, e.g. a value
            // Active gives "CommonLibrary.Common.BaseState.Active". This reads
            // item.Value.State.Value directly, before the HasValue checks used for Text.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()) {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = (() => item.Value.State),                
                ParentElement = stateColColumn,
            };            
            // Same rule as the BackupProviderName2 span: Text is null unless both the row and its
            // State have a value.
            MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            
            // Same token-to-attribute handling as the BackupProviderName2 span.
            if (MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentencesCollection = new System.Collections.Generic.List<object>();
                var tokens = MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tokenValue in tokens.Values) {
                    sentencesCollection.Add(new { TokenSentence = string.Empty, SentenceValue = tokenValue.HasValue ? tokenValue.Value : string.Empty });
                }

                MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesCollection);
            }
            
            // Same ordered short-circuit checks; only an enabled State receives a node identifier.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled) {
                var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                // Kept equal to the span's Id format so the model node and the element share a
                // name.
                nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = nodeIdentifier;
            }                                                           
            return MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_StateCol_MatchingResultStateElement;
        }
        
        /// <summary>
        /// Initializes element detailColLink - Row[Middle].Cell[1].Form.GridRow.Cell[1].ResultList.DetailCol.DetailColLink
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(
                Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
            
            // One wrapper holding "Detail" is shared by the help text, title and visible text of
            // the link.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");

            // The constructor key differs from the Id: it has no row suffix and ends in "@", so it
            // is the same for every row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Tsaproxy.TSAProviderManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = helpText,
                Title = helpText,
                Text = helpText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            
            // Text here is the StringValueWrapper created above, so this block runs only if that
            // instance is also a StringFormatValueWrapper.
            if (MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                var sentencesCollection = new System.Collections.Generic.List<object>();
                var tokens = MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tokenValue in tokens.Values) {
                    sentencesCollection.Add(new { TokenSentence = string.Empty, SentenceValue = tokenValue.HasValue ? tokenValue.Value : string.Empty });
                }

                MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesCollection);
            }


            // Three named arguments go into the URL: the row's Id as "id", and the model's
            // CurrentPageName and CurrentUrl as "prevCtxLbl" and "prevCtxUrl".
            var idArg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]{
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "id", Value = item.Value.Id },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl }
            });
            // The URL targets the Index action of the TSAProviderDisplay controller in AREA_NAME,
            // with a null first argument, so each row links to its own record through its id
            // argument.
            MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "TSAProviderDisplay", "Index", idArg));
            // Runs after Href is set and passes the same "TSAProviderDisplay.Index" pair the URL
            // targets, together with the link element.
            this.GetServiceActionConfiguration(new string[]{ "TSAProviderDisplay.Index"}, MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement);
            return MainTable_RowMiddle_Cell1_Form_GridRow_Cell1_ResultList_DetailCol_DetailColLinkElement;
        }
    }
}
#pragma warning restore 1591
