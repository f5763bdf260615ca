/*
 * Builds the per-row view elements for an attestation document history grid and lazily creates the
 * table row and cell that hold the contract documents anchor bar. Each row builder takes its
 * parent column element, the row's item node and the row index, and appends that index to every id
 * so ids stay unique across rows. Visibility is set as delegates over the item, so it is worked
 * out when the framework reads it, not when the element is built. The row initializer assigns its
 * field before calling the cell initializer, which in turn calls the anchor bar initializer, so
 * each child can point at an already created parent.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
		#region Declarations
    
        
		
		#endregion

        #region Label Building Logic

        #region Label Building Logic for tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_AncbarContractDocumentsAnchorBar

        /// <summary>
        /// Builds a grey span with the document name and a confidentiality alt text; it is visible
        /// only when the item has an original document id and IsConfidentialityAccepted is present
        /// and true, which takes unwrapping two nested Value levels.
        /// </summary>
        public virtual MVCViewSpan InitializeLabelFileNameNoDownloadElement(MVCViewElement documentNameColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
        {
            MVCViewSpan labelFileNameNoDownload = new MVCViewSpan(null) {Controller = this, Id = $"spnLabelFileNameNoDownload_{rowIdxAttestationDocumentsHistoryGrid}", CssClass = "Grey_5", IsVisible = new DelegateValueWrapper<bool?>((() => ((item.Value.OriginalDocumentId.HasValue) && (item.Value.IsConfidentialityAccepted != null) && (item.Value.IsConfidentialityAccepted.HasValue) && (item.Value.IsConfidentialityAccepted.Value.Value)))), Alt = new StringValueWrapper(@"Confidential Document. You don’t have permissions to see it.")
               ,ParentElement = documentNameColColumn
			   };
            // The name is used only when the item, its auxiliary original document and that
            // document's name all have values; if any is missing the text is null. The auxiliary
            // value is cast to DocumentModelGenerated to reach Name.
            labelFileNameNoDownload.Text = ((item.HasValue)&&(item.Value.OriginalDocumentAux.HasValue)&&(((DocumentModelGenerated)item.Value.OriginalDocumentAux.Value).Name.HasValue)) ? ((DocumentModelGenerated)item.Value.OriginalDocumentAux.Value).Name : null;
            
			
			// Only a StringFormatValueWrapper carries format values; for any other wrapper or a
			// null text this block is skipped and no data-sentencevalues attribute is written.
			if (labelFileNameNoDownload.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper labelFileNameNoDownload_TextSFVal = labelFileNameNoDownload.Text as StringFormatValueWrapper;
			
				foreach (IValueWrapper<string> valueElem in labelFileNameNoDownload_TextSFVal.Values)
				{
					// Each format value becomes an entry with an empty DataID and its text, with
					// unset values turned into empty strings; for values "A" and unset the list is
					// [{DataID:"",TranslatedText:"A"},{DataID:"",TranslatedText:""}].
					values.Add(new {DataID=string.Empty,TranslatedText=valueElem.HasValue ? valueElem.Value : string.Empty});
				}
				
				// The list is serialized by the library's HTML attribute helper and stored under
				// data-sentencevalues on the span.
				labelFileNameNoDownload.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
            
			
            
            return labelFileNameNoDownload;
        }


        
        #endregion

        #region Label Building Logic for tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_AncbarContractDocumentsAnchorBar

        /// <summary>
        /// Builds a disabled checkbox bound to the item's IsConfidential node, shown only when the
        /// item has an original document id; the same empty help text wrapper serves as both
        /// HelpText and Title.
        /// </summary>
        public virtual MVCViewCheckBox InitializeIsConfidentialP3GenElement(MVCViewElement isConfidentialityRequestedColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
        {
            StringValueWrapper isConfidentialP3GenHelpTxt = new StringValueWrapper("");
            MVCViewCheckBox checkBoxGen = new MVCViewCheckBox(@"Community.Tendering.ContractDetailView.chkIsConfidentialP3Gen@") {Controller = this, Id = $"chkIsConfidentialP3Gen_{rowIdxAttestationDocumentsHistoryGrid}", Name = $"chkIsConfidentialP3Gen_{rowIdxAttestationDocumentsHistoryGrid}", ValueNode = () => item.Value.IsConfidential, IsVisible = new DelegateValueWrapper<bool?>((() => ((item.Value.OriginalDocumentId.HasValue)))), IsEnabled = false
               ,ParentElement = isConfidentialityRequestedColColumn
			 ,HelpText = isConfidentialP3GenHelpTxt
			,Title = isConfidentialP3GenHelpTxt};
            
			// Only when the IsConfidential node exists and is enabled does it get an identifier
			// carrying the checkbox's row-indexed name, linking the model node to this element;
			// null or disabled nodes are left without one.
			if ((item.HasValue && (item.Value.IsConfidential!=null && item.Value.IsConfidential.IsEnabled)))
			{
				MVCViewElementNodeIdentifier _containerCheckBox_chkIsConfidentialP3GenIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsConfidential);
				_containerCheckBox_chkIsConfidentialP3GenIdentifier.Name = $"chkIsConfidentialP3Gen_{rowIdxAttestationDocumentsHistoryGrid}";
				item.Value.IsConfidential.NodeId = _containerCheckBox_chkIsConfidentialP3GenIdentifier;
			}
			
            
            return checkBoxGen;
        }


        /// <summary>
        /// Builds a span showing "-" while IsConfidentialityAccepted has no value; the same wrapper
        /// is shared as help text, title and text.
        /// </summary>
        public virtual MVCViewSpan InitializeIsConfidentialityAcceptedNoAnswerElement(MVCViewElement isConfidentialColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
        {
            StringValueWrapper spnIsConfidentialityAcceptedNoAnswerHelpTxt = new StringValueWrapper("-");
            MVCViewSpan spnIsConfidentialityAcceptedNoAnswer = new MVCViewSpan(@"Community.Tendering.ContractDetailView.spnIsConfidentialityAcceptedNoAnswer@") {Controller = this, Id = $"spnIsConfidentialityAcceptedNoAnswer_{rowIdxAttestationDocumentsHistoryGrid}", IsVisible = new DelegateValueWrapper<bool?>((() => ((!(item.Value.IsConfidentialityAccepted.HasValue))))) 
               ,ParentElement = isConfidentialColColumn
			 ,HelpText = spnIsConfidentialityAcceptedNoAnswerHelpTxt
			,Title = spnIsConfidentialityAcceptedNoAnswerHelpTxt
			 ,Text = spnIsConfidentialityAcceptedNoAnswerHelpTxt
			};
            
			
			// Same format-values handling as the file-name span, applied to this span's text.
			if (spnIsConfidentialityAcceptedNoAnswer.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper spnIsConfidentialityAcceptedNoAnswer_TextSFVal = spnIsConfidentialityAcceptedNoAnswer.Text as StringFormatValueWrapper;
			
				foreach (IValueWrapper<string> valueElem in spnIsConfidentialityAcceptedNoAnswer_TextSFVal.Values)
				{
					values.Add(new {DataID=string.Empty,TranslatedText=valueElem.HasValue ? valueElem.Value : string.Empty});
				}
				
				spnIsConfidentialityAcceptedNoAnswer.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
            
            return spnIsConfidentialityAcceptedNoAnswer;
        }


        /// <summary>
        /// Builds a span bound to IsConfidentialityAccepted that is visible only when an answer
        /// exists and the item has an original document id.
        /// </summary>
        public virtual MVCViewSpan InitializeIsConfidentialityAcceptedYesElement(MVCViewElement isConfidentialColColumn, AttestationDocumentHistoryItemModelValueNode item, int rowIdxAttestationDocumentsHistoryGrid)
        {
            MVCViewSpan spnIsConfidentialityAcceptedYes = new MVCViewSpan(null) {Controller = this, Id = $"spnIsConfidentialityAcceptedYes_{rowIdxAttestationDocumentsHistoryGrid}", ValueNode = () => item.Value.IsConfidentialityAccepted, IsVisible = new DelegateValueWrapper<bool?>((() => ((item.Value.IsConfidentialityAccepted.HasValue) && (item.Value.OriginalDocumentId.HasValue)))) 
               ,ParentElement = isConfidentialColColumn
			};
            // With an answer present, the text is a translated Global.Actions.Yes or
            // Global.Actions.No sentence in the Client_Public scope, falling back to "Yes" or
            // "No"; for example an accepted value of true yields the Yes wrapper. Without an item
            // or an answer the text is null.
            spnIsConfidentialityAcceptedYes.Text = (item.HasValue && (item.Value.IsConfidentialityAccepted.HasValue) ? (item.Value.IsConfidentialityAccepted.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode=@"Global.Actions.Yes" , ScopeCode=SentenceTypeDataContract.Client_Public, DefaultValue=new StringValueWrapper(@"Yes")} : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() {ScreenCode=@"Global.Actions.No" , ScopeCode=SentenceTypeDataContract.Client_Public, DefaultValue=new StringValueWrapper(@"No")}) : null);
            
			
			// Translator wrappers built above only produce data-sentencevalues if they are
			// StringFormatValueWrapper instances; otherwise this block is skipped.
			if (spnIsConfidentialityAcceptedYes.Text is StringFormatValueWrapper)
			{
				List<object> values = new List<object>();
				StringFormatValueWrapper spnIsConfidentialityAcceptedYes_TextSFVal = spnIsConfidentialityAcceptedYes.Text as StringFormatValueWrapper;
			
				foreach (IValueWrapper<string> valueElem in spnIsConfidentialityAcceptedYes_TextSFVal.Values)
				{
					values.Add(new {DataID=string.Empty,TranslatedText=valueElem.HasValue ? valueElem.Value : string.Empty});
				}
				
				spnIsConfidentialityAcceptedYes.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			
            
			// Links an enabled IsConfidentialityAccepted node to this span by an identifier
			// carrying the span's row-indexed name, mirroring the checkbox case.
			if ((item.HasValue && (item.Value.IsConfidentialityAccepted!=null && item.Value.IsConfidentialityAccepted.IsEnabled)))
			{
				MVCViewElementNodeIdentifier _containerCheckBox_spnIsConfidentialityAcceptedYesIdentifier = new MVCViewElementNodeIdentifier(item.Value.IsConfidentialityAccepted);
				_containerCheckBox_spnIsConfidentialityAcceptedYesIdentifier.Name = $"spnIsConfidentialityAcceptedYes_{rowIdxAttestationDocumentsHistoryGrid}";
				item.Value.IsConfidentialityAccepted.NodeId = _containerCheckBox_spnIsConfidentialityAcceptedYesIdentifier;
			}
			
            
            return spnIsConfidentialityAcceptedYes;
        }
		
        #endregion

        #region Label Building Logic for tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1_AncbarContractDocumentsAnchorBar


        /// <summary>
        /// Creates the anchor row only once; later calls find the field set and do nothing. Its
        /// parent is whatever the form table field holds at this moment.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsAnchorRowElement()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow == null)
            {
           _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow = new MVCViewTableRow(null){Controller=this, Id=$"tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow", ParentElement = _tblContainerTrContentRowTdCell1TblForm};
           _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow.Cells = new MVCViewTableCellCollection();
                	// Runs after the row field is assigned because the cell reads that field as
                	// its ParentElement.
                	InitializeContainerContentRowCell1FormContractDocumentsAnchorRowCell1Element();
            // Adds whatever the cell field holds after the call, so a cell built earlier is reused
            // rather than rebuilt.
            _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow.Cells.Add(_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1);
            }
           
        }


        /// <summary>
        /// Creates the anchor row's cell once, giving it a fresh child collection before the anchor
        /// bar is built.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1FormContractDocumentsAnchorRowCell1Element()
        {
            if (_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1 == null)
            {
           _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1 = new MVCViewTableCell(null){Controller=this, Id=$"tblContainer_trContentRow_tdCell1_tblForm_trContractDocumentsAnchorRow_tdCell1", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRow};
           _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                	InitializeContainerContentRowCell1FormContractDocumentsAnchorRowCell1ContractDocumentsAnchorBarElement();
            // Adds the anchor bar field only after its initializer has run, so the collection
            // receives the instance that initializer left in the field.
            _tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1.ChildElements.Add(_tblContainerTrContentRowTdCell1TblFormTrContractDocumentsAnchorRowTdCell1AncbarContractDocumentsAnchorBar);
            }
           
        }

        #endregion




		#endregion
    }
}
