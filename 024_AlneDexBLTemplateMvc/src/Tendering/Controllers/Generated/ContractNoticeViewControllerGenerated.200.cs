namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Web;
    using System.Runtime;
    using Fenlalio.BI.MvcLib;
    using Fenlalio.BI.MvcLib.Event;
    using Fenlalio.CommonLibrary.MvcBase.PartialMetaModels;
    using Fenlalio.CommonLibrary.MvcBase.MVCEnums;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Utilities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.MVCClientMetaModelGenerator;
    using Fenlalio.ReferenceData.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Http;
    using Fenlalio.CommonLibrary.MvcLib.Http.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dictionaries.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.DocumentsManager.ArchiveManager;
    using Fenlalio.CommonLibrary.DocumentsManager.ArchiveManager.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.ArchiveManager.Data.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager.Storage;
    using Fenlalio.CommonLibrary.DocumentsManager.Storage.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.Storage.Permissions.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.Events;
    using Fenlalio.CommonLibrary.MvcBase.Services.AggregateServices.Data;
    using Fenlalio.CommonLibrary.MvcBase.Services.EventServices.Data;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common.Models;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common.Metamodels.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor;
    using Fenlalio.CommonLibrary.DocumentsManager.Events.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.Events.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.DocumentsManager.PPIMetamodels;
    using Fenlalio.CommonLibrary.DocumentsManager.ArchiveManager.Data.Metamodels;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentDownloader.Data;
    using Fenlalio.CommonLibrary.DocumentsManager.Events.Integration;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common.Data.Expressions;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Data.Expression;
    using Fenlalio.CommonLibrary.MvcBase.Services.StorageServices.Data;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.Archive.Documents.Services.Data;
    using Fenlalio.Archive.Documents.Services.Model.ParameterHandlers;
    using AlneDex.Archive.Client.Services.Model.ItemTreeData;
    using Fenlalio.Archive.Documents.Services.Model.ProcedureProfileServiceHandlers;
    using Fenlalio.Archive.Service.Strategy;
    using Fenlalio.Authentication.Client.Services.Models.DataContracts;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common.Models.Sources.Specific;
    using Fenlalio.CommonLibrary.DocumentsManager.DocumentsExtractor.Common.Metamodels.Data.BusinessLogic;
    using Fenlalio.CommonLibrary.DocumentsManager.Events.Data.DataContracts;
    using Microsoft.WindowsAzure.Storage;
    using Microsoft.WindowsAzure.Storage.Blob;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Common.Data;
    using AlneDex.Services.Community.Contracts.Tendering.Managers;
    using AlneDex.Services.Community.Contracts.Tendering.TendererResponse;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.DataSheetManager.Interfaces;
    using AlneDex.DataSheetManager;
    using AlneDex.BusinessItemLibrary.Common;
    using AlneDex.Core;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.ProcurementProcedure.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.ReferenceData.Services.Data.Parameters;
    using AlneDex.Services.Community.Contracts.ProcurementProcedure;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.ProcurementProcedureProfile.Services.Contracts.Community;
    using AlneDex.Mvc.Community.ReferenceData;
    using AlneDex.ReferenceData.Services.Contracts.Translator;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using AlneDex.Mvc.Community.ReferenceData.Models;
    using AlneDex.ReferenceData.Services.Contracts.Managers;
    using Fenlalio.CommonLibrary.Common.Logging.Data;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.Templates.Forms;
    using Fenlalio.CommonLibrary.Templates.Forms.Controllers;
    using Fenlalio.Document.Manager.Data.Objects;
    using Fenlalio.Document.Manager.Data.Objects.Filters;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using AlneDex.ProcurementProcedureDocuments.MetaModel.Config.AlneDex;
    using Fenlalio.CommonLibrary.Common.Logging;
    using Fenlalio.CommonLibrary.Common.Logging.Services;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.ReferenceData.Mvc.Managers;
    using Fenlalio.Authentication.Client.Connector.OAuth;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Calendaring.HolidayManager;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Mvc;
    using Fenlalio.ReferenceData.Helpers.MetaModelExpressionEvalutor;
    using Fenlalio.ReferenceData.Services.ClientWrappers.ServiceWrappers;
    using Fenlalio.ReferenceData.Services.Data.References;
    using Fenlalio.External.Data.Services.Contracts;
    using Fenlalio.External.Core;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel> {
        
        #region Private members
        private const string AREA_NAME = "Tendering";
            #endregion
        
        #region Generated 
        /// <summary>
        /// Builds the description cell for one row of the document grid. The span id carries the
        /// row index, so row 0 gives "tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_0".
        /// </summary>
        public virtual MVCViewSpan InitializeColumnDocumentDescriptionP2GenDocumentDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentDescriptionColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            MVCViewSpan MVCViewSpan = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList), 
                    ValueNode = () => ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription, 
                    ParentElement = columnDocumentDescriptionColumn};
            // When the row is empty or the description has no value, the text is null, and the
            // span renders with no content.
            MVCViewSpan.Text = ((item.HasValue) && (((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.HasValue)) ? ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription : default(string);
            // A format-string text keeps its placeholder values in the data-sentencevalues
            // attribute, serialized as JSON. An empty placeholder value is written as an empty
            // string rather than null, so the attribute always holds strings. Plain text skips
            // this step.
            if (MVCViewSpan.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                MVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // A node id is attached only when the row has a value, the description node is not
            // null, and the node is enabled. The id's Name matches the span id, which ties the
            // model node to this element. Disabled or missing nodes get no link.
            if ((((item.HasValue) && (!Equals(((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription, default(string)))) && (((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.IsEnabled))) {
                var __modelIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription);
                __modelIdentifier.Name = string.Format("tdColumnDocumentDescriptionP2Gen_spnDocumentDescription_{0}", rowIdxGridDocumentList);
                ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentDescription.NodeId = __modelIdentifier;
            }
            return MVCViewSpan;
        }
        
        /// <summary>
        /// Builds the paid cell for one row, with an id built the same way as the description
        /// cell's.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeColumnDocumentIsPaidP2GenDocumentIsPaidElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDocumentIsPaidColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan MVCViewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("tdColumnDocumentIsPaidP2Gen_spnDocumentIsPaid_{0}", rowIdxGridDocumentList), 
                    ValueNode = () => ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid, 
                    ParentElement = columnDocumentIsPaidColumn};
            // Paid true shows the translated "Yes", and false shows the translated "No", each
            // falling back to its English default. An empty row, or an IsPaid with no value,
            // leaves the text null, so "unknown" shows as blank rather than "No".
            MVCViewSpan.Text = ((item.HasValue) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.HasValue)) ? ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                        ScreenCode = "Global.Actions.Yes", 
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                        ScreenCode = "Global.Actions.No", 
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                        DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")} : default(Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper);
            // Since Text is always a translator wrapper or null here, this branch runs only if
            // that wrapper is a StringFormatValueWrapper.
            if (MVCViewSpan.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                MVCViewSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // The same node-id binding as the description cell, applied to IsPaid. It is skipped
            // when the row is empty, IsPaid is null, or the node is disabled.
            if ((((item.HasValue) && (!Equals(((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid, default(bool?)))) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.IsEnabled))) {
                var __modelIdentifier = new MVCViewElementNodeIdentifier(((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid);
                __modelIdentifier.Name = string.Format("tdColumnDocumentIsPaidP2Gen_spnDocumentIsPaid_{0}", rowIdxGridDocumentList);
                ((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.NodeId = __modelIdentifier;
            }
            return MVCViewSpan;
        }
        
        /// <summary>
        /// Builds the per-row download link for the document grid. The link is shown only when the
        /// user has access to the notice, the document is not paid, and the document is either
        /// public or the user's interest state is REQUESTED. A paid document never gets a visible
        /// link, whatever its other flags.
        /// </summary>
        public virtual MVCViewLink InitializeDownloadLinkP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement columnDownloadDocumentColumn, ContractNoticeDocumentModelValueNode item, int rowIdxGridDocumentList) {
            // A single translated "Download" wrapper serves as the help text, the title and the
            // link text. If the translation lookup fails, the default value "Download" is used.
            Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper helpText = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {
                    ScreenCode = "Global.Actions.Download", 
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.AllOwnersAndTranslator, 
                    DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download")};
            MVCViewLink lnkDownloadLinkP3Gen;
            // The element is keyed by a fixed screen path ending in "@". Its DOM id gets the row
            // index, for example "lnkDownloadLinkP3Gen_3" for row 3, so every row's link stays
            // unique.
            lnkDownloadLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkDownloadLinkP3Gen@") {
                        Controller = this, 
                        Id = string.Format("lnkDownloadLinkP3Gen_{0}", rowIdxGridDocumentList), 
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (((((base.Model.HasAccessToContractNotice.Value == true) && (((ContractNoticeDocumentModelGenerated)(item.Value)).IsPaid.Value != true)) && ((((ContractNoticeDocumentModelGenerated)(item.Value)).IsPublic.Value == true) || ((((ContractNoticeDocumentModelGenerated)(item.Value)).IsPublic.Value != true) && (base.Model.OpportunityDossierInterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.REQUESTED))))))), 
                        ParentElement = columnDownloadDocumentColumn, 
                        HelpText = helpText, 
                        Title = helpText, 
                        Text = helpText, 
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => (false))};
            // This is the same sentence-values step as the spans use, applied to the shared
            // download text.
            if (lnkDownloadLinkP3Gen.Text is StringFormatValueWrapper) {
                List<object> serverSideSentenceValues = new List<object>();
                var __mvcServerSideSourceSpan3 = lnkDownloadLinkP3Gen.Text as StringFormatValueWrapper;
                foreach (var __mvcServerSideLoopVariable3 in __mvcServerSideSourceSpan3.Values) {
                    serverSideSentenceValues.Add(new {Name = string.Empty, Value = __mvcServerSideLoopVariable3.HasValue ? __mvcServerSideLoopVariable3.Value : string.Empty});
                }
                lnkDownloadLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(serverSideSentenceValues);
            }
            // The click calls DownloadFile through Ajax with GET, and blocks the form while the
            // call runs. The only argument is documentId, taken from this row. Unlike the
            // visibility check, this value is read once, when the link is built.
            lnkDownloadLinkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME, 
                        ControllerName = "ContractNoticeView", 
                        ActionName = "DownloadFile", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = System.Web.Mvc.HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // Here item.Value is read directly with no HasValue guard, unlike
                                // the span builders. This builder expects a populated row.
                                Name = "documentId", 
                                Value = ((ContractNoticeDocumentModelGenerated)(item.Value)).DocumentId}})});
            // Registers the link against the "ContractNoticeView.DownloadFile" service action, so
            // that action's configuration is applied to this element.
            base.GetServiceActionConfiguration(new List<string> {
                        "ContractNoticeView.DownloadFile"}, lnkDownloadLinkP3Gen);
            return lnkDownloadLinkP3Gen;
        }
                #endregion
    }
}
