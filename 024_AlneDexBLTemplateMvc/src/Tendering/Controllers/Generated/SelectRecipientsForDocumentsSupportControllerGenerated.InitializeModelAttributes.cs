/*
 * Sets up the model of a modal screen for choosing recipients for documents and serves its GET and
 * POST actions. InitializeModelAttributes gives each tree or object attribute of the shared Model
 * a fresh value. Index, Cancel, SearchCompanies, Add and SendDocuments all pass through the same
 * gate. A null Model closes the modal. Otherwise a credit check and a before meta action must
 * pass, then the overridable Internal method runs, then the after meta action, and credits are
 * charged only if the action succeeded. SearchCompanies and Add first copy their request arguments
 * into the Model when model storage is enabled, while the paging and ordering handlers skip the
 * gate.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Common.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class SelectRecipientsForDocumentsSupportControllerGenerated: BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
  {
    /// <summary>
    /// Assigns a new empty root node or model object to each attribute. InitializeChildNodes is
    /// called on SelectedDocsIds, CompaniesMessageRecipients, CompaniesExternalProposal, InboxItems
    /// and AdditionalLocationsList. It is not called on RequestList, ErrorsAndOmissions,
    /// Clarifications or SuppliersInterestedInReplyingList.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      Model.SelectedDocsIds.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
      Model.SelectedDocsIds.Value.InitializeChildNodes();
      Model.RequestList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode>();
      Model.CompaniesMessageRecipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>();
      Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
      // ProcessSearchCompaniesBoundArguments writes into the sub-properties of this object, so the
      // object must be non-null before that method runs.
      Model.CompaniesMessageRecipientsSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
      Model.CompanySearchCategory.Value = new CategoryRefDataModel();
      Model.CompaniesExternalProposal.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode>();
      Model.CompaniesExternalProposal.Value.InitializeChildNodes();
      Model.InboxItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseModelValueNode>();
      Model.InboxItems.Value.InitializeChildNodes();
      Model.ErrorsAndOmissions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
      Model.Clarifications.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
      Model.CurrentDetails.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.WallDetailsModel();
      Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
      Model.AdditionalLocationsList.Value.InitializeChildNodes();
      Model.SuppliersInterestedInReplyingList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
    }

    /// <summary>
    /// Has an empty body, so posted form data has no effect on the Model unless a subclass
    /// overrides this.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    {
    }

    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void MainFormExtensibleAttributesUpdate()
    {
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index()
    {
      // With no Model there is nothing to render, so the modal is closed before any credit check
      // or meta action.
      if (Model == null)
      {
        return CloseModal();
      }
      // Default result, returned as is when a check fails on an AJAX request.
      ActionResult actionResult = (new EmptyResult());
      // The credit check uses the action key without a screen prefix. The charge on success
      // prefixes ScreenCode, so for a ScreenCode of "S1" the key charged is
      // "S1.SelectRecipientsForDocumentsSupport.Index".
      if (HasCreditsToPerformAction("SelectRecipientsForDocumentsSupport.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          actionResult = (IndexInternal());
          // Runs whenever the before meta action passed, whether or not the action succeeded. The
          // credit charge below depends on IsActionSuccesful.
          ExecuteAfterActionMetaAction("Index");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientsForDocumentsSupport.Index", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Index");
          if (!Request.IsAjaxRequest())
          {
            // The failure path calls InitializeElements but not InitializeViewActions, unlike
            // IndexInternal.
            InitializeElements();
            actionResult = (View(ViewName,  Model));
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = (View(ViewName,  Model));
        }
      }
      return actionResult;
    }

    /// <summary>
    /// Override point for the actual Index work. By default it prepares elements and view actions
    /// and returns the screen's view with the Model.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Cancel()
    {
      if (Model == null)
      {
        return CloseModal();
      }
      ActionResult actionResult = (new EmptyResult());
      if (HasCreditsToPerformAction("SelectRecipientsForDocumentsSupport.Cancel"))
      {
        if (ExecuteBeforeActionMetaAction("Cancel"))
        {
          actionResult = (CancelInternal());
          ExecuteAfterActionMetaAction("Cancel");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientsForDocumentsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Cancel");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = (View(ViewName,  Model));
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = (View(ViewName,  Model));
        }
      }
      return actionResult;
    }

    /// <summary>
    /// Override point. By default it closes the modal without touching the Model.
    /// </summary>
    protected virtual ActionResult CancelInternal()
    {
      return CloseModal();
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult SearchCompanies(string allWords2Search, string companyName, string vAT, string dUNS, string countryCode)
    {
      _searchCompaniesAllWords2Search = allWords2Search;
      _searchCompaniesCompanyName = companyName;
      _searchCompaniesVAT = vAT;
      _searchCompaniesDUNS = dUNS;
      _searchCompaniesCountryCode = countryCode;
      // Binding and the context URL update happen before the null check and the credit gate.
      // Criteria are therefore stored even if the gate then rejects the search.
      if (ModelStorageEnabled)
      {
        ProcessSearchCompaniesBoundArguments();
        UpdateCurrentContextUrl();
      }
      if (Model == null)
      {
        return CloseModal();
      }
      ActionResult actionResult = (new EmptyResult());
      if (HasCreditsToPerformAction("SelectRecipientsForDocumentsSupport.SearchCompanies"))
      {
        if (ExecuteBeforeActionMetaAction("SearchCompanies"))
        {
          actionResult = (SearchCompaniesInternal());
          ExecuteAfterActionMetaAction("SearchCompanies");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientsForDocumentsSupport.SearchCompanies", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SearchCompanies");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = (View(ViewName,  Model));
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = (View(ViewName,  Model));
        }
      }
      return actionResult;
    }

    /// <summary>
    /// Default search only re-renders the view with the bound criteria. Running a query is left to
    /// overrides or meta actions.
    /// </summary>
    protected virtual ActionResult SearchCompaniesInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }

    /// <summary>
    /// Copies each stored argument one to one into the matching criteria property. A missing query
    /// argument arrives as null and overwrites the previous criterion with null.
    /// </summary>
    protected virtual void ProcessSearchCompaniesBoundArguments()
    {
      Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.Value = _searchCompaniesAllWords2Search;
      Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value = _searchCompaniesCompanyName;
      Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value = _searchCompaniesVAT;
      Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.Value = _searchCompaniesDUNS;
      Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value = _searchCompaniesCountryCode;
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult Add(string grdCompaniesMatchingResultsSelection)
    {
      if (ModelStorageEnabled)
      {
        // The selection is stored before the gate runs, so it persists even when the credit check
        // or the before meta action fails.
        ProcessAddSelectionArguments(grdCompaniesMatchingResultsSelection);
        UpdateCurrentContextUrl();
      }
      if (Model == null)
      {
        return CloseModal();
      }
      ActionResult actionResult = (new EmptyResult());
      if (HasCreditsToPerformAction("SelectRecipientsForDocumentsSupport.Add"))
      {
        if (ExecuteBeforeActionMetaAction("Add"))
        {
          actionResult = (AddInternal());
          ExecuteAfterActionMetaAction("Add");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientsForDocumentsSupport.Add", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Add");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = (View(ViewName,  Model));
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = (View(ViewName,  Model));
        }
      }
      return actionResult;
    }

    protected virtual ActionResult AddInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }

    /// <summary>
    /// ParseGridSelection turns the grid's selection string into a list, and
    /// SetValueFromSelectionList replaces SelectedCompaniesMessageRecipients with it.
    /// </summary>
    protected virtual void ProcessAddSelectionArguments(string grdCompaniesMatchingResultsSelection)
    {
      Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(this.ParseGridSelection(grdCompaniesMatchingResultsSelection));
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult SendDocuments()
    {
      if (Model == null)
      {
        return CloseModal();
      }
      ActionResult actionResult = (new EmptyResult());
      if (HasCreditsToPerformAction("SelectRecipientsForDocumentsSupport.SendDocuments"))
      {
        if (ExecuteBeforeActionMetaAction("SendDocuments"))
        {
          actionResult = (SendDocumentsInternal());
          ExecuteAfterActionMetaAction("SendDocuments");
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectRecipientsForDocumentsSupport.SendDocuments", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SendDocuments");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = (View(ViewName,  Model));
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = (View(ViewName,  Model));
        }
      }
      return actionResult;
    }

    protected virtual ActionResult SendDocumentsInternal()
    {
      InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, BuyerDossierWorkAreaInitActionEnum? currentInitAction, string grdCompaniesMatchingResultsSelection)
    {
      Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
      // When model storage is disabled and no Model exists, one is rebuilt with
      // AvoidCallingInitTransaction set to true before paging. When storage is enabled, paging
      // proceeds with the Model as it is.
      if (!ModelStorageEnabled && Model == null)
      {
        AvoidCallingInitTransaction = true;
        InitializeModel(false, null, null, null);
      }
      return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
    }

    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
    {
      return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
    }

    /// <summary>
    /// The default ignores the column, sort direction and selection and returns an empty response,
    /// so sorting does nothing unless a subclass overrides this.
    /// </summary>
    protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId, string sort, string grdCompaniesMatchingResultsSelection)
    {
      return (new EmptyResult());
    }

    /// <summary>
    /// Returns true, marking this controller as a support controller to the base class.
    /// </summary>
    public override bool IsSupportController
    {
      get
      {
        return true;
      }
    }
  }
}
