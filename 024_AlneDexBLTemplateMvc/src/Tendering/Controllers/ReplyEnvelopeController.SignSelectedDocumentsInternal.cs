/*
 * Collects the ids of documents chosen for signing from the reply envelope model and opens the
 * document uploader's multi-signature popup for them. Both sign actions build the same pair of
 * values, a list of long ids and a semicolon-joined string of the same ids, and pass them to
 * RedirectToDocumentUploader. That method builds a popup trigger whose arguments come from the
 * model and writes its rendered output as an inline script. The actions themselves return an
 * EmptyResult, so the response content is whatever that writer emits.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BusinessItemLibrary.MVC.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
  {
    /// <summary>
    /// Registers the document ids with the document uploader for them to be signed instead of redirecting directly to it.
    /// </summary>
    protected override ActionResult SignSelectedDocumentsInternal()
    {
      // The list feeds the availability check, while the string builder holds the same ids in the
      // text form the popup argument needs.
      var list = new CustomListDataContract<long>();
      StringBuilder sb = new StringBuilder();

      bool firstRun = true;
      // Nothing is collected unless at least one document node is selected; otherwise an error
      // message is added to the panel and no popup is opened.
      if (Model.SelectedDocumentsList.HasValue && Model.SelectedDocumentsList.Value.ChildNodesCount > 0)
      {
        // Every document of every envelope item is compared with the selection, so one signing
        // batch can span several items.
        foreach (var item in Model.CurrentEnvelope.Value.Items.Value)
        {
          if (item.Value.Documents.HasValue)
          {
            foreach (var docNode in item.Value.Documents.Value)
            {
              if (Model.SelectedDocumentsList.Value.FirstOrDefault(obj => obj.Value.Value == docNode.Value.Id.Value) != null && docNode.Value.Id.HasValue)
              {
                // The first matched document is written without a separator and later ones with a
                // leading semicolon, so matched originals 5 and 9 yield "5;9".
                if (firstRun)
                {
                  firstRun = false;

                              // The id sent for signing is the original document id, not the
                              // node's own Id used for matching, and documents with no original id
                              // are skipped.
                              if (docNode.Value.OriginalDocumentId.Value.HasValue)
                  {
                    sb.Append(docNode.Value.OriginalDocumentId.Value.Value.ToString());
                    list.Add(docNode.Value.OriginalDocumentId.Value.Value);
                  }
                }
                else
                {
                              if (docNode.Value.OriginalDocumentId.Value.HasValue)
                  {
                                sb.Append(String.Format(";{0}", docNode.Value.OriginalDocumentId.Value.Value.ToString()));
                    list.Add(docNode.Value.OriginalDocumentId.Value.Value);
                  }
                }
              }
            }
          }
        }
      // The uploader is invoked only from inside the selection branch, so an empty selection never
      // reaches it.
      RedirectToDocumentUploader(list, sb.ToString());
     }
     else
      {
        AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
      }
     

      // The popup script is already written by RedirectToDocumentUploader, so the action adds no
      // further content.
      return new EmptyResult();
    }

    /// <summary>
    /// Registers the document ids with the document uploader for them to be signed instead of redirecting directly to it.
    /// </summary>
    protected override ActionResult SignDocumentsInternal()
    {
      var list = new CustomListDataContract<long>();
      StringBuilder sb = new StringBuilder();

      bool firstRun = true;

      // With no questionnaire division identifier the action signs just the single document given
      // by SignDocumentsDocumentId.
      if (string.IsNullOrEmpty(SignDocumentsQuestionnaireDivisionIdentifier))
      {
        sb.Append(SignDocumentsDocumentId.Value.ToString());
        list.Add(SignDocumentsDocumentId.Value);
      }
      else if (Model.ReplyBaseState != null && Model.ReplyBaseState.HasValue && Model.ReplyBaseState.Value.HasValue && Model.ReplyBaseState.Value.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Invalidated)
      {
        // When the reply is in the Invalidated state the single given document is signed, even if
        // a division identifier is present.
        sb.Append(SignDocumentsDocumentId.Value.ToString());
        list.Add(SignDocumentsDocumentId.Value);
      }
      else
      {
        // Finds the first envelope item that holds any document with the requested division
        // identifier.
        var targetRei = Model.CurrentEnvelope.Value.Items.Value.FirstOrDefault(rei => rei.Value.Documents.HasValue && rei.Value.Documents.Value.Exists(reid =>
          reid.Value.QuestionnaireDivisionIdentifier.Value.Equals(SignDocumentsQuestionnaireDivisionIdentifier)));

        // If no item matches, the list and string stay empty and are still passed on to the
        // uploader.
        if (targetRei != null)
        {
          // Every document of the matched item is added, not only the one carrying the matching
          // identifier.
          foreach (var item in targetRei.Value.Documents.Value)
          {
            if (firstRun)
            {
              firstRun = false;

              if (item.Value.OriginalDocumentId.Value.HasValue)
              {
                sb.Append(item.Value.OriginalDocumentId.Value.Value.ToString());
                list.Add(item.Value.OriginalDocumentId.Value.Value);
              }
            }
            else
            {
              if (item.Value.OriginalDocumentId.Value.HasValue)
              {
                sb.Append(String.Format(";{0}", item.Value.OriginalDocumentId.Value.Value.ToString()));
                list.Add(item.Value.OriginalDocumentId.Value.Value);
              }
            }
          }
        }
      }

      // Both branches share this call, so the single-document and division cases reach the same
      // popup.
      RedirectToDocumentUploader(list, sb.ToString());

      return new EmptyResult();
    }

    private void RedirectToDocumentUploader(CustomListDataContract<long> list, string documentIds)
    {
      // The popup is opened only when CheckAvailability returns true for the collected ids;
      // otherwise nothing is written.
      if (CheckAvailability(list))
      {
        // The button exists only as the element the trigger renders against, tied to this
        // controller.
        var widgetElement = new MVCViewButton(null)
        {
          Controller = this
        };

        // Opens the Documents area's DocumentUploader MultiSignatureInclude2 action in a 750 by
        // 550 resizable, scrollable popup; when signing completes, the callback URL built from
        // ModelKey points back to ReplyEnvelope's OnDocumentsSigned action in the Tendering area.
        var widgetTrigger = new MVCViewElementOpenPopupViewTrigger()
        {
          AreaName = "Documents",
          ControllerName = "DocumentUploader",
          ActionName = "MultiSignatureInclude2",
          PopupWidth = 750,
          PopupHeight = 550,
          ShowScrollBars = true,
          PopupResizable = true,
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
            new MVCViewArgument()
            {
              // Receives the semicolon-separated id string, while the list is used only for the
              // availability check.
              Name = "documentIds",
              Value = new StringValueWrapper(documentIds.ToString())
            },
            new MVCViewArgument
            {
              Name = "HideXML",
              Value = new StringValueWrapper("true")
            },
            new MVCViewArgument()
            {
              Name = "SaveToCompanyDocs",
              Value = Model.SaveToCompanyDocs
            },
            new MVCViewArgument()
            {
              Name = "customOwnerCodes",
              Value = Model.CustomOwnerCodes
            },
            new MVCViewArgument()
            {
              Name = "customOwnerTypes",
              Value = Model.CustomOwnerTypes
            },
            new MVCViewArgument()
            {
              Name = "signatureType",
              Value = Model.SignatureType
            },
            new MVCViewArgument()
            {
              Name = "storageType",
              Value = new StringValueWrapper("File")
            },
            new MVCViewArgument()
            {
              Name = "parentUniqueIdentifier",
              Value = new StringValueWrapper(Model.ProcedureDocumentUniqueIdentifier.Value)
            },
            new MVCViewArgument()
            {
              Name = "checkTimestampBalance",
              Value = new BooleanValueWrapper(Model.CheckTimestampBalance.Value.Value)
            },
            new MVCViewArgument()
            {
              Name = "market",
              Value = new StringValueWrapper(Model.Market.Value)
            } }),
          CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "ReplyEnvelope", "OnDocumentsSigned", false)
        };
      
        // The trigger's rendered output is wrapped in a script element so the browser runs it and
        // opens the popup.
        using (var writer = CreateHtmlTextWriter())
        {
          writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
          widgetTrigger.Render(widgetElement, writer, null);
          writer.Write("</script>");
        }
      }
    }
  }
}
