/*
 * Builds the envelope history view. Index asks the tendering service for every action logged
 * against the selected envelope and stores the transformed result in the model's AllActionLogs
 * tree. If the service returns nothing, it stores an empty tree instead, and the base then
 * renders. Two element initializers adjust each history row: the description is replaced by its
 * translated text when present, and the "made an action" span gets a help text and a title
 * formatted with the row's role name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class ViewEnvelopeHistorySupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ViewEnvelopeHistorySupportControllerGenerated {
        /// <summary>
        /// Function used to execute on Index action of <see cref="ViewEnvelopeHistoryController"/>.
        /// </summary>
        /// <returns><see cref="IndexSyncResult"/> object.</returns>
        protected override System.Web.Mvc.ActionResult IndexInternal() {
            // SelectedEnvelopeId.Value.Value throws when no envelope is selected, so this view can
            // only be opened with an envelope id set.
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient()) {
                AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeActionsByEnvelopeIdRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeActionsByEnvelopeIdRequestMessage(this.CurrentUserContext) {
                    EnvelopeId = this.Model.SelectedEnvelopeId.Value.Value,
                };
                AlneDex.Services.Marketplace.Contracts.Tendering.GetInboxEnvelopeActionsByEnvelopeIdResponseMessage response = svcClient.GetInboxEnvelopeActionsByEnvelopeId(request);
                // A null response and a null QueryResult both leave an empty tree rather than
                // failing, so the history simply shows no rows.
                if (((response != null) 
                            && (response.QueryResult != null))) {
                    if (((this.Model.AllActionLogs == null) 
                                || (this.Model.AllActionLogs.Value == null))) {
                        this.Model.AllActionLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode>();
                    }
                    else {
                        this.Model.AllActionLogs.Value.ClearChildNodes();
                    }
                    // Transform gets null as its first argument and the query result as its
                    // second. The tree it returns becomes the model's history list.
                    this.Model.AllActionLogs.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else {
                    this.Model.AllActionLogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode>();
                }
            }
            // Runs after AllActionLogs is filled, so the base sees the new history.
            return base.IndexInternal();
        }
        
        /// <summary>
        /// Function used to execute on InitializeHistory_DescriptionElement of <see cref="ViewEnvelopeHistoryController"/>.
        /// </summary>
        /// <param name="parent"><see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement"/> object.</param>
        /// <param name="item"><see cref="AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode"/> object.</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis"/> object.</returns>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis InitializeHistory_DescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode item, int rowIdxHistory) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis ret = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis(null);
            // The base builds the element first. Only its Text may be replaced afterwards, and the
            // rest of the base setup stays as it is.
            ret = base.InitializeHistory_DescriptionElement(parent, item, rowIdxHistory);
            // Without a Description value, the base text stays as it is. With one, the sentence is
            // resolved through the translator as the Text type.
            if (item.Value.Description.HasValue) {
                ret.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(item.Value.Description, Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Text));
            }
            return ret;
        }
        
        /// <summary>
        /// Function used to execute on InitializeMadeAnActionGenElement of <see cref="ViewEnvelopeHistoryController"/>.
        /// </summary>
        /// <param name="parent"><see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement"/> object.</param>
        /// <param name="item"><see cref="AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode"/> object.</param>
        /// <returns><see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan"/> object.</returns>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMadeAnActionGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeActionModelValueNode item, int rowIdxHistory) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan ret = base.InitializeMadeAnActionGenElement(parent, item, rowIdxHistory);
            // HelpText and Title share a screen code and the "{0} made an action" default but use
            // the SolutionHelp and Label sentence types, so each can be translated separately. {0}
            // is filled from RoleName. Example: role "Evaluator" with no translation gives
            // "Evaluator made an action".
            ret.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                            ScreenCode = "BusinessLine.Tendering.ViewEnvelopeHistory.spnMadeAnActionGen@", 
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.SolutionHelp, 
                            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} made an action"),
                        }, 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.RoleName}),
                };
            // Title gets its own wrapper and values list rather than sharing the HelpText objects.
            // Both read the same row's RoleName.
            ret.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                            ScreenCode = "BusinessLine.Tendering.ViewEnvelopeHistory.spnMadeAnActionGen@", 
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label, 
                            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("{0} made an action"),
                        }, 
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(
                        new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            item.Value.RoleName}),
                };
            return ret;
        }
    }
}
