/*
 * Serves the attachment actions of an award objection reply support screen: attaching company
 * documents, refreshing, removing a file or the selected attachments, reacting to attachment
 * changes and signatures, downloading, and sorting the attachments grid. Most actions follow one
 * pipeline: store the bound arguments in fields, run an overridable argument hook and update the
 * context URL when model storage is enabled, close the modal if there is no model, then check
 * credits, run the before-action meta action, the overridable Internal method and the after-action
 * meta action, and record credit on success. A failed check adds a message and re-renders the view
 * only for non-Ajax requests. The class also answers a fixed set of model attribute paths with
 * tree nodes.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Buttons;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.DataSheetManager.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using gen = AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class AwardObjectionReplySupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
  {
    #region Action Methods

    /// <summary>
    /// Entry point for attaching company documents. The popup key is kept in a field rather than
    /// passed on, so the parameterless hook and Internal overrides can read it.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult AttachAttachmentsCompanyDocs(string popupModelKey)
    {
      // Stored before the storage check, so the value exists even when model storage is disabled
      // and the hook does not run.
      _attachAttachmentsCompanyDocsPopupModelKey = popupModelKey;
      if (ModelStorageEnabled)
      {
        ProcessAttachAttachmentsCompanyDocsBoundArguments();
        UpdateCurrentContextUrl();
      }

      // Runs after the argument hook, so the hook executes even when the request then ends by
      // closing the modal.
      if (Model == null)
        return CloseModal();

      // Default result for paths that render nothing. An Ajax request that fails the credit or
      // meta-action check gets an empty response plus the queued message.
      var viewResult = (ActionResult)new EmptyResult();
      // The credit key is "AwardObjectionReplySupport.AttachAttachmentsCompanyDocs" with no screen
      // code. The recorded key below is prefixed with ScreenCode, so the check and the recording
      // use different strings.
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.AttachAttachmentsCompanyDocs"))
      {
        // A false result skips the Internal method and the after-action meta action entirely.
        if (ExecuteBeforeActionMetaAction("AttachAttachmentsCompanyDocs"))
        {
          viewResult = AttachAttachmentsCompanyDocsInternal();
          // The after-action meta action runs whatever the Internal method returned. Credit is
          // then recorded only when IsActionSuccesful reports success.
          ExecuteAfterActionMetaAction("AttachAttachmentsCompanyDocs");

          if (IsActionSuccesful())
          {
            #region Credit Management

            // Records the view action under
            // "{ScreenCode}.AwardObjectionReplySupport.AttachAttachmentsCompanyDocs" for this
            // controller in the "BusinessLine" area.
            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.AttachAttachmentsCompanyDocs", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("AttachAttachmentsCompanyDocs");
          // Full page requests rebuild the elements so the view can show the message. Ajax
          // requests keep the EmptyResult.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        // Reached when the credit check fails. Neither meta action runs and no credit is recorded.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// Default body shared by most actions here: rebuild elements and view actions, then render
    /// ViewName with the current model. Overrides replace this to do the real work of the action.
    /// </summary>
    protected virtual ActionResult AttachAttachmentsCompanyDocsInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Empty extension point, called only when model storage is enabled. Overrides read the stored
    /// popup key field.
    /// </summary>
    protected virtual void ProcessAttachAttachmentsCompanyDocsBoundArguments()
    {
    }

    /// <summary>
    /// Takes no arguments, so there is no field to store and no storage step. The pipeline starts
    /// directly at the model null check.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RefreshAttachments()
    {
      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.RefreshAttachments"))
      {
        if (ExecuteBeforeActionMetaAction("RefreshAttachments"))
        {
          viewResult = RefreshAttachmentsInternal();
          ExecuteAfterActionMetaAction("RefreshAttachments");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.RefreshAttachments", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RefreshAttachments");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// As shown, it re-renders the view from the current model without changing it.
    /// </summary>
    protected virtual ActionResult RefreshAttachmentsInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// The document id is nullable. A missing query value arrives as null and is stored as such for
    /// the hook and Internal override to handle.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult RemoveFile(Int64? documentId)
    {
      // Kept in a field because ProcessRemoveFileBoundArguments and RemoveFileInternal take no
      // parameters.
      _removeFileDocumentId = documentId;
      if (ModelStorageEnabled)
      {
        ProcessRemoveFileBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.RemoveFile"))
      {
        if (ExecuteBeforeActionMetaAction("RemoveFile"))
        {
          viewResult = RemoveFileInternal();
          ExecuteAfterActionMetaAction("RemoveFile");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.RemoveFile", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RemoveFile");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// As shown, the default does not read the stored document id and only renders the view.
    /// </summary>
    protected virtual ActionResult RemoveFileInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    protected virtual void ProcessRemoveFileBoundArguments()
    {
    }

    /// <summary>
    /// Accepts POST only, because the grid selection is sent as form data.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveAttachments(string grdAttachmentsGridSelection)
    {
      if (ModelStorageEnabled)
      {
        // Unlike the other hooks, this one receives its argument directly and writes into Model.
        // It runs only when model storage is enabled; otherwise the selection is never applied.
        ProcessRemoveAttachmentsSelectionArguments(grdAttachmentsGridSelection);
        UpdateCurrentContextUrl();
      }

      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.RemoveAttachments"))
      {
        if (ExecuteBeforeActionMetaAction("RemoveAttachments"))
        {
          viewResult = RemoveAttachmentsInternal();
          ExecuteAfterActionMetaAction("RemoveAttachments");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.RemoveAttachments", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RemoveAttachments");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// As shown, the default renders the view without touching
    /// CurrentObjectionDecisionDocumentsSelectedIds.
    /// </summary>
    protected virtual ActionResult RemoveAttachmentsInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    protected virtual void ProcessRemoveAttachmentsSelectionArguments(string grdAttachmentsGridSelection)
    {
      // ParseGridSelection turns the posted selection string into a list, and
      // SetValueFromSelectionList loads it as the selected document ids. Later removal logic in an
      // override can then act on those ids.
      Model.CurrentObjectionDecisionDocumentsSelectedIds.SetValueFromSelectionList(ParseGridSelection(grdAttachmentsGridSelection));
    }

    /// <summary>
    /// Both the popup key and the calling document id are stored before the storage check, so the
    /// hook and Internal override can use either one.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnAttachmentChanged(string popupModelKey, Int64? callerDocumentId)
    {
      _onAttachmentChangedPopupModelKey = popupModelKey;
      _onAttachmentChangedCallerDocumentId = callerDocumentId;
      if (ModelStorageEnabled)
      {
        ProcessOnAttachmentChangedBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.OnAttachmentChanged"))
      {
        if (ExecuteBeforeActionMetaAction("OnAttachmentChanged"))
        {
          viewResult = OnAttachmentChangedInternal();
          ExecuteAfterActionMetaAction("OnAttachmentChanged");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.OnAttachmentChanged", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnAttachmentChanged");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// As shown, it only rebuilds and re-renders. Handling of the changed attachment belongs in an
    /// override.
    /// </summary>
    protected virtual ActionResult OnAttachmentChangedInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    protected virtual void ProcessOnAttachmentChangedBoundArguments()
    {
    }

    /// <summary>
    /// Same pipeline as the other actions, with only the popup key bound.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnDocumentsSigned(string popupModelKey)
    {
      _onDocumentsSignedPopupModelKey = popupModelKey;
      if (ModelStorageEnabled)
      {
        ProcessOnDocumentsSignedBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.OnDocumentsSigned"))
      {
        if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
        {
          viewResult = OnDocumentsSignedInternal();
          ExecuteAfterActionMetaAction("OnDocumentsSigned");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.OnDocumentsSigned", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    protected virtual ActionResult OnDocumentsSignedInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    protected virtual void ProcessOnDocumentsSignedBoundArguments()
    {
    }

    /// <summary>
    /// Stores the document id for the hook and Internal override, then follows the same pipeline.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult DownloadFile(Int64? documentId)
    {
      _downloadFileDocumentId = documentId;
      if (ModelStorageEnabled)
      {
        ProcessDownloadFileBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (Model == null)
        return CloseModal();

      var viewResult = (ActionResult)new EmptyResult();
      if (HasCreditsToPerformAction($"AwardObjectionReplySupport.DownloadFile"))
      {
        if (ExecuteBeforeActionMetaAction("DownloadFile"))
        {
          viewResult = DownloadFileInternal();
          ExecuteAfterActionMetaAction("DownloadFile");

          if (IsActionSuccesful())
          {
            #region Credit Management

            CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.AwardObjectionReplySupport.DownloadFile", CONTROLLER_NAME, "BusinessLine");

            #endregion
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("DownloadFile");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();

            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();

          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    /// <summary>
    /// As shown, the default returns the screen view rather than file content.
    /// </summary>
    protected virtual ActionResult DownloadFileInternal()
    {
      InitializeElements();

      InitializeViewActions();

      return View(ViewName, Model);
    }

    protected virtual void ProcessDownloadFileBoundArguments()
    {
    }

    /// <summary>
    /// Skips the whole pipeline: no storage hook, model null check, credit check, meta actions or
    /// credit recording. It delegates straight to the Internal method.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult AttachmentsGridOrderBy(string columnId, string sort, string grdAttachmentsGridSelection)
    {
      return AttachmentsGridOrderByInternal(columnId, sort, grdAttachmentsGridSelection);
    }

    /// <summary>
    /// As shown, the default ignores the column, sort direction and selection and returns an empty
    /// response.
    /// </summary>
    protected virtual ActionResult AttachmentsGridOrderByInternal(string columnId, string sort, string grdAttachmentsGridSelection)
    {
      return new EmptyResult();
    }

    #endregion

    #region Public Members

    /// <summary>
    /// Always true for this controller.
    /// </summary>
    public override bool IsSupportController
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Maps a known attribute path string to the matching part of the model. An unknown path, or a
    /// path whose parent value is absent, returns null. The searchInsideIncludes flag does not
    /// affect the lookup.
    /// </summary>
    public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
    {
      object node = null;
      switch (modelAttributePath)
      {
        case "Model_CurrentObjectionDecision_State":
          // CurrentObjectionDecision is nullable. Without a value, node stays null and the method
          // returns null instead of throwing.
          if(Model.CurrentObjectionDecision.HasValue) 
            node = Model.CurrentObjectionDecision.Value.State;
        break;
        case "Model_CurrentObjectionDecision_Target":
          if(Model.CurrentObjectionDecision.HasValue) 
            node = Model.CurrentObjectionDecision.Value.Target;
        break;
        case "Model_CurrentObjectionDecision_Reasons":
          if(Model.CurrentObjectionDecision.HasValue) 
            node = Model.CurrentObjectionDecision.Value.Reasons;
        break;
        // Read without a null check, unlike the three decision paths above.
        case "Model_CurrentObjectionDecisionDocuments":
          node = Model.CurrentObjectionDecisionDocuments;
        break;
      }
      // The cast returns null when the selected value is not an INode, so callers get null for a
      // non-node value and for a missing one alike.
      return node as INode;
    }

    #endregion
  }
}
