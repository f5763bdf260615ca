/*
 * Builds part of the contract detail view's element tree on first use: the back-to-top anchor bar
 * for the catalogue section, the catalogue row with its three alternative cells, and the start of
 * the attestation documents anchor row. Each Initialize method creates its element only while its
 * backing field is still null, stores it there and calls its children's initializers, so repeated
 * calls reuse the same objects. A parent must be stored before its children are built, because
 * each child reads its parent from that field. The three catalogue cells have visibility rules
 * over the questionnaire URL and the external storage flag, and these rules make exactly one cell
 * visible for any model state.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Exceptions;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common.Services;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
		
        /// <summary>
        /// Builds an anchor bar that holds a back-to-top link and a named anchor for the catalogue
        /// section. The bar reads its parent from the containing cell's field, so that cell must be
        /// initialized first or the bar's parent is null. The field is set only at the last step,
        /// so if an earlier step throws, the next call builds everything again.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueAnchorRowCell1ContractCatalogueAnchorBarElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1AncbarContractCatalogueAnchorBar == null)) {
                // One wrapper instance is used for both the help text and the title, so the two
                // always show the same text.
                StringValueWrapper hintBarHelpValue = new StringValueWrapper("Back To Top");
                ContractDetailViewControllerGenerated owner = this;
                MVCViewAnchorBar viewElement = new MVCViewAnchorBar("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueAnchorRow_tdCell1_ancbarContractCatalogueAnchorBarContractCatalogueAnchor");
                viewElement.Controller = this;
                viewElement.Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueAnchorRow_tdCell1_ancbarContractCatalogueAnchorBar";
                viewElement.CssClass = "AnchorContainer";
                viewElement.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1;
                viewElement.HelpText = hintBarHelpValue;
                viewElement.Title = hintBarHelpValue;
                MVCViewAnchorBar hintBar = viewElement;
                MVCViewLink viewElement0 = new MVCViewLink(null);
                viewElement0.Id = "GoToTop";
                viewElement0.CssClass = "AnchorLink";
                MVCViewLink viewLink = viewElement0;
                StringValueWrapper text = new StringValueWrapper();
                // The link text comes from the global sentence lookup, and the library's default
                // text is passed as the fallback.
                text.Value = GetGlobalSentenceValue(Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue);
                viewLink.Text = text;
                MVCViewLink viewLink0 = viewElement0;
                StringValueWrapper href = new StringValueWrapper();
                // The href is an in-page fragment link, not a server route.
                href.Value = "#Top";
                viewLink0.Href = href;
                hintBar.GoToTop = viewElement0;
                MVCViewAnchorBar hintBar0 = viewElement;
                // The anchor is built with the same key string as the bar.
                MVCViewAnchor viewElement1 = new MVCViewAnchor("Community.Tendering.ContractDetailView.tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueAnchorRow_tdCell1_ancbarContractCatalogueAnchorBarContractCatalogueAnchor");
                viewElement1.Id = "ContractCatalogueAnchor";
                viewElement1.CssClass = "AnchorLabel";
                viewElement1.Text = new StringValueWrapper("Catalogue Items");
                MVCViewAnchor anchor = viewElement1;
                StringValueWrapper name = new StringValueWrapper();
                name.Value = "ContractCatalogue";
                anchor.Name = name;
                hintBar0.Anchor = viewElement1;
                owner._tblContainerTrContentRowTdCell1TblFormTrContractCatalogueAnchorRowTdCell1AncbarContractCatalogueAnchorBar = viewElement;
            }
        }
		
        /// <summary>
        /// Builds the catalogue row and adds its cells in this order: archive, blob, error message.
        /// The row is stored in its field before the cells are built, because each cell uses that
        /// field as its ParentElement.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueRowElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow == null)) {
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow",
                    ParentElement = _tblContainerTrContentRowTdCell1TblForm};
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow.Cells = new MVCViewTableCellCollection();
                // Each initializer fills its field before the Add call, so Add always gets the
                // built cell, or the cell kept from an earlier call.
                InitializeContainerContentRowCell1FormContractCatalogueRowCellFromArchiveElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromArchive);
                InitializeContainerContentRowCell1FormContractCatalogueRowCellFromBlobElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob);
                InitializeContainerContentRowCell1FormContractCatalogueRowCellErrorMessageElement();
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellErrorMessage);
            }
        }
		
        /// <summary>
        /// The visibility rule is a lambda inside a delegate wrapper, so it reads Model when the
        /// wrapper is evaluated, not when the cell is built.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueRowCellFromArchiveElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromArchive == null)) {
                ContractDetailViewControllerGenerated owner = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow_tdCellFromArchive";
                // Example: with the URL null and the flag false or missing, this gives true. With
                // the URL null and the flag true, it gives false, and the error cell covers that
                // case. Any non-null URL gives false.
                viewElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((Model.QuestionnaireHtmlUrl.Value == null) 
                                && (!Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue 
                                || !Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value)));
                viewElement.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow;
                // The cell is stored before its literal is built, because the literal copies this
                // field as its parent. Storing it afterwards would leave the literal's parent
                // null.
                owner._tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromArchive = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionnaireHTMLLiteralElement();
                viewElement.ChildElements.Add(_litQuestionnaireHTMLLiteral);
            }
        }
		
        /// <summary>
        /// The literal shows Model.QuestionnaireHTML. If the literal was already initialized on its
        /// own, the early return keeps whatever parent it got at that time.
        /// </summary>
        public virtual void InitializeQuestionnaireHTMLLiteralElement() {
            if ((_litQuestionnaireHTMLLiteral == null)) {
                _litQuestionnaireHTMLLiteral = new MVCViewLiteral(null) {
                    Controller = this,
                    Id = "litQuestionnaireHTMLLiteral",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromArchive,
                    Text = Model.QuestionnaireHTML};
                List<object> sentenceValues;
                StringFormatValueWrapper formatWrapper;
                // Only a format wrapper gets a data-sentencevalues attribute. A plain string
                // wrapper leaves Attributes unchanged.
                if ((_litQuestionnaireHTMLLiteral.Text is StringFormatValueWrapper)) {
                    sentenceValues = new List<object>();
                    formatWrapper = (_litQuestionnaireHTMLLiteral.Text as StringFormatValueWrapper);
                    // Each format argument becomes one entry with an empty sentence code, in the
                    // order of formatWrapper.Values. Example: an argument "Lot 1" and an argument
                    // with no value give two entries, with values "Lot 1" and an empty string.
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            sentenceCode = string.Empty,
                            value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    _litQuestionnaireHTMLLiteral.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }
		
        /// <summary>
        /// This cell holds a script and then an empty div that the script fills. The cell is stored
        /// before they are built, because both use it as their parent.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueRowCellFromBlobElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob == null)) {
                ContractDetailViewControllerGenerated owner = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow_tdCellFromBlob";
                // This is the negation of the URL-null condition shared by the archive and error
                // cells, so a URL takes priority over the storage flag.
                viewElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(!(Model.QuestionnaireHtmlUrl.Value == null)));
                viewElement.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow;
                owner._tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionnaireHTMLScriptElement();
                viewElement.ChildElements.Add(_scrQuestionnaireHTMLScript);
                InitializeContainerContentRowCell1FormContractCatalogueRowCellFromBlobQuestionnaireHTMLElement();
                viewElement.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlobDivQuestionnaireHTML);
            }
        }
		
        /// <summary>
        /// On page ready, the script sends a cross-domain GET to the URL written in its text and
        /// replaces the div's inner HTML with the response. The selector hardcodes the div's Id, so
        /// renaming that Id stops the content from loading without any error. The "{FILE_URL}"
        /// token appears exactly as written, and nothing in this method replaces it.
        /// </summary>
        public virtual void InitializeQuestionnaireHTMLScriptElement() {
            if ((_scrQuestionnaireHTMLScript == null)) {
                _scrQuestionnaireHTMLScript = new MVCViewScript(null) {
                    Controller = this,
                    Id = "scrQuestionnaireHTMLScript",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob,
                    Text = new StringValueWrapper("$(function() { $.ajax({ url: \"{FILE_URL}\", type: \'GET\', crossDomain: true, success: function(result){ $(\'#tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow_tdCellFromBlob_divQuestionnaireHTML\').html(result); } }); })")};
                // The type attribute is added through AddAttributes, whose keys and values are
                // both string wrappers.
                _scrQuestionnaireHTMLScript.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            }
        }
		
        /// <summary>
        /// An empty placeholder div. Its Id must match the selector in the script's text.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueRowCellFromBlobQuestionnaireHTMLElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlobDivQuestionnaireHTML == null)) {
                _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlobDivQuestionnaireHTML = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow_tdCellFromBlob_divQuestionnaireHTML",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellFromBlob};
            }
        }
		
        /// <summary>
        /// The error cell is shown only when there is no URL and the flag is present and true,
        /// which is the one URL-null case the archive cell excludes.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractCatalogueRowCellErrorMessageElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellErrorMessage == null)) {
                ContractDetailViewControllerGenerated owner = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractCatalogueRow_tdCellErrorMessage";
                // The HasValue check runs first, so a missing flag gives false here instead of
                // reading the inner value.
                viewElement.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>((Model.QuestionnaireHtmlUrl.Value == null) 
                                && (Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.HasValue 
                                && Model.ContractDetail.Value.PublicFilesIsOnExternalStorage.Value.Value)));
                viewElement.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRow;
                // The cell is stored before the span is built, because the span takes this field
                // as its parent.
                owner._tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellErrorMessage = viewElement;
                viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeQuestionnaireHTMLErrorMessageElement();
                viewElement.ChildElements.Add(_spnQuestionnaireHTMLErrorMessage);
            }
        }
		
        /// <summary>
        /// The span is bound to ContentErrorMessage in two ways: through ValueNode, a lambda read
        /// later, and through Text, which is set once here.
        /// </summary>
        public virtual void InitializeQuestionnaireHTMLErrorMessageElement() {
            if ((_spnQuestionnaireHTMLErrorMessage == null)) {
                ContractDetailViewControllerGenerated owner = this;
                MVCViewSpan viewElement = new MVCViewSpan(null);
                viewElement.Controller = this;
                viewElement.Id = "spnQuestionnaireHTMLErrorMessage";
                viewElement.ValueNode = () => Model.ContentErrorMessage;
                viewElement.ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractCatalogueRowTdCellErrorMessage;
                owner._spnQuestionnaireHTMLErrorMessage = viewElement;
                // Text stays null when the message wrapper has no value. In that case the format
                // check below fails and no attribute is written.
                _spnQuestionnaireHTMLErrorMessage.Text = (Model.ContentErrorMessage.HasValue ? Model.ContentErrorMessage : null);
                List<object> sentenceValues;
                StringFormatValueWrapper formatWrapper;
                if ((_spnQuestionnaireHTMLErrorMessage.Text is StringFormatValueWrapper)) {
                    sentenceValues = new List<object>();
                    formatWrapper = (_spnQuestionnaireHTMLErrorMessage.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> wrapper in formatWrapper.Values) {
                        sentenceValues.Add(new {
                            sentenceCode = string.Empty,
                            value = (wrapper.HasValue ? wrapper.Value : string.Empty)});
                    }
                    // This follows the same rule as the literal: one JSON entry per format
                    // argument, with an empty sentence code and a missing value stored as an empty
                    // string.
                    _spnQuestionnaireHTMLErrorMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // An enabled message node gets a node identifier named after this span's Id, so
                // the model node carries the span's name. A disabled node keeps its existing
                // NodeId.
                if ((!ReferenceEquals(Model.ContentErrorMessage, null) 
                            && Model.ContentErrorMessage.IsEnabled)) {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContentErrorMessage);
                    nodeIdentifier.Name = "spnQuestionnaireHTMLErrorMessage";
                    Model.ContentErrorMessage.NodeId = nodeIdentifier;
                }
            }
        }
		
        /// <summary>
        /// Builds the attestation documents anchor row with a single cell. The row is stored in its
        /// field before that cell's initializer runs, following the same parent-before-child order
        /// as the catalogue row.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowElement() {
            if ((_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow == null)) {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsAnchorRow",
                    ParentElement = _tblContainerTrContentRowTdCell1TblForm};
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow.Cells = new MVCViewTableCellCollection();
                InitializeContainerContentRowCell1FormAttestationDocumentsAnchorRowCell1Element();
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsAnchorRowTdCell1);
            }
        }
    }
}
