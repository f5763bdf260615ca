/*
 * ReplyEnvelopeController renders the envelope's document sections and prunes the
 * selected-documents list. It forwards envelope changes to whichever parent controller owns this
 * model, translates "code#default" strings, and checks whether documents are available. Refresh
 * renders into writers from CreateHtmlTextWriter, then uses GetSelectedIdsToRemove to drop
 * selections and re-renders the operations element. The CallXxxParentAction methods build an
 * argument dictionary keyed by this model's ModelKey and pass it to CallAction in the "Tendering"
 * area, returning an EmptyResult when there is no parent to call.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
	public partial class ReplyEnvelopeController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated
	{
		#region Refresh_method
		/// <summary>
		/// Passing true skips both initializing and rendering the reply-notes include; it is also
		/// skipped whenever ReplyNotesModelKey has no value.
		/// </summary>
		private void Refresh(bool p_avoidReplyNotesRefresh){
			InitializeMainFormContentElement();
			InitializeSummaryEnvelopeDetailsTableDocumentsHeaderElement();
			InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireDocumentsQuestionnaireElementsElement();
			InitializeDocumentsOperationsElement();
			if (!p_avoidReplyNotesRefresh && Model.ReplyNotesModelKey.HasValue) {
				InitializeReplyNotesIncludeElement();
			}
			using (System.Web.UI.HtmlTextWriter writer = CreateHtmlTextWriter())
			{
				_sumSummaryEnvelopeDetailsTblTableDocumentsHeader.Render(writer);
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire.Render(writer);
				_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements.Render(writer);
				_cmDocumentsOperations.Render(writer);
				if (!p_avoidReplyNotesRefresh && Model.ReplyNotesModelKey.HasValue) {
					_incReplyNotesInclude.Render(writer);
				}
			}
			// Pruning runs after the first render, so the operations element is initialized and
			// rendered a second time to reflect the reduced selection and the result of
			// UpdateDocumentsToSign.
			if (Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.HasChildNodes) {
				// Nodes are collected first and removed afterwards so that ChildNodes is not
				// modified while GetSelectedIdsToRemove is still enumerating it.
				var itemsToRemove = this.GetSelectedIdsToRemove();
				foreach (var item in itemsToRemove) {
					Model.SelectedDocumentsList.Value.RemoveChildNode(item);
				}
				UpdateDocumentsToSign();
				InitializeDocumentsOperationsElement();
				using (var writer = CreateHtmlTextWriter()) {
					_cmDocumentsOperations.Render(writer);
				}
			}
		}
		#endregion
		#region GetSelectedIdsToRemove_method
		/// <summary>
		/// Returns the selection nodes whose value equals the Id of an envelope document that has
		/// no original document id; documents with one are skipped, so their selections are kept.
		/// </summary>
		private List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> GetSelectedIdsToRemove() {
			List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> toRemove = new List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode int64Value;
			Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode, bool> func;
			foreach (var item in Model.CurrentEnvelope.Value.Items.Value) {
				if (item.Value.Documents.HasValue) {
					foreach (var docNode in item.Value.Documents.Value) {
						// Both levels must hold a value to skip: the node must have a value and
						// the nullable long inside it must be non-null.
						if (docNode.Value.OriginalDocumentId.HasValue) {
							var actVal = docNode.Value.OriginalDocumentId.Value;
							if (actVal.HasValue) {
								continue;
							}
						}
						IEnumerable<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode> source = Model.SelectedDocumentsList.Value.ChildNodes;
						// The lambda captures the current docNode, so each document searches the
						// selection list against its own Id.
						func = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode valueNode) => {
							var val = docNode.Value.Id.Value;
							return val.Value == valueNode.Value.Value;
						};
						// FirstOrDefault stops at the first match, so if the same Id appears twice
						// in the selection, only one node is collected for each document holding
						// that Id.
						if ((int64Value = source.FirstOrDefault(func)) != null && int64Value.HasValue) {
							var val = int64Value.Value;
							if (val.HasValue) {
								var currentVal = int64Value.Value;
								if (currentVal.Value == docNode.Value.Id.Value)
								{
									toRemove.Add(int64Value);
								}
							}
						}
					}
				}
			}
			return toRemove;
		}
		#endregion
		#region CallParentAction_method
		/// <summary>
		/// If a sales-contract parent key is present, that path wins and msgType and message are
		/// ignored. MessageType is added only when message is non-empty, so the parent receives
		/// either both keys or neither.
		/// </summary>
		private ActionResult CallParentAction(Fenlalio.CommonLibrary.Messages.MessageType msgType = default(Fenlalio.CommonLibrary.Messages.MessageType), string message = null)
		{
			if (Model.SalesContractParentModelKey.HasValue)
			{
				return this.CallSalesContractParentAction();
			}
			if (!String.IsNullOrEmpty(Model.ParentModelKey.Value))
			{
				Dictionary<string, object> arguments = new Dictionary<string, object>();
				arguments.Add("ReplyEnvelopeModelKey", this.Model.ModelKey.Value);
				if (!String.IsNullOrEmpty(message))
				{
					arguments.Add("Message", message);
					arguments.Add("MessageType", msgType);
				}
				// The parent's controller name is reduced to its last dot-separated segment
				// without "Controller". For example, "X.Y.ProcedureReplyEditController" becomes
				// "ProcedureReplyEdit". Replace removes every occurrence of "Controller", not just
				// the suffix.
				string[] fullControllerName = GetModelInstance(Model.ParentModelKey.Value).CurrentControllerName.Split('.');
				string controllerName = fullControllerName[fullControllerName.Count() - 1].Replace("Controller", "");
				return CallAction(
					"Tendering",
					controllerName,
					"OnEnvelopeChange",
					Model.ParentModelKey.Value,
					arguments);
			}
			return new EmptyResult();
		}
		#endregion
		#region CallParentAction_method
		/// <summary>
		/// Same routing as the other overload, but the text is always sent under "CustomMessage",
		/// even when null, and no MessageType is sent.
		/// </summary>
		private ActionResult CallParentAction(string message)
		{
			if (Model.SalesContractParentModelKey.HasValue)
			{
				return this.CallSalesContractParentAction();
			}
			if (!String.IsNullOrEmpty(Model.ParentModelKey.Value))
			{
				Dictionary<string, object> arguments = new Dictionary<string, object>();
				arguments.Add("ReplyEnvelopeModelKey", this.Model.ModelKey.Value);
				arguments.Add("CustomMessage", message);
				string[] fullControllerName = GetModelInstance(Model.ParentModelKey.Value).CurrentControllerName.Split('.');
				string controllerName = fullControllerName[fullControllerName.Count() - 1].Replace("Controller", "");
				return CallAction(
					"Tendering",
					controllerName,
					"OnEnvelopeChange",
					Model.ParentModelKey.Value,
					arguments);
			}
			return new EmptyResult();
		}
		#endregion
		#region CallSalesContractParentAction_method
		/// <summary>
		/// Always targets SalesContractEdit and adds MainDocumentType so that parent knows which
		/// document kind changed. An empty key yields an EmptyResult.
		/// </summary>
		private ActionResult CallSalesContractParentAction()
		{
			if (!String.IsNullOrEmpty(Model.SalesContractParentModelKey.Value))
			{
				Dictionary<string, object> arguments = new Dictionary<string, object>();
				arguments.Add("ReplyEnvelopeModelKey", this.Model.ModelKey.Value);
				arguments.Add("MainDocumentType", this.Model.MainDocumentType.Value);
				return CallAction(
					"Tendering",
					"SalesContractEdit",
					"OnEnvelopeChange",
					Model.SalesContractParentModelKey.Value,
					arguments);
			}
			return new EmptyResult();
		}
		#endregion
		#region CallProcurementContractParentAction_method
		/// <summary>
		/// Targets ProcurementContractEdit and sends the call to whatever key
		/// SalesContractParentModelKey holds, with no emptiness test before CallAction.
		/// </summary>
		private ActionResult CallProcurementContractParentAction()
		{
			Dictionary<string, object> arguments = new Dictionary<string, object>();
			arguments.Add("ReplyEnvelopeModelKey", this.Model.ModelKey.Value);
			arguments.Add("MainDocumentType", this.Model.MainDocumentType.Value);
			return CallAction(
				"Tendering",
				"ProcurementContractEdit",
				"OnEnvelopeChange",
				Model.SalesContractParentModelKey.Value,
				arguments);
		}
		#endregion
		#region CallUpdateEnvelopeParentAction_method
		/// <summary>
		/// The target controller is chosen by the parent model's runtime type. A
		/// ProcedureReplyEditModel goes to ProcedureReplyEdit, a NegotiationReplyEditModel to
		/// NegotiationReplyEdit, and any other type or a missing parent gives an EmptyResult.
		/// envelopeDocId is passed even when null.
		/// </summary>
		private ActionResult CallUpdateEnvelopeParentAction(long? envelopeDocId)
		{
			Dictionary<string, object> arguments = new Dictionary<string, object>();
			arguments.Add("EnvelopeDocId", envelopeDocId);
			arguments.Add("ReplyEnvelopeModelKey", this.Model.ModelKey.Value);
			if (!String.IsNullOrEmpty(Model.ParentModelKey.Value) && Model.ParentModel != null && Model.ParentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel)
			{
				return CallAction(
					"Tendering",
					"ProcedureReplyEdit",
					"UpdateEnvelopeDoc",
					Model.ParentModelKey.Value,
					arguments);
			}
			else if (!String.IsNullOrEmpty(Model.ParentModelKey.Value) && Model.ParentModel != null && Model.ParentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel)
			{
				return CallAction(
					"Tendering",
					"NegotiationReplyEdit",
					"UpdateEnvelopeDoc",
					Model.ParentModelKey.Value,
					arguments);
			}
			return new EmptyResult();
		}
		#endregion
		#region TranslateInternal_method
		/// <summary>
		/// Expects a StringValueNode holding "code#default". For example, "LBL1#Save" gives
		/// ScreenCode "LBL1" and the default text "Save".
		/// </summary>
		private IValueWrapper<string> TranslateInternal(object arg0)
		{
			IValueWrapper<string> result = null;
			if (arg0 != null && arg0 is Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode) {
				var val = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode)arg0);
				if (val.HasValue) {
					string cur = val.Value;
					// RemoveEmptyEntries means "#Save" splits into one part and "A#B#C" into
					// three. Both fail the two-part test and fall through to the empty result.
					string[] splittedString = cur.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
					if (splittedString.Length == 2) {
						string code = splittedString[0];
						string standardString = splittedString[1];
						result = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
							ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.r5FenlalioMarketPlace,
							ScreenCode = code,
							DefaultValue = new StringValueWrapper(standardString)
						};
					}
				}
			}
			// Null input, a non-string node, a node without a value or a malformed string all
			// yield an empty StringValueWrapper rather than null.
			return result ?? new StringValueWrapper(String.Empty);
		}
		/// <summary>
		/// Routes every translation in this controller through the "code#default" parsing above.
		/// </summary>
		protected override IValueWrapper<string> Translate(object arg0)
		{
			return TranslateInternal(arg0);
		}
		#endregion
		#region CheckAvailability_method
		/// <summary>
		/// Wraps a single id in a one-element list so that it shares the list overload's message
		/// handling.
		/// </summary>
		private bool CheckAvailability(long docId)
		{
			var docIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			docIdsList.Add(docId);
			return CheckAvailability(docIdsList);
		}
		#endregion
		#region CheckAllAvailability_method
		/// <summary>
		/// Collects the original document ids, not the envelope documents' own Ids. Documents whose
		/// original-id node has no value contribute nothing, and an envelope with none of them
		/// passes an empty list.
		/// </summary>
		private bool CheckAllAvailability()
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> docIdsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
			foreach( var docCollection in Model.CurrentEnvelope.Value.Items.Value )
			{
				if( docCollection.Value.Documents.HasValue)
					foreach( var doc in docCollection.Value.Documents.Value)
					{
						if( doc.Value.OriginalDocumentId.HasValue )
							docIdsList.Add( doc.Value.OriginalDocumentId.Value.Value);
					}
			}
			return CheckAvailability(docIdsList);
		}
		#endregion
		#region CheckAvailability_method
		/// <summary>
		/// Returns true only when DocHelper reports every listed document as available. Otherwise
		/// the message type and text it produced are posted to the panel and the result is false.
		/// </summary>
		private bool CheckAvailability(Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> list)
		{
			bool retVal = false;
			Fenlalio.CommonLibrary.Messages.MessageType msgType;
			string msg;
			if (Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.DocumentsAvailableWithMessage(list,out msgType, out msg, false, false))
			{
				retVal = true;
			}
			else
			{
				base.AddMessageToPanel(msgType, msg);
			}
			return retVal;
		}
		#endregion
	}
}
