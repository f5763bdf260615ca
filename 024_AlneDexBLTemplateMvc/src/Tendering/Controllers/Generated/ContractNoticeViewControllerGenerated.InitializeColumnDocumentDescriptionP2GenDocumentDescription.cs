/*
 * Builds the view elements for a single row of a contract-notice document grid: a span with the
 * document's description, a span with a translated Yes or No for its paid flag, and a download
 * link. Each method takes the parent column element, the row's value node and the row index. It
 * appends that index to the element id, so every row gets distinct ids. Both span methods also
 * stamp the matching model field's NodeId with an identifier named after the element id, which
 * ties the field to its element. The link method wires an AJAX GET call to DownloadFile that
 * carries the row's document id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Runtime;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.ReferenceData.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.DataSheetManager;
    using AlneDex.BusinessItemLibrary.Common;
    using AlneDex.Core;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Community.ReferenceData;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.ReferenceData.Mvc.Managers;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {

        #region Private members
            #endregion
        
        #region Generated 
        /// <summary>
        /// The cast of item.Value to ContractNoticeDocumentModelGenerated throws
        /// InvalidCastException if the row holds any other type. HasValue is checked before reading
        /// fields only in the Text and NodeId steps, not in the ValueNode delegate.
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDescriptionColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            // For row index 3 the id becomes
            // "tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_3". ValueNode is a delegate
            // that captures item, so it reads the description field whenever it is called, not
            // once at construction.
            MVCViewSpan MVCViewSpan = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList), 
                    ValueNode = () => ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription, 
                    ParentElement = columnDocumentDescriptionColumn};
            // Text is null when the row has no value or the description has no value; otherwise it
            // is the description wrapper itself.
            MVCViewSpan.Text = ((item.HasValue) && (((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.HasValue)) ? ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription : null;
            // When the text's runtime type is StringFormatValueWrapper, its format values go into
            // a JSON data-sentencevalues attribute. Each entry has an empty Name, and a missing
            // value becomes an empty string, so a wrapper with values "A" and none yields two
            // entries, "A" and "".
            if (MVCViewSpan.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                MVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // Equals against default(string) compares the field wrapper with null, so this needs a
            // row value, a non-null field and an enabled field. The identifier's Name repeats the
            // element Id, which lets the model node and the span share one key.
            if ((((item.HasValue) && (!Equals(((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription, default(string)))) && (((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.IsEnabled))) {
                var __modelIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription);
                __modelIdentifier.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
                ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.NodeId = __modelIdentifier;
            }
            return MVCViewSpan;
        }
        
        /// <summary>
        /// Uses the same pattern as the description span, but the text is a translated Yes or No
        /// instead of the raw value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentIsPaidP2GenDocumentIsPaidElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentIsPaidColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            // For row 0 the id is "tdColumnDocumentIsPaidP2Gen_spnDocumentIsPaid_0".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("tdColumnDocumentIsPaidP2Gen_spnDocumentIsPaid_{0}", rowIdxGridDocumentList), 
                    ValueNode = () => ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid, 
                    ParentElement = columnDocumentIsPaidColumn};
            // This is a nested conditional. A row with a valued IsPaid of true gets the
            // "Global.Actions.Yes" translation, false gets "Global.Actions.No", and a missing row
            // or flag gets null. Each translation falls back to the English default when none is
            // found.
            MVCViewSpan.Text = ((item.HasValue) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.HasValue)) ? ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                        ScreenCode = "Global.Actions.Yes", 
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                        ScreenCode = "Global.Actions.No", 
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")} : default(Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper);
            // The text here is a TranslatorValueWrapper or null, so this block only acts if that
            // runtime type is also a StringFormatValueWrapper.
            if (MVCViewSpan.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                MVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // The comparison with default(bool?) excludes a null IsPaid wrapper before its
            // IsEnabled is read.
            if ((((item.HasValue) && (!Equals(((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid, default(bool?)))) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.IsEnabled))) {
                var __modelIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid);
                __modelIdentifier.Name = string.Format("tdColumnDocumentIsPaidP2Gen_spnDocumentIsPaid_{0}", rowIdxGridDocumentList);
                ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.NodeId = __modelIdentifier;
            }
            return MVCViewSpan;
        }
        
        /// <summary>
        /// Unlike the spans, the link sets no NodeId; its behaviour comes from the visibility
        /// delegate and the click trigger.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            // A single translator wrapper serves as the help text, title and visible text, so
            // changing it changes all three.
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper helpText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "Global.Actions.Download", 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download")};
            MVCViewLink lnkDownloadLinkP3Gen;
            // Visibility is a delegate that is re-evaluated against the current model. The link
            // shows only when access to the contract notice is true and IsPaid is not true, where
            // null counts as unpaid. The document must also be public, or non-public with the
            // interest state REQUESTED. For example, with access true, IsPaid false, IsPublic
            // false and state REQUESTED, the link is visible; any other state hides it.
            lnkDownloadLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDownloadLinkP3Gen@") {
                        Controller = this, 
                        Id = string.Format("lnkDownloadLinkP3Gen_{0}", rowIdxGridDocumentList), 
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((((base.Model.HasAccessToContractNotice.Value == true) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.Value != true)) && ((((ContractNoticeDocumentModelGenerated)(item.Value)).IsPublic.Value == true) || ((((ContractNoticeDocumentModelGenerated)(item.Value)).IsPublic.Value != true) && (base.Model.OpportunityDossierInterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.REQUESTED))))))), 
                        ParentElement = columnDownloadDocumentColumn, 
                        HelpText = helpText, 
                        Title = helpText, 
                        Text = helpText, 
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => (false))};
            // The text is the translator wrapper, so this block runs only if that object is also a
            // StringFormatValueWrapper.
            if (lnkDownloadLinkP3Gen.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = lnkDownloadLinkP3Gen.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                lnkDownloadLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // A click sends an AJAX GET to the DownloadFile action of ContractNoticeView in
            // AREA_NAME and blocks the form while the call runs. The documentId argument takes the
            // row's DocumentId wrapper when the link is built, not when it is clicked.
            lnkDownloadLinkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ContractNoticeView", 
                        ActionName = "DownloadFile", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = System.Web.Mvc.HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "documentId", 
                                Value = ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentId}})});
            // The service action configuration for "ContractNoticeView.DownloadFile" is applied to
            // the link after its trigger is attached, through the base controller.
            base.GetServiceActionConfiguration(new List<string> {
                        "ContractNoticeView.DownloadFile"}, lnkDownloadLinkP3Gen);
            return lnkDownloadLinkP3Gen;
        }
                #endregion
    }
}
