/*
 * Builds the view elements for a signatures table cell and for an envelope's download area, inside
 * nested row rendering for replies, envelopes and documents. The cell wraps a repeater bound to
 * the current document's Signatures list. The repeater's element creator builds one repeater
 * element per signature, and each element holds a content zone whose content comes from calling a
 * signature-detail MVC instance. The download div carries an Ajax GET trigger and holds a button
 * built by a separate method. Row indexes from the enclosing repeaters are passed down through
 * every call and formatted into element Ids, which keeps each instance distinct.
 */
#region Referenced Assemblies and Namespaces

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;



using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Entities;
using AlneDex.Mvc.Community.Models.Generated;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Common;


using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;



using AlneDex.Archive.Client.Entities;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
	{
				public virtual MVCViewTableCell InitializeSignaturesCellElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// Ids list the reply index first, then all-envelopes, envelopes and documents; for
			// example reply 2, all-envelopes 0, envelope 1 and document 3 give
			// "tdSignaturesCell_2_0_1_3". ChildElements has to be created before the repeater is
			// added to it.
			MVCViewTableCell tdSignaturesCell = new MVCViewTableCell(){ Controller = this, Id = string.Format("tdSignaturesCell_{0}_{1}_{2}_{3}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments), ParentElement = parent};
			tdSignaturesCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The repeater receives this cell as its parent, so its ParentElement link points back
			// here and its Id extends the cell's Id.
			MVCViewRepeater tdSignaturesCellSignatures = InitializeSignaturesCellSignaturesElement(tdSignaturesCell,documentsItem, rowIdxDocuments,envelopesItem, rowIdxEnvelopes,allEnvelopesItem, rowIdxAllEnvelopes,item, rowIdxAllReplys);
			tdSignaturesCell.ChildElements.Add(tdSignaturesCellSignatures);
			return tdSignaturesCell;
		}
				
				public virtual MVCViewRepeater InitializeSignaturesCellSignaturesElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// ValueNode is a lambda, so Signatures is read again each time the repeater evaluates
			// it, not just once here. The Id is the cell Id with "_rptSignatures" appended.
			MVCViewRepeater tdSignaturesCellSignatures = new MVCViewRepeater(){ Controller = this, Id = string.Format("tdSignaturesCell_{0}_{1}_{2}_{3}_rptSignatures", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments), ValueNode = (() => ((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures), ParentElement = parent};
			// The creator gets the Signatures node itself, and the lambda is called with a row
			// index and a signature node. Each element it builds holds exactly one item, and that
			// item's only element is the signature content zone for that row.
			MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel> tdSignaturesCellSignaturesElementsCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures, (rowIdxSignatures, signaturesItem) => {
				var repeaterElement = new MVCViewRepeaterElement(tdSignaturesCellSignatures, rowIdxSignatures){ Controller = this };
				var repeaterItem = new MVCViewRepeaterElementItem(repeaterElement) { ParentElement = repeaterElement };
				repeaterElement.Items.Add(repeaterItem);
				var signaturesSignatureItemSignature = InitializeSignaturesCellSignaturesSignatureItemSignatureElement(repeaterItem,signaturesItem, rowIdxSignatures,documentsItem, rowIdxDocuments,envelopesItem, rowIdxEnvelopes,allEnvelopesItem, rowIdxAllEnvelopes,item, rowIdxAllReplys);
				repeaterItem.Elements.Add(signaturesSignatureItemSignature);
				return repeaterElement;
			});
// The creator is attached only after the repeater exists, because the lambda above uses the
// repeater as the parent of every element it builds.
tdSignaturesCellSignatures.ElementCreator = tdSignaturesCellSignaturesElementsCreator;
			// A node identifier is attached only when the document has a value, its Signatures
			// node is non-null and that node is enabled. The identifier's Name equals the repeater
			// Id, which ties the model node to this repeater instance.
			if(documentsItem.HasValue && (((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures != null) && ((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures.IsEnabled){
				MVCViewElementNodeIdentifier identifier;
				identifier = new MVCViewElementNodeIdentifier(((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures);
				identifier.Name = string.Format("tdSignaturesCell_{0}_{1}_{2}_{3}_rptSignatures", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments);
				((InboxEnvelopeDocumentModelGenerated)documentsItem.Value).Signatures.NodeId = identifier;
			}
return tdSignaturesCellSignatures;
		}
				
				public virtual MVCViewContentZone InitializeSignaturesCellSignaturesSignatureItemSignatureElement(MVCViewElement parent,SignatureModelValueNode signaturesItem, int rowIdxSignatures,InboxEnvelopeDocumentModelValueNode documentsItem, int rowIdxDocuments,InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes,AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes,ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// IsVisible is a delegate, so it is checked at render time. The zone is shown when the
			// model's DisplayReceiptBeforeOpening is true or the envelope's BaseState equals state
			// 20. Its content comes from the GetSignatureDetailFull action of the named MVC
			// instance, called with the signature id, both process codes, and the current user's
			// language and culture. The language and culture are wrapped as plain strings when
			// this line runs.
			MVCViewContentZone signaturesSignatureItemSignature = new MVCViewContentZone(){ Controller = this, Id = string.Format("tdSignaturesCell_{0}_{1}_{2}_{3}_rptSignatures_rpteSignatureItem_ctzSignature_{4}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes, rowIdxDocuments, rowIdxSignatures), IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.DisplayReceiptBeforeOpening.Value.Value, true) || object.Equals(((AssessmentInboxEnvelopeHelperModelGenerated)allEnvelopesItem.Value).BaseState.Value, (OpeningPhaseStateDataContract)20)), ParentElement = parent, Mode = ContentZoneModeEnum.CallMVCInstance, MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail", ActionName = "GetSignatureDetailFull", Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){Name = "signatureId", Value = signaturesItem.Value.Id}, new MVCViewArgument(){Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer}, new MVCViewArgument(){Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier}, new MVCViewArgument(){Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}, new MVCViewArgument(){Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)})};
			// This runs after the zone is fully built. The key passed in matches the instance
			// action that the zone calls.
			GetServiceActionConfiguration(new [] {"SignatureDetail.GetSignatureDetailFull"}, signaturesSignatureItemSignature);
			return signaturesSignatureItemSignature;
		}
				
				public virtual MVCViewDiv InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDownloadElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// The Id uses three indexes because this element sits above the document level. The
			// div is visible only while the envelope's OpeningState equals value 1, and the check
			// is made at render time.
			MVCViewDiv divDownload = new MVCViewDiv(){ Controller = this, Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_divDownload", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes), CssClass = "FenlalioButtonLine", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(((InboxEnvelopeModelGenerated)envelopesItem.Value).OpeningState.Value, (InboxEnvelopeOpeningStateDataContract)1)), ParentElement = parent};
			// A click sends an Ajax GET to DownloadEnvelopeSelectedDocs on the
			// ProcedureAssessmentEdit controller in AREA_NAME and blocks the form while the
			// request runs. envelopeId is read from the envelope node when the trigger is built.
			divDownload.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "ProcedureAssessmentEdit", ActionName = "DownloadEnvelopeSelectedDocs", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument(){Name = "envelopeId", Value = envelopesItem.Value.Id})});
			divDownload.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The button is built with the div as its parent and receives the same row indexes and
			// nodes, minus the document level.
			MVCViewButton tdSignaturesCellDetailsDownloadSelectedP3Gen = InitializeDownloadSelectedP3GenElement(divDownload, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
			divDownload.ChildElements.Add(tdSignaturesCellDetailsDownloadSelectedP3Gen);
			// The key repeats the controller and action of the click trigger above.
			GetServiceActionConfiguration(new [] {"ProcedureAssessmentEdit.DownloadEnvelopeSelectedDocs"}, divDownload);
			return divDownload;
		}
				
				public virtual MVCViewButton InitializeDownloadSelectedP3GenElement(MVCViewElement parent,AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes,AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
		{
			// A single wrapper instance is shared by HelpText, Title and Text, so all three show
			// the same string.
			var txt_9 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Download selected");
			// The button's Id carries only the reply, all-envelopes and envelope indexes, for
			// example "btnDownloadSelectedP3Gen_2_0_1".
			MVCViewButton btnDownloadSelectedP3Gen = new MVCViewButton("BusinessLine.Tendering.ProcedureAssessmentEdit.btnDownloadSelectedP3Gen@@@"){ Controller = this, Id = string.Format("btnDownloadSelectedP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes), ParentElement = parent, HelpText = txt_9, Title = txt_9, Text = txt_9};
			// Format values are serialized only when Text is a StringFormatValueWrapper. In that
			// case each value becomes an object with an empty Key, and the list is stored as JSON
			// in the data-sentencevalues attribute.
			if(btnDownloadSelectedP3Gen.Text is StringFormatValueWrapper) {
				 var sentenceValues_9 = new List<object>();
				var strFloatVal_9 = btnDownloadSelectedP3Gen.Text as StringFormatValueWrapper;
				foreach(IValueWrapper<string> val in strFloatVal_9.Values) {
					// A wrapper without a value contributes an empty string. For example, values
					// "A" and an empty wrapper give [{Key:"",Value:"A"},{Key:"",Value:""}].
					sentenceValues_9.Add(new {Key = String.Empty, Value = (val.HasValue ? val.Value : string.Empty)});
				}
				btnDownloadSelectedP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues_9);
			}
			// No trigger is attached to the button itself. The click action is registered on the
			// enclosing download div.
			return btnDownloadSelectedP3Gen;
		}
	}

}
