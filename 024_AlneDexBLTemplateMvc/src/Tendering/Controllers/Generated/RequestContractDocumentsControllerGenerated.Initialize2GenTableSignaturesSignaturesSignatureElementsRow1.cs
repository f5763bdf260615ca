/*
 * Builds the view elements of a contract document grid's signing column: a single-row, single-cell
 * table holding one signature's detail zone, a per-document "Sign" link, and a notice for when no
 * signature information is available. The row method creates the cell and the cell method creates
 * the content zone, each passing itself as the parent and the same two indices downwards so that
 * nested element ids stay unique per document and signature. The link and the notice get
 * visibility delegates over the document's signed state, so the two usually complement each other.
 * The link gets click triggers only while the contract documents node is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Definitions;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  ///Controller RequestContractDocumentsController in area Tendering.
  ///</summary>
  public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<RequestContractDocumentsModel>
  {
    /// <summary>
    /// Builds the row for one signature of one document; the id puts the document row index first
    /// and the signature index second, so document 2, signature 0 gives
    /// "..._2_rptSignatures_rpteSignatureElements_trRow1_0", unique for each pair.
    /// </summary>
    public virtual MVCViewTableRow InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      MVCViewTableRow element = new MVCViewTableRow(null) {
  	  					Controller = this,
  						Id = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}", rowIdxGridDocumentList, rowIdxSignatures),
  						ParentElement = parent
  	  				};
      // The cell collection is created here because the row is built with none, and the Add below
      // needs it.
      element.Cells = new MVCViewTableCellCollection();

      MVCViewTableCell c_counter_0 = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(element, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
      element.Cells.Add(c_counter_0);
      return element;
    }
    
    /// <summary>
    /// Creates the row's only cell; its id is the row id plus "_tdCell1", so the content zone
    /// inside it can extend the id in the same way.
    /// </summary>
    public virtual MVCViewTableCell InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      MVCViewTableCell element = new MVCViewTableCell(null) {
  	  					Controller = this,
  						Id = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1", rowIdxGridDocumentList, rowIdxSignatures),
  						ParentElement = parent
  	  				};
      element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

      MVCViewContentZone c_counter_1 = InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(element, signaturesItem, rowIdxSignatures, item, rowIdxGridDocumentList);
      element.ChildElements.Add(c_counter_1);
      return element;
    }
    
    /// <summary>
    /// Creates the zone that shows one signature's details, loaded through the named instance and
    /// action rather than built from controls here.
    /// </summary>
    public virtual MVCViewContentZone InitializeColumnSignP2GenTableSignaturesSignaturesSignatureElementsRow1Cell1SignatureElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      MVCViewContentZone element = new MVCViewContentZone(null) {
  	  					Controller = this,
  						Id = string.Format("tdColumnSignP2Gen_tblTableSignatures_{0}_rptSignatures_rpteSignatureElements_trRow1_{1}_tdCell1_ctzSignature", rowIdxGridDocumentList, rowIdxSignatures),
  						ParentElement = parent
  	  				};
      element.Mode = ContentZoneModeEnum.Asynchronous;
      element.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
      element.ActionName = "GetSignatureDetailFull";
      // Arguments are resolved when the element is built: the signature id comes from this
      // signature node, while language and culture are read from the current user context at that
      // moment.
      element.Arguments = new MVCViewArgumentCollection(new []
  			{
  				new MVCViewArgument
  				{
  					// The cast of CurrentRequest.Value to ProcedureRequestModelGenerated throws
  					// InvalidCastException if the current request is of any other type, so this
  					// zone needs a procedure request model.
  					Name = "signatureId",
  					Value = signaturesItem.Value.Id
  				},
  				new MVCViewArgument
  				{
  					Name = "processCodeBuyer",
  					Value = ((ProcedureRequestModelGenerated) this.Model.CurrentRequest.Value).PPI
  				},
  				new MVCViewArgument
  				{
  					Name = "currentLanguage",
  					Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
  				},
  				new MVCViewArgument
  				{
  					Name = "currentCulture",
  					Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
  				}
  			});

      // Passes the one service action key that matches the instance and action configured above,
      // after the arguments are in place.
      GetServiceActionConfiguration(new[] { "SignatureDetail.GetSignatureDetailFull" }, element);
      return element;
    }
    
    
    /// <summary>
    /// Builds the per-document "Sign" link; the visibility delegate is evaluated each time it is
    /// read, not once here. Example: a document with a DocumentId, IsSigned false, seen from any
    /// perspective other than ViewProcedure, shows the link; the same document with IsSigned true
    /// hides it.
    /// </summary>
    public virtual MVCViewLink InitializeLinkSignP3GenElement(MVCViewElement columnSignColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      // One wrapper supplies help text, title and text, so all three show the same "Sign" string.
      StringValueWrapper helpTextValue = new StringValueWrapper(@"Sign");
      MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.RequestContractDocuments.lnkLinkSignP3Gen@") {
  	  					Controller = this,
  						Id = string.Format("lnkLinkSignP3Gen_{0}", rowIdxGridDocumentList),
  						Width = new Unit(@"10%"),
  						IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.DocumentId.HasValue && (item.Value.OriginalDocumentAux.Value.IsSigned == null || object.Equals(item.Value.OriginalDocumentAux.Value.IsSigned.Value, false)) && !object.Equals(Model.CurrentPerspective, RequestContractDocumentsPerspectiveEnum.ViewProcedure)),
  						ParentElement = columnSignColumn,
  						HelpText = helpTextValue,
  						Title = helpTextValue,
  						Text = helpTextValue,
  						OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false)
  	  				};

      // Runs only when Text is a StringFormatValueWrapper; each format value becomes an entry with
      // an empty key, and a value without content becomes an empty string, so the client always
      // receives a full list in data-sentencevalues.
      if(element.Text is StringFormatValueWrapper)
      {
      	List<object> sentenceValues = new List<object>();
      	StringFormatValueWrapper stringFormatWrapper = element.Text as StringFormatValueWrapper;
      	foreach(IValueWrapper<string> s in stringFormatWrapper.Values)
      	{
      		sentenceValues.Add(new { Key = "", Value = s.HasValue ? s.Value : "" });
      	}
      	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }

      // Both click triggers depend on the same IsEnabled check, so a disabled contract documents
      // node leaves the link visible but without click actions; when enabled, the ajax action is
      // added before the popup.
      if(this.Model.DocumentList.Value.ContractDocuments.IsEnabled)
      {
	      element.OnClick.Add(new MVCViewElementCallActionTrigger
	  	  	                                {
	  	  		                                    AreaName = AREA_NAME,
	  	  		                                    ControllerName = "RequestContractDocuments",
	  	  		                                    ActionName = "UpdateToSignContractDocument",
	  	  		                                    UseAjax = true,
	  	  		                                    BlockForm = true,
	  	  		                                    Method = HttpVerbs.Get,
	  	  		                                    Arguments = new MVCViewArgumentCollection(new[] 
	  	  		                                                                  { 
	  	  		                                                                      new MVCViewArgument {
	  	  		                                                                      		// The action gets the grid item's Id, while the
	  	  		                                                                      		// popup below gets its DocumentId; these are
	  	  		                                                                      		// separate fields of the item.
	  	  		                                                                      		Name = "documentId",
																							Value = item.Value.Id
																						  }
	  	  		                                                                  })
	  	  		                        });
	  	  			
      }
      if(this.Model.DocumentList.Value.ContractDocuments.IsEnabled)
      {
      	// Opens the multi-signature popup at 750 by 550 pixels for this document, with file
      	// storage and the model's signature type; the callback URL is built from the model key and
      	// points to OnDocumentsSigned on this controller.
      	element.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
      	  	        {
      					AreaName = "Documents",
      					ControllerName = "DocumentUploader",
      					ActionName = "MultiSignatureInclude2",
      					PopupWidth = 750,
      					PopupHeight = 550,
      					ShowScrollBars = true,
      					PopupResizable = true,
      					Arguments = new MVCViewArgumentCollection(new[] 
  	  		                                                                  { 
  	  		                                                                      new MVCViewArgument {
  	  		                                                                      		Name = "documentIds",
																							Value = item.Value.DocumentId
																						  },
  	  		                                                                      new MVCViewArgument {
  	  		                                                                      		Name = "signatureType",
																							Value = this.Model.SignatureType
																						  },
  	  		                                                                      new MVCViewArgument {
  	  		                                                                      		Name = "storageType",
																							Value = new StringValueWrapper("File")
																						  }
  	  		                                                                  })
  	  	                                    ,
  	  	                                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,"RequestContractDocuments","OnDocumentsSigned",false)
  	  	                                });
  	  		  			
      }

	  
      // Both service action keys are passed even when the triggers above were not added.
      GetServiceActionConfiguration(new[] { "RequestContractDocuments.UpdateToSignContractDocument", "DocumentUploader.MultiSignatureInclude2" }, element);
      return element;
    }
    
    /// <summary>
    /// Builds the notice shown when a document has a DocumentId and is signed, or its signed state
    /// is unknown, but no signatures can be listed. Example: IsSigned true with a null Signatures
    /// value or zero child nodes shows the notice, while IsSigned false hides it. When IsSigned is
    /// null, this notice and the "Sign" link can both be visible.
    /// </summary>
    public virtual MVCViewSpan InitializeSignaturesNotFoundElement(MVCViewElement columnSignColumn, ContractDocumentModelValueNode item, int rowIdxGridDocumentList)
    {
      StringValueWrapper helpTextValue = new StringValueWrapper(@"Unable to load Signature Information");
      MVCViewSpan element = new MVCViewSpan("BusinessLine.Tendering.RequestContractDocuments.spnSignaturesNotFound@") {
  	  					Controller = this,
  						Id = string.Format("spnSignaturesNotFound_{0}", rowIdxGridDocumentList),
  						IsVisible = new DelegateValueWrapper<bool?>(()=> item.Value.DocumentId.HasValue && (item.Value.OriginalDocumentAux.Value.IsSigned == null || object.Equals(item.Value.OriginalDocumentAux.Value.IsSigned.Value, true)) && (item.Value.OriginalDocumentAux.Value.Signatures.Value == null || item.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount == 0)),
  						ParentElement = columnSignColumn,
  						HelpText = helpTextValue,
  						Title = helpTextValue,
  						Text = helpTextValue
  	  				};

      // Same sentence-value serialization as the link, applied only when the text is a format
      // wrapper.
      if(element.Text is StringFormatValueWrapper)
      {
      	List<object> sentenceValues = new List<object>();
      	StringFormatValueWrapper stringFormatWrapper = element.Text as StringFormatValueWrapper;
      	foreach(IValueWrapper<string> s in stringFormatWrapper.Values)
      	{
      		sentenceValues.Add(new { Key = "", Value = s.HasValue ? s.Value : "" });
      	}
      	element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
      }

      return element;
    }
  }
}
