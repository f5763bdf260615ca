/*
 * Toggles whether the current reply covers a chosen lot, saves that flag through the tendering
 * service, and then brings the reply's envelope documents and questionnaire filter into line with
 * it. ReplyToLotInternal flips the lot's flag, sends it, and rebuilds the lot from the saved
 * result before branching. A replied lot gets its evidence files added and its questionnaire lot
 * filter removed. An unreplied lot has the documents tied to its code hidden by
 * RemoveEvidencesFilesByLot, gets the filter added, and has each keyed envelope model drop its
 * matching non-questionnaire documents. Finally the envelopes table is rebuilt and rendered.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  using System;
  using System.Linq;
  using System.Web.Mvc;
  using System.Collections.Generic;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using AlneDex.Mvc.Marketplace.Tendering.Models;

  public partial class ProcedureReplyEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureReplyEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController
  {

    /// <summary>
    /// With no lot identifier set, nothing changes and only an empty result comes back. Otherwise
    /// the visible output is the envelopes table rendered through the writer, not the returned
    /// result.
    /// </summary>
    protected override ActionResult ReplyToLotInternal()
    {
      if (!string.IsNullOrEmpty(ReplyToLotLotIdentifier))
      {
        // First throws if no current lot carries this identifier, so the identifier must name a
        // lot already loaded in the model.
        LotModel lot = this.Model.CurrentLots.Value.ChildNodes.First(o => o.Value.Identifier.Value == this.ReplyToLotLotIdentifier).Value;
        // A missing or null flag counts as not replied, so the first toggle sets it to true. For
        // example, null becomes true, true becomes false, and false becomes true.
        if (lot.LotReplied.HasValue && lot.LotReplied.Value.HasValue)
        {
          lot.LotReplied.Value = !lot.LotReplied.Value.Value;
        }
        else
        {
          lot.LotReplied.Value = true;
        }

        AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotRepliedRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotRepliedRequestMessage(this.CurrentUserContext);
        requestMessage.Lot = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.TransformToSimpleViewReply(lot);

        AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateLotRepliedResponseMessage updateLotReplyer = null;

        using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
          updateLotReplyer = client.UpdateLotReplied(requestMessage);

        lot = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(lot, updateLotReplyer.SavedLot);

        DataSheetManager.DataSheet.Controllers.DataSheetManagerController questionnaireController = GetQuestionnaireController();

        if (lot.LotReplied.Value.Value)
        {
          this.AddEvidencesFilesByLot(ReplyToLotLotIdentifier);
          questionnaireController.RemoveLotFilter(this.ReplyToLotLotIdentifier);
        }
        else
        {
          this.RemoveEvidencesFilesByLot(ReplyToLotLotIdentifier);
          questionnaireController.AddLotFilter(this.ReplyToLotLotIdentifier);

          // Selected documents are pushed to envelope models only when at least one envelope model
          // key exists.
          if (this.Model.ReplyEnvelopeModelKey.HasValue && this.Model.ReplyEnvelopeModelKey.Value.ChildNodesCount > 0)
          {
            foreach (StringValueNode stringValueNode in (IEnumerable<StringValueNode>)this.Model.ReplyEnvelopeModelKey.Value.ChildNodes)
            {
              // The id list restarts for each key. The query and scan below do not depend on the
              // key, so every key collects the same ids.
              Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> customListDataContract = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
              foreach (ReplyEnvelopeModelValueNode replyEnvelopeModel in (IEnumerable<ReplyEnvelopeModelValueNode>)this.Model.CurrentReply.Value.ReplyEnvelopes.Value)
              {
                foreach (ReplyEnvelopeItemModelValueNode item in (IEnumerable<ReplyEnvelopeItemModelValueNode>)replyEnvelopeModel.Value.Items.Value)
                {
                  if (item.Value.Documents.HasValue)
                  {
                    // One service call is made per item that has documents, each with the same
                    // reply identifier and lot code.
                    AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeResponseMessage response = (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeResponseMessage)null;
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                      AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeRequestMessage docIdRequestMessage = new AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeRequestMessage(this.CurrentUserContext);
                      docIdRequestMessage.ReplyUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier.Value;
                      docIdRequestMessage.LotCode = this.ReplyToLotLotIdentifier;
                      response = client.ReplyEnvelopeItemDocIdByLotCode(docIdRequestMessage);
                    }

                    if (response.QueryResult != null && response.QueryResult.Count > 0)
                    {
                      foreach (ReplyEnvelopeItemDocModelValueNode documentModelValueNode in (IEnumerable<ReplyEnvelopeItemDocModelValueNode>)item.Value.Documents.Value)
                      {
                        foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract docIdItem in (IEnumerable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract>)response.QueryResult.Items)
                        {
                          // Reading Id.Value.Value assumes every document node has an id.
                          if (docIdItem.ReplyEnvelopeItemDocId == documentModelValueNode.Value.Id.Value.Value)
                          {
                            bool? nullable = documentModelValueNode.Value.IsQuestionnaire.Value;
                            // Questionnaire documents and questionnaire PDFs are left out. A null
                            // flag reads as false, so a document with unset flags is still
                            // included.
                            if (!nullable.GetValueOrDefault())
                            {
                              nullable = documentModelValueNode.Value.IsQuestionnairePDF.Value;
                              if (!nullable.GetValueOrDefault())
                              {
                                customListDataContract.Add(documentModelValueNode.Value.Id.Value.Value);
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }

              // The envelope model is updated and the action called only when at least one
              // document id matched.
              if (customListDataContract.Count > 0)
              {
                AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel model = this.GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>(stringValueNode.Value);
                // The list is created when absent and cleared when present, so afterwards it holds
                // exactly the ids collected for this key.
                if (!model.SelectedDocumentsList.HasValue)
                  model.SelectedDocumentsList.Value = new NodeBase<Int64ValueNode>();
                else
                  model.SelectedDocumentsList.ClearChildNodes();
                foreach (long num in customListDataContract.Items)
                  model.SelectedDocumentsList.Value.AddChildNode(new Int64ValueNode(num));
                string controllerName = "Tendering";
                // The action name is the last dot-separated segment of the model's controller name
                // with "Controller" removed. For example, "A.B.EnvelopeController" gives
                // "Envelope".
                string actionName = ((IEnumerable<string>)model.CurrentControllerName.Split('.')).Last<string>().Replace("Controller", "");
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary.Add("ReplyEnvelopeModelKey",  (object)this.Model.ReplyEnvelopeModelKey.Value);
                // RemoveSelectedDocuments runs against the envelope model named by this key and
                // reads the SelectedDocumentsList filled just above.
                this.CallAction(controllerName, actionName, "RemoveSelectedDocuments", stringValueNode.Value, (IDictionary<string, object>)dictionary);
              }
            }
          }
        }


        // The table is rebuilt after either branch, so it shows both the new flag and any
        // visibility changes.
        this.InitializeTblEnvelopesMainElement();
        using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
          this._tblTblEnvelopesMain.Render(writer);
      }

      return (ActionResult)new EmptyResult();
    }

    /// <summary>
    /// Hides the envelope documents whose ids the service links to the given lot code within the
    /// current reply. The parameter shadows the controller property of the same name.
    /// </summary>
    private void RemoveEvidencesFilesByLot(string ReplyToLotLotIdentifier)
    {
      foreach (ReplyEnvelopeModelValueNode replyEnvelopeModel in (IEnumerable<ReplyEnvelopeModelValueNode>)this.Model.CurrentReply.Value.ReplyEnvelopes.Value)
      {
        foreach (ReplyEnvelopeItemModelValueNode item in (IEnumerable<ReplyEnvelopeItemModelValueNode>)replyEnvelopeModel.Value.Items.Value)
        {
          if (item.Value.Documents.HasValue)
          {
            AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeResponseMessage response = (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeResponseMessage)null;
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
              AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeRequestMessage requestMessage = new AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeRequestMessage(this.CurrentUserContext);
              requestMessage.ReplyUniqueIdentifier = this.Model.CurrentReply.Value.UniqueIdentifier.Value;
              requestMessage.LotCode = ReplyToLotLotIdentifier;
              response = client.ReplyEnvelopeItemDocIdByLotCode(requestMessage);
            }
            // A null or empty result leaves this item's documents unchanged, though the item can
            // still be hidden below.
            if (response.QueryResult != null && response.QueryResult.Count > 0)
            {
              foreach (ReplyEnvelopeItemDocModelValueNode documentModelValueNode in (IEnumerable<ReplyEnvelopeItemDocModelValueNode>)item.Value.Documents.Value)
              {
                foreach (AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract docIdItem in (IEnumerable<AlneDex.Services.Marketplace.Contracts.Tendering.ReplyEnvelopeItemDocIdByLotCodeQueryResultSetDataContract>)response.QueryResult.Items)
                {
                  if (docIdItem.ReplyEnvelopeItemDocId == documentModelValueNode.Value.Id.Value.Value)
                  {
                    // Both the in-memory visibility and the stored HideOnScreen flag are set, so
                    // the document stays hidden when the model is reused.
                    documentModelValueNode.Value.IsVisible = false;
                    documentModelValueNode.Value.HideOnScreen.Value = true;
                  }
                }
              }
            }
            // An item is hidden once none of its documents is visible, counting documents hidden
            // earlier as well. Nothing here makes an item visible again.
            if (!item.Value.Documents.Value.Exists((Predicate<ReplyEnvelopeItemDocModelValueNode>)(idocs => idocs.Value.IsVisible)))
              item.IsVisible = false;
          }
        }
      }
    }
  }
}
