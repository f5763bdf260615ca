/*
 * Builds parts of the contract notice view as a tree of view elements that belong to this
 * controller. Three per-row factories build a new span or link for one row of the contracts grid
 * on every call. Each element's Id carries the row index, and the element goes back to the caller
 * to attach; the span shows a dash only when the row has no positive document id. Two lazy chains
 * build a documents anchor row and a document-list row under the form table. Each row initializer
 * creates the row, stores it, calls its cell initializer and then adds the cell, and the cell does
 * the same with its single child. Every initializer returns at once when its field is already set,
 * so each chain builds its elements once per controller instance.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using System.Runtime.Serialization.Json;
    
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MetaModels.Definition;
    using Fenlalio.CommonLibrary.MetaModels.Data;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Common;
    using AlneDex.Common.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Mvc.CommonBusiness.Models;
    
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.CommonBusiness.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Common.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.ProcurementProcedureProfile.Engine.Models;
    
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// Row holding the documents anchor bar. It stays null until
        /// InitializeContainerRow2Cell1FormContractDocumentsAnchorRowElement first runs, and that
        /// null check is what stops the row being built twice.
        /// </summary>
        protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow;
        
        /// <summary>
        /// Only cell of the documents anchor row. It is filled by its own initializer, which the
        /// row initializer calls after storing the row.
        /// </summary>
        protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1;
        
        /// <summary>
        /// Anchor bar inside that cell. It is assigned only once it is fully configured, so a
        /// non-null value always means the Back To Top link and the Documentation anchor are both
        /// attached.
        /// </summary>
        protected MVCViewAnchorBar _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar;
        
        /// <summary>
        /// Row that hosts the document list. Like the fields above, it is built lazily and reused
        /// once set.
        /// </summary>
        protected MVCViewTableRow _trRowDocumentListAnchorRow;
        
        /// <summary>
        /// Only cell of the document-list row. It holds the element that
        /// InitializeDocumentListP2GenElement leaves in _fdsDocumentListP2Gen.
        /// </summary>
        protected MVCViewTableCell _trRowDocumentListAnchorRowTdCell1;
        
        /// <summary>
        /// Returns a new span for one grid row on every call, with nothing cached in a field. The
        /// caller must add it to documentsColColumn's children, because this method only sets
        /// ParentElement.
        /// </summary>
        public virtual MVCViewSpan InitializeNoSalesContractDocElement(MVCViewElement documentsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid) {
            
            #line 7322 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            // A null name key is passed, unlike the links below, which pass a resource-style key.
            MVCViewSpan spnNoSalesContractDoc = new MVCViewSpan(null);
            spnNoSalesContractDoc.Controller = this;
            // The row index keeps Ids unique per grid row. For example, row 3 gives
            // "spnNoSalesContractDoc_3".
            spnNoSalesContractDoc.Id = string.Format("spnNoSalesContractDoc_{0}", rowIdxContractsGrid);
            // Visibility is a delegate, so it is read from the item each time it is evaluated
            // rather than fixed here. A null DocumentId or a value of 0 or less shows the dash,
            // and 15 hides it.
            spnNoSalesContractDoc.IsVisible = new DelegateValueWrapper<bool?>(delegate() {
                        return item.Value.DocumentId.HasValue == false
                                    || item.Value.DocumentId.Value <= 0;});
            // Only the parent pointer is set here. Adding the span to the parent's child
            // collection is left to the caller.
            spnNoSalesContractDoc.ParentElement = documentsColColumn;
            // The literal dash is what the user sees in place of a document when the row has none.
            spnNoSalesContractDoc.Text = new StringValueWrapper("-");
            
            #line default
            #line hidden
            // This branch runs only when Text holds a StringFormatValueWrapper. In that case the
            // format values are exposed to the page as a JSON attribute.
            if ((spnNoSalesContractDoc.Text is StringFormatValueWrapper))
            {
            	List<object> innerStringFormats_spnNoSalesContractDoc = 
            		new List<object>();
            	StringFormatValueWrapper innerTextFormat_spnNoSalesContractDoc = 
            		(spnNoSalesContractDoc.Text as StringFormatValueWrapper);
            	
            	
            	#line default
            	#line hidden
            	// Each format value becomes a pair whose first part is empty. A missing value is
            	// replaced by an empty string, so the list keeps one entry per value and never
            	// holds a null text.
            	foreach (var innerStringFormat 
            			in innerTextFormat_spnNoSalesContractDoc.Values)
            	{
            		innerStringFormats_spnNoSalesContractDoc
            			.Add(new g<string, string>(string.Empty, 
            				( innerStringFormat.HasValue ? innerStringFormat.Value : string.Empty )));
            	}
            	
            	
            	#line 7322 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            	
            	// The list is serialized into the element's data-sentencevalues attribute in a
            	// form fit for an HTML attribute.
            	spnNoSalesContractDoc.Attributes["data-sentencevalues"] 
            			= JsonHelper.SerializeToHtmlAttribute<List<object>>
            				(innerStringFormats_spnNoSalesContractDoc);
            }
            // The span goes back unattached, and a new one is built each time this is called for
            // the same row.
            return spnNoSalesContractDoc;
        }
        
        /// <summary>
        /// Builds a new "View detail" link for one grid row on every call. As with the span, the
        /// caller attaches it to detailsColColumn.
        /// </summary>
        public virtual MVCViewLink InitializeSalesContractViewLinkElement(MVCViewElement detailsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid) {
            // One wrapper instance is shared by help text, title and visible text, so all three
            // always show the same words.
            StringValueWrapper salesContractViewLinkElementHelp = new StringValueWrapper(@"View detail");
            
            #line 7349 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            // The key ends with "@", in the same form as the other row links in this file.
            MVCViewLink lnkSalesContractViewLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkSalesContractViewLink@");
            lnkSalesContractViewLink.Controller = this;
            lnkSalesContractViewLink.Id = string.Format("lnkSalesContractViewLink_{0}", rowIdxContractsGrid);
            // Style classes render it as a blue button with 12-size left-aligned text.
            lnkSalesContractViewLink.CssClass = "FenlalioBlueButton FontSize12 AlignLeft";
            lnkSalesContractViewLink.ParentElement = detailsColColumn;
            // HelpText, Title and Text all point to the same wrapper object set just above.
            lnkSalesContractViewLink.HelpText = salesContractViewLinkElementHelp;
            lnkSalesContractViewLink.Title = salesContractViewLinkElementHelp;
            lnkSalesContractViewLink.Text = salesContractViewLinkElementHelp;
            // The delegate always returns false, so the link opens in the current window.
            lnkSalesContractViewLink.OpenInNewWindow=
                new DelegateValueWrapper<bool>(delegate ()
                {
                    
                    return false;
                });
            
            #line default
            #line hidden
            // This repeats the format-values step used for the span, applied here to the link
            // text.
            if ((lnkSalesContractViewLink.Text is StringFormatValueWrapper))
            {
            	List<object> innerStringFormats_lnkSalesContractViewLink = 
            		new List<object>();
            	StringFormatValueWrapper innerTextFormat_lnkSalesContractViewLink = 
            		(lnkSalesContractViewLink.Text as StringFormatValueWrapper);
            	
            	
            	#line default
            	#line hidden
            	foreach (var innerStringFormat 
            			in innerTextFormat_lnkSalesContractViewLink.Values)
            	{
            		innerStringFormats_lnkSalesContractViewLink
            			.Add(new g<string, string>(string.Empty, 
            				( innerStringFormat.HasValue ? innerStringFormat.Value : string.Empty )));
            	}
            	
            	
            	#line 7349 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            	
            	lnkSalesContractViewLink.Attributes["data-sentencevalues"] 
            			= JsonHelper.SerializeToHtmlAttribute<List<object>>
            				(innerStringFormats_lnkSalesContractViewLink);
            }
            return lnkSalesContractViewLink;
        }
        
        /// <summary>
        /// Builds a new "Buyer Evaluation" link for one grid row, parented to
        /// viewBuyerEvaluationsColColumn and returned for the caller to attach.
        /// </summary>
        public virtual MVCViewLink InitializeViewBuyerEvaluationsLinkElement(MVCViewElement viewBuyerEvaluationsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid) {
            // This single wrapper supplies the help text, title and visible text.
            StringValueWrapper viewBuyerEvaluationsLinkElementHelp = new StringValueWrapper(@"Buyer Evaluation");
            
            #line 7405 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            MVCViewLink lnkViewBuyerEvaluationsLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkViewBuyerEvaluationsLink@");
            lnkViewBuyerEvaluationsLink.Controller = this;
            // Ids follow the same pattern as the other links; row 0 gives
            // "lnkViewBuyerEvaluationsLink_0".
            lnkViewBuyerEvaluationsLink.Id = string.Format("lnkViewBuyerEvaluationsLink_{0}", rowIdxContractsGrid);
            // This link adds PaddingRight5, which the details and supplier links lack, giving it
            // space on its right.
            lnkViewBuyerEvaluationsLink.CssClass = "FenlalioBlueButton FontSize12 AlignLeft PaddingRight5";
            lnkViewBuyerEvaluationsLink.ParentElement = viewBuyerEvaluationsColColumn;
            lnkViewBuyerEvaluationsLink.HelpText = viewBuyerEvaluationsLinkElementHelp;
            lnkViewBuyerEvaluationsLink.Title = viewBuyerEvaluationsLinkElementHelp;
            lnkViewBuyerEvaluationsLink.Text = viewBuyerEvaluationsLinkElementHelp;
            // As with the details link, this delegate always yields false, so the link stays in
            // the current window.
            lnkViewBuyerEvaluationsLink.OpenInNewWindow=
                new DelegateValueWrapper<bool>(delegate ()
                {
                    
                    return false;
                });
            
            #line default
            #line hidden
            // When the text is a format wrapper, its values are written to data-sentencevalues in
            // the same way as above.
            if ((lnkViewBuyerEvaluationsLink.Text is StringFormatValueWrapper))
            {
            	List<object> innerStringFormats_lnkViewBuyerEvaluationsLink = 
            		new List<object>();
            	StringFormatValueWrapper innerTextFormat_lnkViewBuyerEvaluationsLink = 
            		(lnkViewBuyerEvaluationsLink.Text as StringFormatValueWrapper);
            	
            	
            	#line default
            	#line hidden
            	foreach (var innerStringFormat 
            			in innerTextFormat_lnkViewBuyerEvaluationsLink.Values)
            	{
            		innerStringFormats_lnkViewBuyerEvaluationsLink
            			.Add(new g<string, string>(string.Empty, 
            				( innerStringFormat.HasValue ? innerStringFormat.Value : string.Empty )));
            	}
            	
            	
            	#line 7405 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            	
            	lnkViewBuyerEvaluationsLink.Attributes["data-sentencevalues"] 
            			= JsonHelper.SerializeToHtmlAttribute<List<object>>
            				(innerStringFormats_lnkViewBuyerEvaluationsLink);
            }
            return lnkViewBuyerEvaluationsLink;
        }
        
        /// <summary>
        /// Builds a new "Supplier Evaluation" link for one grid row. Its parent is the element
        /// passed as viewBuyerEvaluationsColColumn.
        /// </summary>
        public virtual MVCViewLink InitializeViewSupplierEvaluationsLinkElement(MVCViewElement viewBuyerEvaluationsColColumn, GetSalesContractsByRequestUniqueIdentifierForContractNoticeQueryResultSetModelValueNode item, int rowIdxContractsGrid) {
            StringValueWrapper lnkViewSupplierEvaluationsLinkHelp = new StringValueWrapper(@"Supplier Evaluation");
            
            #line 7492 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            MVCViewLink lnkViewSupplierEvaluationsLink = new MVCViewLink("BusinessLine.Tendering.ContractNoticeView.lnkViewSupplierEvaluationsLink@");
            lnkViewSupplierEvaluationsLink.Controller = this;
            // The Id prefix differs from the buyer link, so both links can sit in one row without
            // clashing.
            lnkViewSupplierEvaluationsLink.Id = string.Format("lnkViewSupplierEvaluationsLink_{0}", rowIdxContractsGrid);
            lnkViewSupplierEvaluationsLink.CssClass = "FenlalioBlueButton FontSize12 AlignLeft";
            // The parent is the column passed in by the caller, which can be the same column the
            // buyer link uses.
            lnkViewSupplierEvaluationsLink.ParentElement = viewBuyerEvaluationsColColumn;
            lnkViewSupplierEvaluationsLink.HelpText = lnkViewSupplierEvaluationsLinkHelp;
            lnkViewSupplierEvaluationsLink.Title = lnkViewSupplierEvaluationsLinkHelp;
            lnkViewSupplierEvaluationsLink.Text = lnkViewSupplierEvaluationsLinkHelp;
            // This link always opens in the current window.
            lnkViewSupplierEvaluationsLink.OpenInNewWindow=
                new DelegateValueWrapper<bool>(delegate ()
                {
                    
                    return false;
                });
            
            #line default
            #line hidden
            // The same format-value serialization as above is applied to this link's text.
            if ((lnkViewSupplierEvaluationsLink.Text is StringFormatValueWrapper))
            {
            	List<object> innerStringFormats_lnkViewSupplierEvaluationsLink = 
            		new List<object>();
            	StringFormatValueWrapper innerTextFormat_lnkViewSupplierEvaluationsLink = 
            		(lnkViewSupplierEvaluationsLink.Text as StringFormatValueWrapper);
            	
            	
            	#line default
            	#line hidden
            	foreach (var innerStringFormat 
            			in innerTextFormat_lnkViewSupplierEvaluationsLink.Values)
            	{
            		innerStringFormats_lnkViewSupplierEvaluationsLink
            			.Add(new g<string, string>(string.Empty, 
            				( innerStringFormat.HasValue ? innerStringFormat.Value : string.Empty )));
            	}
            	
            	
            	#line 7492 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
            	
            	lnkViewSupplierEvaluationsLink.Attributes["data-sentencevalues"] 
            			= JsonHelper.SerializeToHtmlAttribute<List<object>>
            				(innerStringFormats_lnkViewSupplierEvaluationsLink);
            }
            return lnkViewSupplierEvaluationsLink;
        }
        
        /// <summary>
        /// Builds the documents anchor row once, then its cell, then the anchor bar inside the
        /// cell. Later calls do nothing.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormContractDocumentsAnchorRowElement() {
            // Once the row exists, the whole subtree already exists, so the method returns without
            // touching it.
            if ((_tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow == null)) {
                
                #line 9626 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                MVCViewTableRow trContractDocumentsAnchorRow = new MVCViewTableRow(null);
                trContractDocumentsAnchorRow.Controller = this;
                trContractDocumentsAnchorRow.Id = "tblContainer_trRow2_tdCell1_tblForm_trContractDocumentsAnchorRow";
                // The parent is whatever _tblContainerTrRow2TdCell1TblForm holds at call time.
                // That form table must already be built for the row to hang under it.
                trContractDocumentsAnchorRow.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                // The row is stored before the cell initializer runs, because that initializer
                // reads this field for the cell's ParentElement. Reversing the order would leave
                // the cell with a null parent.
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow = trContractDocumentsAnchorRow;
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow.Cells = new MVCViewTableCellCollection();
                // This call fills
                // _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1, which the
                // next line adds to the row.
                InitializeContainerRow2Cell1FormContractDocumentsAnchorRowCell1Element();
                #line default
                #line hidden
                // The cell is added after its initializer returns. If the cell was already set,
                // that initializer does nothing and the stored cell is added.
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the anchor row's single cell and places the anchor bar in it. It returns at once
        /// if the cell already exists.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormContractDocumentsAnchorRowCell1Element() {
            if ((_tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1 == null)) {
                
                #line 9632 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                MVCViewTableCell tdCell1 = new MVCViewTableCell(null);
                tdCell1.Controller = this;
                tdCell1.Id = "tblContainer_trRow2_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1";
                // The parent is read from the row field, so this works as intended only after the
                // row initializer has stored the row.
                tdCell1.ParentElement = _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRow;
                // The cell is stored before the anchor bar is built, because the anchor bar uses
                // this field as its parent.
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1 = tdCell1;
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call leaves the finished anchor bar in its field, ready for the Add below.
                InitializeContainerRow2Cell1FormContractDocumentsAnchorRowCell1ContractDocumentsAnchorBarElement();
                #line default
                #line hidden
                // The anchor bar is attached as the cell's only child.
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar);
            }
        }
        
        /// <summary>
        /// Builds the anchor bar with a Back To Top link and a named Documentation anchor. The bar
        /// is stored in its field only at the end.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormContractDocumentsAnchorRowCell1ContractDocumentsAnchorBarElement() {
            if ((_tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar == null)) {
                
                #line 9637 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                // This wrapper gives the bar's help text and title; the bar has no visible text of
                // its own.
                StringValueWrapper ancbarContractDocumentsAnchorBarHelp = new StringValueWrapper("Back To Top");
                // This key is also passed to the anchor created further down.
                MVCViewAnchorBar ancbarContractDocumentsAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBarContractDocumentsAnchor");
                ancbarContractDocumentsAnchorBar.Controller = this;
                ancbarContractDocumentsAnchorBar.Id = "tblContainer_trRow2_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBar";
                ancbarContractDocumentsAnchorBar.CssClass = "AnchorContainer";
                ancbarContractDocumentsAnchorBar.ParentElement = _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1;
                ancbarContractDocumentsAnchorBar.HelpText = ancbarContractDocumentsAnchorBarHelp;
                ancbarContractDocumentsAnchorBar.Title = ancbarContractDocumentsAnchorBarHelp;
                
                #line default
                #line hidden
                
                #line 9637 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                // The Back To Top link gets no Controller or ParentElement here; it is reached
                // only through the bar's GoToTop property.
                MVCViewLink ancbarGoToTopAnchorBar = new MVCViewLink(null);
                ancbarGoToTopAnchorBar.Id = "GoToTop";
                ancbarGoToTopAnchorBar.CssClass = "AnchorLink";
                
                #line default
                #line hidden
                // The text comes from the global sentence GoToTop, with its default value used
                // when no sentence value is found.
                ancbarGoToTopAnchorBar.Text = new StringValueWrapper(this.GetGlobalSentenceValue(MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue));
                
                #line default
                #line hidden
                // "#Top" points the browser at the page anchor named Top.
                ancbarGoToTopAnchorBar.Href = new StringValueWrapper(@"#Top");
                ancbarContractDocumentsAnchorBar.GoToTop = ancbarGoToTopAnchorBar;
                
                #line default
                #line hidden
                
                #line 9637 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                // The anchor itself shows the label "Documentation" styled as AnchorLabel.
                MVCViewAnchor ancbarContractDocumentsAnchorBarDocumentsAnchor = new MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_ancbarContractDocumentsAnchorBarContractDocumentsAnchor");
                ancbarContractDocumentsAnchorBarDocumentsAnchor.Id = "ContractDocumentsAnchor";
                ancbarContractDocumentsAnchorBarDocumentsAnchor.CssClass = "AnchorLabel";
                ancbarContractDocumentsAnchorBarDocumentsAnchor.Text = new StringValueWrapper("Documentation");
                // The name "ContractDocuments" is what "#ContractDocuments" links elsewhere on the
                // page would jump to.
                ancbarContractDocumentsAnchorBarDocumentsAnchor.Name = new StringValueWrapper(@"ContractDocuments");
                ancbarContractDocumentsAnchorBar.Anchor = ancbarContractDocumentsAnchorBarDocumentsAnchor;
                
                #line default
                #line hidden
                // The bar is stored only after both parts are set. If an exception occurs earlier,
                // the field stays null and the next call builds the bar again.
                _tblContainerTrRow2TdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar = ancbarContractDocumentsAnchorBar;
            }
        }
        
        /// <summary>
        /// Builds the document-list row once under the form table, then its cell. Later calls do
        /// nothing.
        /// </summary>
        public virtual void InitializeRowDocumentListAnchorRowElement() {
            if ((_trRowDocumentListAnchorRow == null)) {
                
                #line 9851 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                MVCViewTableRow trRowDocumentListAnchorRow = new MVCViewTableRow(null);
                trRowDocumentListAnchorRow.Controller = this;
                trRowDocumentListAnchorRow.Id = "trRowDocumentListAnchorRow";
                // This row shares the parent form table with the documents anchor row, so it
                // depends on _tblContainerTrRow2TdCell1TblForm already being set.
                trRowDocumentListAnchorRow.ParentElement = _tblContainerTrRow2TdCell1TblForm;
                _trRowDocumentListAnchorRow = trRowDocumentListAnchorRow;
                _trRowDocumentListAnchorRow.Cells = new MVCViewTableCellCollection();
                // The row is stored first so that the cell initializer can use it as the cell's
                // parent.
                InitializeRowDocumentListAnchorRowCell1Element();
                #line default
                #line hidden
                // This adds the cell that the call above left in
                // _trRowDocumentListAnchorRowTdCell1.
                _trRowDocumentListAnchorRow.Cells.Add(_trRowDocumentListAnchorRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the document-list cell once and places the element from
        /// InitializeDocumentListP2GenElement in it.
        /// </summary>
        public virtual void InitializeRowDocumentListAnchorRowCell1Element() {
            if ((_trRowDocumentListAnchorRowTdCell1 == null)) {
                
                #line 9857 "T:\04. Backup e Versões\14. AlneDex 1.833\1.833\N\B\N\F\T.Mvc\Tendering\Controllers\Generated\ContractNoticeViewControllerGenerated.cs"
                MVCViewTableCell tdCell1 = new MVCViewTableCell(null);
                tdCell1.Controller = this;
                tdCell1.Id = "trRowDocumentListAnchorRow_tdCell1";
                // The parent comes from the row field, which the row initializer sets before
                // calling here.
                tdCell1.ParentElement = _trRowDocumentListAnchorRow;
                _trRowDocumentListAnchorRowTdCell1 = tdCell1;
                _trRowDocumentListAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call is expected to fill _fdsDocumentListP2Gen, which the next step adds as
                // the cell's child.
                InitializeDocumentListP2GenElement();
                #line default
                #line hidden
                // Whatever _fdsDocumentListP2Gen holds after that call is added as the cell's only
                // child.
                _trRowDocumentListAnchorRowTdCell1.ChildElements.Add(_fdsDocumentListP2Gen);
            }
        }
    }
}
