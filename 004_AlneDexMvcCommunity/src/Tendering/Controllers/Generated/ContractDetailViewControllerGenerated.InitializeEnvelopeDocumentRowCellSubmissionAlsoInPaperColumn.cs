/*
 * Builds parts of the view-element tree for one document row inside a reply envelope item on the
 * contract detail page. It builds a cell that shows Yes or No from the document's
 * SubmissionAlsoInPaper flag, and a cell that holds a download link, file-name labels, a view-copy
 * link and a missing-name message. Every method takes the parent element, the document node, its
 * row index, the envelope item node and the envelope row index. Element ids embed the envelope
 * index first and the document index second, so repeated rows stay distinct. Visibility rules are
 * lambdas in DelegateValueWrapper, evaluated against the model when read, not when built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using System.Web;
    using System.ServiceModel;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Result;
    using AlneDex.Archive.Client.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common.Web;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    /// <summary>
    /// Controller of the  ContractDetailView page.
    /// </summary>
    
    public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<ContractDetailViewModel>
    {
        
    	/// <summary> Initialize document row cell submission also in paper column cell</summary>
    	public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            //generating table_cell :ReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn
            MVCViewTableCell  retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn = new MVCViewTableCell(){Controller = this ,Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellSubmissionAlsoInPaperColumn", rowIdxEnvelopeItemRepeater, rowIdxDocuments), CssClass = "WidgetTableBottomBorder", IsVisible= new DelegateValueWrapper<bool?> (() => (( Model.ShowSubmissionAlsoInPaper.HasValue && (Model.ShowSubmissionAlsoInPaper.Value.Value)) ?  (object.Equals( item.Value.Type.Value, (AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.General)) ) : false)), ParentElement = parent};
            // The cell's visibility lambda yields true only when Model.ShowSubmissionAlsoInPaper
            // has a value whose inner value is true and the envelope item's Type equals General;
            // any other case yields false. For envelope row 2 and document row 5 the id is
            // trReplyEnvelopeDocumentRow_2_5_tdCellSubmissionAlsoInPaperColumn. A fresh child
            // collection is assigned here before the Add calls below.
            retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //spnYesGen
            MVCViewSpan spnYesGen = InitializeYesGenElement(retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // Both spans are always added, and their own visibility lambdas pick which one shows.
            // Yes needs the document's SubmissionAlsoInPaper value to equal true, and No needs it
            // to equal false.
            retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn.ChildElements.Add(spnYesGen);
    
            //spnNoGen
            MVCViewSpan spnNoGen = InitializeNoGenElement(retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // Added after Yes, so No follows Yes in the cell's child order.
            retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn.ChildElements.Add(spnNoGen);
    
            // The finished cell is returned to the caller, which is expected to add it to the
            // parent's children; setting ParentElement alone does not add it there.
            return retTdReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumn;
        }
        
    	/// <summary> Initialize yes gen element</summary>
    	public virtual MVCViewSpan InitializeYesGenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            //generating text :Yes
            StringValueWrapper wrapper_Community_Tendering_ContractDetailView_Yes_Text = new StringValueWrapper( "Yes") ;
            //generating element span YesGen
            MVCViewSpan retspnYesGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnYesGen@@") {Controller = this, Id = string.Format("spnYesGen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), IsVisible= new DelegateValueWrapper<bool?> (() => (object.Equals( documentsItem.Value.SubmissionAlsoInPaper.Value.Value, (true)) ) ), ParentElement = parent, HelpText=wrapper_Community_Tendering_ContractDetailView_Yes_Text, Title=wrapper_Community_Tendering_ContractDetailView_Yes_Text, Text=wrapper_Community_Tendering_ContractDetailView_Yes_Text, };
            // Text was set to a plain StringValueWrapper above, so this block runs only if the
            // Text property yields a StringFormatValueWrapper.
            if (retspnYesGen.Text is StringFormatValueWrapper) {
                // One entry is built per format parameter, keeping the parameters' order.
                var values = new List<object>();
                var paramValue = retspnYesGen.Text as StringFormatValueWrapper;
                // Each parameter becomes an entry with an empty Value. Its Text is the parameter's
                // value, or an empty string when the parameter has none.
                foreach (var param in paramValue.Values)
                {
                    // For example, parameters "A" and one without a value give two entries: Text
                    // "A" and Text "".
                    values.Add( new {Value = string.Empty, Text = param.HasValue?param.Value:string.Empty});
                }
                // The list is serialized for an HTML attribute and stored as data-sentencevalues
                // on the span.
                retspnYesGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The Yes span is returned unattached, and the cell builder adds it to its children.
            return retspnYesGen;
        }
        
    	/// <summary> Initialize no gen element</summary>
    	public virtual MVCViewSpan InitializeNoGenElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            //generating text :No
            StringValueWrapper wrapper_Community_Tendering_ContractDetailView_No_Text = new StringValueWrapper( "No") ;
            //generating element span NoGen
            MVCViewSpan retspnNoGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnNoGen@@") {Controller = this, Id = string.Format("spnNoGen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), IsVisible= new DelegateValueWrapper<bool?> (() => (object.Equals( documentsItem.Value.SubmissionAlsoInPaper.Value.Value, (false)) ) ), ParentElement = parent, HelpText=wrapper_Community_Tendering_ContractDetailView_No_Text, Title=wrapper_Community_Tendering_ContractDetailView_No_Text, Text=wrapper_Community_Tendering_ContractDetailView_No_Text, };
            // This mirrors the Yes span's handling, and runs only when Text yields a
            // StringFormatValueWrapper.
            if (retspnNoGen.Text is StringFormatValueWrapper) {
                var values = new List<object>();
                var paramValue = retspnNoGen.Text as StringFormatValueWrapper;
                foreach (var param in paramValue.Values)
                {
                    // Parameters without a value map to an empty Text, as in the Yes span.
                    values.Add( new {Value = string.Empty, Text = param.HasValue?param.Value:string.Empty});
                }
                // The data-sentencevalues attribute carries the serialized parameter list.
                retspnNoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The No span is returned for the cell builder to add after Yes.
            return retspnNoGen;
        }
    	/// <summary> Initialize document row cell 4 cell</summary>
    	public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell4Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            //generating table_cell :ReplyEnvelopeDocumentRowCell4
            MVCViewTableCell  retTdReplyEnvelopeDocumentRowCell4 = new MVCViewTableCell(){Controller = this ,Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell4", rowIdxEnvelopeItemRepeater, rowIdxDocuments), CssClass = "WidgetTableBottomBorder", ParentElement = parent};
            // No visibility rule is set on this cell; each child carries its own. For envelope row
            // 0 and document row 3 the id is trReplyEnvelopeDocumentRow_0_3_tdCell4.
            retTdReplyEnvelopeDocumentRowCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            //lnkDownloadDocument
            MVCViewLink lnkDownloadDocument = InitializeLnkDownloadDocumentElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // Children are added in a fixed order that sets their sequence in the cell: the
            // download link first, then the file-name label.
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(lnkDownloadDocument);

            //ReplyEnvelopeDocumentRowCell4LabelFileName
            MVCViewSpan ReplyEnvelopeDocumentRowCell4LabelFileName = InitializeReplyEnvelopeDocumentRowCell4LabelFileNameElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(ReplyEnvelopeDocumentRowCell4LabelFileName);

            //ReplyEnvelopeDocumentRowCell4LineBreak
            MVCViewBreakline ReplyEnvelopeDocumentRowCell4LineBreak = InitializeReplyEnvelopeDocumentRowCell4LineBreakElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // The line break sits between the first group (link and label) and the second group
            // (view-copy link, missing-name message, non-download label).
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(ReplyEnvelopeDocumentRowCell4LineBreak);

            //lnkViewCopyP3Gen
            MVCViewLink lnkViewCopyP3Gen = InitializeViewCopyP3GenElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // This view-copy link is built by a separate method, with the same row arguments as
            // its siblings.
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(lnkViewCopyP3Gen);

            //spnMissingDocumentNameMsg2Gen
            MVCViewSpan spnMissingDocumentNameMsg2Gen = InitializeMissingDocumentNameMsg2GenElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // The missing-name message is added unconditionally here; whether it shows depends on
            // the element its builder returns.
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(spnMissingDocumentNameMsg2Gen);

            //spnLabelFileNameNoDownload
            MVCViewSpan spnLabelFileNameNoDownload = InitializeLabelFileNameNoDownloadElement(retTdReplyEnvelopeDocumentRowCell4,documentsItem, rowIdxDocuments,item, rowIdxEnvelopeItemRepeater);
            // The file-name label for the no-download case is the last child.
            retTdReplyEnvelopeDocumentRowCell4.ChildElements.Add(spnLabelFileNameNoDownload);

            // The cell is returned with its six children in place.
            return retTdReplyEnvelopeDocumentRowCell4;
        }
        
    	/// <summary> Initialize download document element</summary>
    	public virtual MVCViewLink InitializeLnkDownloadDocumentElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            //generating element 'link' LnkDownloadDocument
            MVCViewLink retlnkDownloadDocument =  new MVCViewLink ( ) { Controller = this, Id = string.Format("lnkLnkDownloadDocument_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), CssClass = "btn-link Underline", Text = documentsItem.Value.OriginalDocumentAux.Value.Name, OpenInNewWindow= new DelegateValueWrapper<bool> (() => (false)), IsVisible= new DelegateValueWrapper<bool?> (() => ( ( (documentsItem.Value.OriginalDocumentId.HasValue) && ( ( (!documentsItem.Value.IsEncrypted.HasValue || (documentsItem.Value.IsEncrypted.HasValue && documentsItem.Value.IsEncrypted.Value.Equals(false))) || 
        (documentsItem.Value.IsConfidentialityAccepted.HasValue && (documentsItem.Value.IsConfidentialityAccepted.Value.Value)) ))) ?  (true) : false) )  , ParentElement = parent  };      
            // The link text is the original document's Name. The link shows only when
            // OriginalDocumentId has a value and either IsEncrypted has no value or is false, or
            // IsConfidentialityAccepted has a value whose inner value is true. For example, an
            // encrypted document whose confidentiality is not accepted stays hidden. The block
            // below builds data-sentencevalues only when Text yields a StringFormatValueWrapper.
            if (retlnkDownloadDocument.Text is StringFormatValueWrapper) {
                var values = new List<object>();
                var paramValue = retlnkDownloadDocument.Text as StringFormatValueWrapper;
                foreach (var param in paramValue.Values)
                {
                    // Entries pair an empty Value with the parameter's text, or an empty string
                    // when the parameter has none.
                    values.Add( new {Value = string.Empty, Text = param.HasValue?param.Value:string.Empty});
                }
                retlnkDownloadDocument.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            //call-action onclick
            MVCViewElementTriggerCollection onClickTriggersDocuments = retlnkDownloadDocument.OnClick;
            // The click trigger calls the DownloadFinalDocument action of ContractDetailView in
            // this controller's AREA_NAME.
            MVCViewElementCallActionTrigger callActionDocuments = new MVCViewElementCallActionTrigger();
            callActionDocuments.AreaName = AREA_NAME;
            callActionDocuments.ControllerName = "ContractDetailView";
            callActionDocuments.ActionName = "DownloadFinalDocument";
            // The request goes by Ajax, and BlockForm is set on the trigger while it runs.
            callActionDocuments.UseAjax = true;
            callActionDocuments.BlockForm = true;
            // A GET request carries the document id as a named argument rather than a form post.
            callActionDocuments.Method = System.Web.Mvc.HttpVerbs.Get;
            // documentId is taken from OriginalDocumentId, the same value the visibility rule
            // requires to be present.
            callActionDocuments.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name="documentId", Value = documentsItem.Value.OriginalDocumentId}});
            // The trigger is appended to the link's OnClick collection, keeping any triggers
            // already there.
            onClickTriggersDocuments.Add(callActionDocuments);
            // This runs after the trigger is attached. It passes the link and the action key
            // ContractDetailView.DownloadFinalDocument to GetServiceActionConfiguration.
            this.GetServiceActionConfiguration(new List<string>(){"ContractDetailView.DownloadFinalDocument"}, retlnkDownloadDocument);

            // The configured link is returned for the cell builder to add as its first child.
            return retlnkDownloadDocument;
        }
    }
}
