/*
 * Builds part of the contract detail view's element tree: a per-row "(detail)" link that opens a
 * document popup, and the chain of nested containers that holds the attestation documents history.
 * Each Initialize...Element method except the link method works the same way. It creates its
 * element into a field only while that field is null, points ParentElement at the parent's field,
 * gives the element a fresh child or cell collection, calls the initializer for its child, and
 * then adds that child's field to the collection. Calling the outermost div method therefore
 * builds the whole chain down to the title span in one pass. Calling it again does nothing,
 * because the guarding field is already set. The link method instead builds and returns a new
 * element on every call and stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    { 
        /// <summary>
        /// Builds one link for one document row inside one envelope item row, so it must be called
        /// once per pair of row indices. The two indices go into the Id to keep it unique across
        /// the nested repeaters: envelope row 2 and document row 0 give
        /// "lnkViewAttachmentDetailP3Gen_2_0". The new link is returned unattached; the caller must
        /// add it to the parent's children.
        /// </summary>
        public virtual MVCViewLink InitializeViewAttachmentDetailP3GenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // A single wrapper is shared by HelpText, Title and Text, so the tooltip, title and
            // visible text all show the same literal.
            var htmlHelperModel213 = new StringValueWrapper("(detail)");
            // IsVisible is a delegate, so it is evaluated each time it is read, against
            // documentsItem's OriginalDocumentId at that moment. The link is hidden while that id
            // is null. OpenInNewWindow always yields false, because the click opens a popup
            // through the trigger below rather than a new window.
            var link = new MVCViewLink("Community.Tendering.ContractDetailView.lnkViewAttachmentDetailP3Gen@@")
                {
                    Controller = this, Id = string.Format("lnkViewAttachmentDetailP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), CssClass = @"btn-link Underline",
                    IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId.HasValue),
                    ParentElement = parent,
					HelpText = htmlHelperModel213, Title = htmlHelperModel213, Text = htmlHelperModel213,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    	 () => false)
                };
                
            // This branch runs only when the Text wrapper is a StringFormatValueWrapper. It
            // publishes that wrapper's format values to the client as an HTML attribute.
            if(link.Text is StringFormatValueWrapper)
            {
	            // Holds one anonymous entry per format value, in the same order as Values, so a
	            // client can match entries by position.
	            var sentenceValues = new List<object>();	            
	            var sentenceStringFormatWrapper = link.Text as StringFormatValueWrapper;
	            foreach(var valueWrapper in sentenceStringFormatWrapper.Values)
	            {
					// Each entry has an empty id. A wrapper without a value contributes an empty
					// string rather than null, so every entry's value field is present in the
					// JSON. For example, two values, "A" and one unset, become
					// [{id:"",value:"A"},{id:"",value:""}].
					sentenceValues.Add(new { id = "", value = valueWrapper.HasValue ? valueWrapper.Value : "" });
				}
				// The list is serialized with the helper meant for attribute output, because the
				// JSON is placed inside an HTML attribute value.
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // A click opens the Detail action of the DocumentDisplay controller in the Documents
            // area as a 750 by 550 popup that can scroll and be resized. The document id is taken
            // from this row's OriginalDocumentId. The two process codes and the community flag
            // come from the controller's Model. showDownloadDocument is fixed at false for every
            // row.
            link.OnClick.Add(
                new MVCViewElementOpenPopupViewTrigger
					{
						AreaName = "Documents",
						ControllerName = "DocumentDisplay", 
						ActionName = "Detail", PopupWidth = 750, PopupHeight = 550, ShowScrollBars = true, PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(
							new []
							{   
								new MVCViewArgument { Name = "id", Value = documentsItem.Value.OriginalDocumentId },
								new MVCViewArgument { Name = "processCodeBuyer", Value = Model.ProcessCodeBuyer },
								new MVCViewArgument { Name = "processCodeSupplier", Value = Model.ProcessCodeSupplier },
								new MVCViewArgument { Name = "showDownloadDocument", Value = new BooleanValueWrapper(false) },
								new MVCViewArgument { Name = "inCommunity", Value = Model.IsFromContractNotice }
							}) });

            // The link is passed together with the "DocumentDisplay.Detail" action key only after
            // its trigger is attached, so the configuration step sees the finished link. The link
            // is returned afterwards.
            GetServiceActionConfiguration(new List<string> { "DocumentDisplay.Detail" }, link);
            return link;
        }

        /// <summary>
        /// Root of the attestation history chain. Its ParentElement is read from the enclosing cell
        /// field at construction time, so that cell must already be initialized, or the div's
        /// parent stays null. The visibility delegate shows the div only when
        /// AttestationDocumentHistory has a value and at least one item, so an empty history hides
        /// the whole nested table.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivElement()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.AttestationDocumentHistory.HasValue && Model.AttestationDocumentHistory.Count() > 0), 
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1
                };
				
                // The collection must exist before the Add below. A fresh collection is created
                // only on first build, inside the null guard.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// The child's initializer must run before the Add, because the Add reads the field
				// this call fills. Swapping the two lines would add the field's earlier value,
				// null on first build.
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableElement();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable);
            }

            
        }

        /// <summary>
        /// Creates the outer history table with the WidgetTable class. Its parent is read from the
        /// div field, so this method expects the div initializer to have run first; the div method
        /// calls it for that reason.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableElement()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable", 
                    CssClass = @"WidgetTable",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDiv
                };
				
                // The table gets its own child collection before its single row is built and
                // added.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Element();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1);
            }

            
        }

        /// <summary>
        /// Builds the outer table's only row. Rows hold their children in Cells, a cell collection,
        /// instead of ChildElements.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Element()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1", 
                    
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTable
                };
                // Cells must be set before the Add below, which appends the one cell built by the
                // next call.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1.Cells = new MVCViewTableCellCollection();
                
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1Element();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1);
            }

            
        }

        /// <summary>
        /// Builds the single cell of the outer row. The cell in turn holds the inner full-width
        /// table.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1Element()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1_tdCell1", 
                    
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1
                };
				
                // The cell's child collection receives exactly one element, the inner container
                // table.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerElement();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer);
            }

            
        }

        /// <summary>
        /// Builds the inner table at 100% width. Its rows are added in call order, title row first
        /// and history row second, so the title renders above the history rows.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerElement()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1_tdCell1_tblTableContainer", 
                    Width = new Unit("100%"),
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1
                };
				
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// Builds the title row and appends it before the history row.
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerEnvelopeItemRowSpanElement();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan);
                
				// The history row is added second, so it follows the title row within the inner
				// table.
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerRowHistoryElement();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrRowHistory);
            }

            
        }

        /// <summary>
        /// Builds the title row. Its single cell is built and added through Cells.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerEnvelopeItemRowSpanElement()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1_tdCell1_tblTableContainer_trEnvelopeItemRowSpan", 
                    
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainer
                };
                // Cells is created before the title cell is added, for the same reason as in the
                // outer row.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan.Cells = new MVCViewTableCellCollection();
                
				InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerEnvelopeItemRowSpanCell2Element();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2);
            }

            
        }

        /// <summary>
        /// Builds the bold title cell, which spans 14 columns so that the title stretches across
        /// the history table's full column count. The cell's only child is the table title span.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1AttestationDocumentsHistoryDivAttestationDocumentsHistoryTableRow1Cell1TableContainerEnvelopeItemRowSpanCell2Element()  
        {
            if(_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2 == null)
            {
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = "tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_divAttestationDocumentsHistoryDiv_tblAttestationDocumentsHistoryTable_trRow1_tdCell1_tblTableContainer_trEnvelopeItemRowSpan_tdCell2", 
					CssClass = "Bold",
                    ParentElement = _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpan,
                    ColumnSpan = new IntValueWrapper(14)
                };
				
                // The cell's child collection is created first, so the span can be added right
                // after its initializer fills _spnTableTitleGen.
                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				// The title span's initializer runs before the Add, because the Add reads the
				// _spnTableTitleGen field.
				InitializeTableTitleGenElement();

                _tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2.ChildElements.Add(_spnTableTitleGen);
				// ColumnSpan is assigned again after the span is added, with the same value of 14
				// that the object initializer set. The cell therefore ends up spanning 14 columns
				// either way.
				_tblContainerTrContentRowTdCell1TblFormTrAttestationDocumentsRowTdCell1DivAttestationDocumentsHistoryDivTblAttestationDocumentsHistoryTableTrRow1TdCell1TblTableContainerTrEnvelopeItemRowSpanTdCell2.ColumnSpan = new IntValueWrapper(14);
                
            }

            
        }
    }
}
