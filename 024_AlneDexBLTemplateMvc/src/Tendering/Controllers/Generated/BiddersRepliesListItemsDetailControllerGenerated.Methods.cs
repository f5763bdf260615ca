/*
 * Builds the view elements for one row of the reply documents list, where rowIdxReplyDocuments is
 * appended to each element Id so that rows stay distinct. The signed column holds either a "No"
 * span or a signatures table, and the download column holds either a "Confidential" span or a
 * download link; each pair uses opposite visibility conditions. The table contains a repeater that
 * creates one content zone per signature, and each zone loads the signature detail through a
 * service action. Visibility delegates capture the row's item and read its flags when visibility
 * is evaluated, not when the element is built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using sysWeb = System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using mvcElm = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	/// <summary>
	/// Generated base class for BiddersRepliesListItemsDetailController
	/// </summary>
	public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListItemsDetailModel>
	{
		#region Methods
		
		/// <summary>
		/// Initializes view element for span No, shown when the document is not signed.
		/// </summary>
		public virtual MVCViewSpan InitializeNoGenElement(MVCViewElement signedColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{	
			MVCViewSpan noGen;
			// One wrapper instance is shared by HelpText, Title and Text, so all three show the
			// same "No" string.
			var no_Text = new StringValueWrapper("No");
			noGen = new MVCViewSpan(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.spnNoGen@") {
				// construction
				Controller = this,
				Id = String.Format("spnNoGen_{0}", rowIdxReplyDocuments),
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// This is the negation of the table's condition, so for a given IsSigned
						// value exactly one of the span and the signatures table is visible.
						return !item.Value.IsSigned.Value;
					}),
				// parent relation
				ParentElement = signedColumn,
				// properties
				HelpText = no_Text,
				Title = no_Text,
				Text = no_Text
			};
			// Only when Text is a StringFormatValueWrapper are its format values exported; the
			// span's own text is left unchanged.
			if(noGen.Text as StringFormatValueWrapper != null) {
				var values = new List<object>();
				var valueSource = noGen.Text as StringFormatValueWrapper;
				foreach(var valueSourceItem in valueSource.Values) {
					// Each format value becomes a {type, value} entry, and a missing value becomes
					// an empty string; for example, values "A" and a missing value give
					// [{type:"",value:"A"},{type:"",value:""}], which is then serialized into the
					// data-sentencevalues HTML attribute.
					values.Add(new { type = String.Empty, value = valueSourceItem.HasValue ? valueSourceItem.Value : String.Empty });
				}
				noGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return noGen;
		}
		
		/// <summary>
		/// Initializes view element for table TableSignatures, shown when the document is signed.
		/// </summary>
		public virtual MVCViewTable InitializeSignedP2GenTableSignaturesElement(MVCViewElement signedColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{	
			MVCViewTable tableSignatures;
			tableSignatures = new MVCViewTable(null) {
				// construction
				Controller = this,
				Id = String.Format("tdSignedP2Gen_tblTableSignatures_{0}", rowIdxReplyDocuments),
				Width = new sysWeb.UI.WebControls.Unit("100%"),
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// The repeater built below uses the same IsSigned condition, so the table
						// and its repeater are shown or hidden together.
						return item.Value.IsSigned.Value;
					}),
				// parent relation
				ParentElement = signedColumn,
				// properties
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			// The repeater gets the table as its ParentElement and is also added to the table's
			// ChildElements, so the link is set in both directions.
			var rptSignatures = this.InitializeSignaturesElement(tableSignatures, item, rowIdxReplyDocuments);
			tableSignatures.ChildElements.Add(rptSignatures);

			return tableSignatures;
		}
		
		/// <summary>
		/// Initializes view element for System.Collections.Generic.IEnumerable{global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode} with name rptSignatures. 
		/// </summary>
		public virtual MVCViewRepeater InitializeSignaturesElement(MVCViewElement parent, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{
			MVCViewRepeater rptSignatures;
			MVCViewRepeaterElementCreator<SignatureModelValueNode> rptSignaturesElementCreator;
			// ValueNode is a delegate, so the Signatures collection is read from the item when the
			// repeater asks for it rather than at construction.
			rptSignatures = new MVCViewRepeater(null) {
				// construction
				Controller = this,
				Id = String.Format("rptSignatures_{0}", rowIdxReplyDocuments),
				ValueNode = () => item.Value.Signatures,
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						return item.Value.IsSigned.Value;
					}),
				// parent relation
				ParentElement = parent				
			};
			// The callback builds one repeater entry per signature from its index and node: a
			// repeater element, a single item under it, and the signature content zone inside that
			// item. It is then wrapped, together with item.Value.Signatures, in the repeater's
			// ElementCreator.
			rptSignaturesElementCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>((rowIdxSignatures,  signaturesItem) =>
				{
					var repeaterElement = new MVCViewRepeaterElement(rptSignatures, rowIdxSignatures) {
						Controller = this
					};
					var repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null) {
						ParentElement = repeaterElement
					};
					repeaterElement.Items.Add(repeaterItem);
					
					// Both the signature index and the document row index are passed so that the
					// content zone Id is unique across rows and signatures.
					var ctzSignature = this.InitializeSignaturesSignatureDetailSignatureElement(repeaterItem, signaturesItem, rowIdxSignatures, item, rowIdxReplyDocuments);
					repeaterItem.Elements.Add(ctzSignature);

					return repeaterElement;
				}
			);
			
			// callback (data creator)
			rptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModel>(
				item.Value.Signatures
				, rptSignaturesElementCreator
			);
			
			// assign identifier IF we have existing value
			if (item.HasValue && (item.Value.Signatures != null && item.Value.Signatures.IsEnabled))
				(item.Value.Signatures).NodeId = new MVCViewElementNodeIdentifier(item.Value.Signatures){Name = string.Format("rptSignatures_{0}", rowIdxReplyDocuments)
			};

			// Before returning, the Signatures node is given a NodeId whose name matches the
			// repeater Id. This happens only when the item has a value and Signatures is non-null
			// and enabled.
			return rptSignatures;
		}
		
		/// <summary>
		/// Initializes view element for Content Zone rptSignatures_{0}_rpteSignatureDetail_ctzSignature_{1}
		/// </summary>
		public virtual MVCViewContentZone InitializeSignaturesSignatureDetailSignatureElement(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{	
			MVCViewContentZone signatureDetailSignature;
			// In ServiceEditAction mode the zone renders the result of
			// GetSignatureDetailFullForCommunity on the signature detail instance. It passes the
			// signature Id, the model's buyer and supplier process codes, and the current user's
			// language and culture code as named arguments.
			signatureDetailSignature = new MVCViewContentZone(null) {
				// construction
				Controller = this,
				Id = String.Format("rptSignatures_{0}_rpteSignatureDetail_ctzSignature_{1}", rowIdxReplyDocuments, rowIdxSignatures),
				ParentElement = parent,
				Mode = ContentZoneModeEnum.ServiceEditAction,
				MVCInstance = @"CommonLibrary.Signaturedetail.SignatureDetail",
				ActionName = @"GetSignatureDetailFullForCommunity",
				Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument
					{
						Name = @"signatureId",
						Value = signaturesItem.Value.Id
					},
					new MVCViewArgument
					{
						Name = @"processCodeBuyer",
						Value = this.Model.ProcessCodeBuyer
					},
					new MVCViewArgument
					{
						Name = @"processCodeSupplier",
						Value = this.Model.ProcessCodeSupplier
					},
					new MVCViewArgument
					{
						Name = @"currentLanguage",
						Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument
					{
						Name = @"currentCulture",
						Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
					}
				)
			};
			// Service action configuration is applied after the zone is built, using the key in
			// "Instance.Action" form.
			this.GetServiceActionConfiguration(new[] { "SignatureDetail.GetSignatureDetailFullForCommunity" }, signatureDetailSignature);
			return signatureDetailSignature;
		}
		
		/// <summary>
		/// Initializes view element for span Confidential, shown when the document is confidential.
		/// </summary>
		public virtual MVCViewSpan InitializeConfidentialGenElement(MVCViewElement viewDownloadLinksColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{	
			MVCViewSpan confidentialGen;
			var confidentialGen_Text = new StringValueWrapper("Confidential");
			confidentialGen = new MVCViewSpan(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.spnConfidentialGen@") {
				// construction
				Controller = this,
				Id = String.Format("spnConfidentialGen_{0}", rowIdxReplyDocuments),
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// IsConfidential is unwrapped twice here. This condition is the negation
						// of the download link's condition, so a confidential document shows this
						// span and never the link.
						return item.Value.IsConfidential.Value.Value;
					}),
				// parent relation
				ParentElement = viewDownloadLinksColumn,
				// properties
				HelpText = confidentialGen_Text,
				Title = confidentialGen_Text,
				Text = confidentialGen_Text
			};
			if(confidentialGen.Text as StringFormatValueWrapper != null) {
				var values = new List<object>();
				var valueSource = confidentialGen.Text as StringFormatValueWrapper;
				foreach(var valueSourceItem in valueSource.Values) {
					values.Add(new { type = String.Empty, value = valueSourceItem.HasValue ? valueSourceItem.Value : String.Empty });
				}
				confidentialGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			return confidentialGen;
		}
		
		/// <summary>
		/// Initializes view element for link download, shown when the document is not confidential.
		/// </summary>
		public virtual MVCViewLink InitializeDownloadP3GenElement(MVCViewElement viewDownloadLinksColumn, DocumentModelValueNode item, int rowIdxReplyDocuments)
		{	
			MVCViewLink downloadP3Gen;
			// Like the spans, the link uses one wrapper for its help text, title and text.
			var downloadP3Gen_Text = new StringValueWrapper("download");
			downloadP3Gen = new MVCViewLink(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.lnkDownloadP3Gen@") {
				// construction
				Controller = this,
				Id = String.Format("lnkDownloadP3Gen_{0}", rowIdxReplyDocuments),
				IsVisible = new DelegateValueWrapper<Boolean?>(() =>
					{
						// The link is visible only for documents that are not confidential, which
						// is the opposite of the Confidential span.
						return !item.Value.IsConfidential.Value.Value;
					}),
				// parent relation
				ParentElement = viewDownloadLinksColumn,
				// properties
				HelpText = downloadP3Gen_Text,
				Title = downloadP3Gen_Text,
				Text = downloadP3Gen_Text,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so the link never opens a new window.
						return false;
					}),
			};
			// This follows the same data-sentencevalues export as the spans and applies only when
			// Text is a StringFormatValueWrapper.
			if(downloadP3Gen.Text as StringFormatValueWrapper != null) {
				var values = new List<object>();
				var valueSource = downloadP3Gen.Text as StringFormatValueWrapper;
				foreach(var valueSourceItem in valueSource.Values) {
					values.Add(new { type = String.Empty, value = valueSourceItem.HasValue ? valueSourceItem.Value : String.Empty });
				}
				downloadP3Gen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
			}
			// The trigger is appended to the link's existing OnClick collection, so any triggers
			// already there are kept.
			var downloadP3Gen_trigger_OnClick = downloadP3Gen.OnClick;
			{
				// A click sends an AJAX GET to this controller's DownloadDocument action in the
				// current area, passing the row document's Id as documentId. BlockForm is set, so
				// the form is blocked while the call runs.
				var result = new MVCViewElementCallActionTrigger
				{	Method = System.Web.Mvc.HttpVerbs.Get
					, AreaName = AREA_NAME, ControllerName = "BiddersRepliesListItemsDetail", ActionName = "DownloadDocument", UseAjax = true, BlockForm = true, Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument
						{
							Name = @"documentId",
							Value = item.Value.Id}
						)};
				downloadP3Gen_trigger_OnClick.Add(result);
				
				// Configuration for the download action is looked up by the key
				// "BiddersRepliesListItemsDetail.DownloadDocument" and applied to the link after
				// its trigger is attached.
				this.GetServiceActionConfiguration(new[] { "BiddersRepliesListItemsDetail.DownloadDocument" }, downloadP3Gen);
				
				return downloadP3Gen;
			}
		}
		#endregion
	}
}
