/*
 * Renders the read-only planned acquisition screen and its Cancel action for a business-line MVC
 * controller. The GET View action first stores the requested id and, when model storage is
 * enabled, builds a fresh model and runs its setup hooks in a fixed order. It then passes a credit
 * check and a before-action meta action before ViewInternal loads the model through the
 * application service and renders the view. Cancel follows the same credit and meta-action gating
 * but closes the modal instead of loading data. The page id, package id and hyperlink all depend
 * on the model's current perspective, and CleanElements clears the cached element fields that make
 * up the screen layout.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using AlneDex.BLTemplate.Services.Contracts.App;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.Extensions;
using Fenlalio.CommonLibrary.Common;
using Model = AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.DataSheetManager.Models;
using AlneDex.DataSheetManager.MetaModels;
using AlneDex.DataSheetManager.Common;
using System.Collections.Concurrent;
using AlneDex.Services.Community.Contracts;



namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  /// <summary>
  /// This class is the controller part of the action and screen ViewPlannedAcquisition.View
  /// </summary>
     
  public abstract partial class ViewPlannedAcquisitionControllerGenerated  : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
  {
     
    /// <summary>
    /// Call this method when CleanAll has been called on the Model
    /// </summary>
  
    protected virtual void CleanElements()
    {
       
      // Each assignment only sets a field to null, so the order has no effect; it follows the
      // layout nesting of form, fieldset, table, row, cell and then the controls inside each cell.
      _frmForm = null;
      _fdsAcquisitionsGeneralInfoFieldSet = null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable = null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0 = null;
       // Most rows follow the same shape: cell 1 holds a label, cell 2 holds the value control
       // plus a matching "Null" span, and cell 3 has no child fields to clear.
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = null;
         _lblCategoryLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = null;
         _tagCategoryTag =null;
         _spnCategoryNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = null;
         _lblDescriptionLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = null;
         _spnDescription =null;
         _spnDescriptionNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1 = null;
         _lblExpectedBeginDateLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2 = null;
         _spnExpectedBeginDate =null;
         _spnExpectedBeginDateNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1 = null;
         _lblExpectedDueDateForReceivingRepliesLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2 = null;
         _spnExpectedDueDateForReceivingReplies =null;
         _spnExpectedDueDateForReceivingRepliesNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 = null;
         _lblExpectedDurationLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 = null;
        // The expected-duration cell nests its own table, with the amount and the unit in separate
        // cells, each with its own null span, plus a null span for the whole table at the end.
        _tblExpectedDurationTable = null;
        _tblExpectedDurationTableTrRow0 = null;
        _tblExpectedDurationTableTrRow0TdCell0 = null;
            _spnExpectedDuration =null;
            _spnExpectedDurationNull =null;
        _tblExpectedDurationTableTrRow0TdCell1 = null;
            _spnExpectedDurationUnit =null;
            _spnExpectedDurationUnitNull =null;
       _spnExpectedDurationTableNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 = null;
         _lblTypeLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 = null;
         _spnType =null;
         _spnTypeNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 = null;
            // The sub-procedure-type row has its own named row and cell fields instead of the
            // numbered pattern, and sits between row 5 and row 6 in this sequence.
            _trSubProcedureTypeRow = null;
       _trSubProcedureTypeRowTdCell1 = null;
         _lblSubProcedureTypeLabelGen =null;
      _trSubProcedureTypeRowTdCell2 = null;
         _spnSubProcedureType =null;
         _spnSubProcedureTypeNull =null;
      _trSubProcedureTypeRowTdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1 = null;
         _lblBudgetOriginLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2 = null;
         _spnBudgetOrigin =null;
         _spnBudgetOriginNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1 = null;
         _lblExpectedTotalValueLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2 = null;
         // The two monetary rows use a cbx field for the value, with an extra currency span beside
         // the usual null span.
         _cbxExpectedTotalValue =null;
         _spnExpectedTotalValueNull =null;
         _spnExpectedTotalValueCurrency =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell1 = null;
         _lblExpectedValueInActualBudgetLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell2 = null;
         _cbxExpectedValueInActualBudget =null;
         _spnExpectedValueInActualBudgetNull =null;
         _spnExpectedValueInActualBudgetCurrency =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1 = null;
         _lblFutureBudgetRequiredLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2 = null;
         // The future-budget-required cell holds a radio button group and, unlike the other value
         // cells, has no null span to clear.
         _rdbgFutureBudgetRequired = null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1 = null;
         _lblFutureBudgetStateLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2 = null;
         _spnFutureBudgetState =null;
         _spnFutureBudgetStateNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1 = null;
         _lblBusinessOperationLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2 = null;
         _spnBusinessOperation =null;
         _spnBusinessOperationNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3 = null;
               _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12 = null;
       _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1 = null;
         _lblLocationLabel =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell2 = null;
         _tagLocationTag =null;
         _spnLocationNull =null;
      _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell3 = null;
      // The second fieldset holds the responsible contact table, with three rows for name, phone
      // and email in the same label/value/null pattern.
      _fdsAcquisitionsContactsFieldSet = null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTable = null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0 = null;
       _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = null;
         _lblContactNameLabel =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = null;
         _spnContactName =null;
         _spnContactNameNull =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 = null;
               _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1 = null;
       _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 = null;
         _lblContactPhoneLabel =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 = null;
         _spnContactPhone =null;
         _spnContactPhoneNull =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = null;
               _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2 = null;
       _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = null;
         _lblContactEmailLabel =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = null;
         _spnContactEmail =null;
         _spnContactEmailNull =null;
      _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = null;
      // The button container and its cancel button are the last elements cleared.
      _divAcquisitionButtons = null;
         _btnCancelGen =null;
    }
     
    /// <summary>
    /// Call this method to set the default values on model the first time it has been initialized
    /// </summary>
    protected override void SetModelDefaultValues()
    {
        
    }
     
    /// <summary>
    /// Call this method to initialize all model attributes
    /// </summary>
    protected override void InitializeModelAttributes ()
    {
          
      // A new AnnualPurchasingPlanNAModel replaces any previous value. In View this runs after
      // AfterModelInstanciation and before ProcessViewBoundArguments and SetModelDefaultValues, so
      // those later steps see the fresh instance.
      Model.CurrentAnnualPurchasingPlanNA.Value = new AnnualPurchasingPlanNAModel();
    }
     
     
      /// <summary>
      /// Method that populates the model with data coming from a form post 
      /// </summary>
      /// <param name="frmData">FormCollection object with values filled on form to be used to fill model</param>
      public virtual void FillModelWithFormFormData(FormCollection frmData)
      {
      }
     
       
     
       /// <summary>
       /// Update Version Norm ReferenceDataCategory in Model
       /// </summary>
       private void FormUpdateReferenceDataVersionNorm()
       {       
          
       }
     
      /// <summary>
      /// Update all ExtensibleAttributes related Collections in Model
      /// </summary>
     private void FormExtensibleAttributesUpdate()
     {
     }      
    /// <summary>
    /// Unlike View, which substitutes the View perspective when _currentPerspective has no value,
    /// this passes _currentPerspective to the model constructor unchanged.
    /// </summary>
    protected override ViewPlannedAcquisitionModel CreateModel()
    {
      return new ViewPlannedAcquisitionModel(ViewPlannedAcquisitionInitActionEnum.View, _currentPerspective);
    }     
    /// <summary>
    /// Main controller action to render the planned acquisition screen
    /// </summary>
    /// <param name="id">Identification of the entity to view</param>
    /// <returns>View Result of the current operation</returns> 
    [AcceptVerbs(HttpVerbs.Get)]
    public  ActionResult View(long? id)
    {
      // The id is stored before any model work or checks, so it is set even when the credit or
      // meta-action checks later fail.
      this._viewId = id;
      // A new model is built only when ModelStorageEnabled is true; otherwise the existing Model
      // is used as it is, and none of the setup hooks below run.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // For example, a missing _currentPerspective yields the View perspective, while a
        // NonDefault value is kept as NonDefault.
        Model = new ViewPlannedAcquisitionModel(ViewPlannedAcquisitionInitActionEnum.View, (ViewPlannedAcquisitionPerspectiveEnum)(this._currentPerspective.HasValue ? this._currentPerspective.Value : ViewPlannedAcquisitionPerspectiveEnum.View));
        AfterModelInstanciation();
        InitializeModelAttributes(); 
        ProcessViewBoundArguments();
        SetModelDefaultValues();
        // The context URL update comes last, after the model, its attributes, bound arguments and
        // defaults are all in place.
        UpdateCurrentContextUrl();
      }
      // The result stays an EmptyResult when a check fails on an Ajax request, because only
      // non-Ajax requests get the view re-rendered.
      ActionResult result = new EmptyResult();
      // The credit check uses the action key "ViewPlannedAcquisition.View"; when it fails,
      // ViewInternal never runs, so the model is not loaded from the service.
      if (HasCreditsToPerformAction("ViewPlannedAcquisition.View"))
      {
            if (ExecuteBeforeActionMetaAction("View"))
            {
                  result = ViewInternal();
                  // The after-action meta action runs whenever ViewInternal returns, but credits
                  // are charged only when IsActionSuccesful reports success.
                  this.ExecuteAfterActionMetaAction("View");
                  if (IsActionSuccesful())
                  {
                        // The credited key is prefixed with ScreenCode, so a ScreenCode of "X"
                        // gives "X.ViewPlannedAcquisition.View".
                        CreditManagementHelper.CreditViewAction(this,  ScreenCode +".ViewPlannedAcquisition.View", "ViewPlannedAcquisition", "BusinessLine");
                  }
            }
            else
            {
                  // A failed before-action meta action adds a message; non-Ajax requests then get
                  // the view re-rendered with initialized elements, but without the model load
                  // that ViewInternal performs.
                  AddExecuteBeforeActionFailedMessage("View");
                  if (!Request.IsAjaxRequest())
                  {
                        this.InitializeElements();
                        result = base.View(ViewName, Model);
                  }
            }
      }
      else
      {
              // Insufficient credits are handled the same way as a failed meta action: a message
              // is added and only non-Ajax requests get the view rendered.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                    this.InitializeElements();
                    result = base.View(ViewName, Model);
              }
      }
      return result;
    } 
    protected virtual ActionResult ViewInternal()
    {
        // The model is loaded first; if that started a redirect, an EmptyResult is returned and no
        // elements or view actions are set up.
        InitModel();
        if (IsRequestBeingRedirected)
        {
          return new EmptyResult();
        }
        // When AvoidInitializingElements is set, element and view-action setup is skipped, but the
        // view is still rendered with the current Model.
        if (!AvoidInitializingElements)
        {
            this.InitializeElements();
            this.InitializeViewActions();
           }
         return base.View(ViewName, Model);
    }
        /// <summary>
        /// Call this method to process the arguments bound to the view
        /// </summary>
    protected virtual void ProcessViewBoundArguments()
    {
      //ViewBound arguments not configured for this view
    }
    
    /// <summary>
    /// Gets the Link for Current View
    /// </summary>
    /// <returns></returns>
    protected virtual string GetViewHyperLink()
    {
      // The link is a relative path with only the perspective as a query argument; the viewed id
      // is not included.
      StringBuilder link = new StringBuilder();
      link.Append("App/ViewPlannedAcquisition/View");
      // AppendFormat writes the enum member name, so a View perspective gives
      // "App/ViewPlannedAcquisition/View?Perspective=View".
      link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
      return link.ToString();
    }     
    
    protected override string GetHyperLink()
    {
      string link = null;
      // A link is produced only for a non-null model whose init action is View; every other case
      // returns null.
      if (Model != null && Model.InitAction == ViewPlannedAcquisitionInitActionEnum.View)
      {
        link = GetViewHyperLink();
      }
      return link;
    }
    protected override string GetPageId()
    {
      string val = null;
      if (this.Model != null)
      {
          // NonDefault and a null Model give the same page id, View gives the other one, and any
          // other perspective on a non-null model returns null.
          if (Model.CurrentPerspective == ViewPlannedAcquisitionPerspectiveEnum.NonDefault)
          {
             val = "10000160";
          }
          else if (Model.CurrentPerspective == ViewPlannedAcquisitionPerspectiveEnum.View)
          {
             val = "10000179";
          }
      }
      else
      {
         val = "10000160";  
      }
      return val;
    }
    /// <summary>
    /// This uses the same perspective mapping as GetPageId with an "app." prefix, but a null Model
    /// returns null here instead of a default.
    /// </summary>
    protected override string GetPackageId()
    {
      string val = null;
      if (this.Model != null)
      {
          if (Model.CurrentPerspective == ViewPlannedAcquisitionPerspectiveEnum.NonDefault)
          {
             val = "app.10000160";
          }
          else if (Model.CurrentPerspective == ViewPlannedAcquisitionPerspectiveEnum.View)
          {
             val = "app.10000179";
          }
      }
      
      return val;
    }
    /// <summary>
    /// Cancel uses the same credit and meta-action gating as View, under the key
    /// "ViewPlannedAcquisition.Cancel", but it builds no new model and works on whatever Model is
    /// current.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public  ActionResult Cancel()
    {
      ActionResult result = new EmptyResult();
      if (HasCreditsToPerformAction("ViewPlannedAcquisition.Cancel"))
      {
            if (ExecuteBeforeActionMetaAction("Cancel"))
            {
                  // The after-action meta action and the crediting follow CancelInternal, just as
                  // they follow ViewInternal in View.
                  result = CancelInternal();
                  this.ExecuteAfterActionMetaAction("Cancel");
                  if (IsActionSuccesful())
                  {
                        CreditManagementHelper.CreditViewAction(this,  ScreenCode +".ViewPlannedAcquisition.Cancel", "ViewPlannedAcquisition", "BusinessLine");
                  }
            }
            else
            {
                  AddExecuteBeforeActionFailedMessage("Cancel");
                  if (!Request.IsAjaxRequest())
                  {
                        this.InitializeElements();
                        result = base.View(ViewName, Model);
                  }
            }
      }
      else
      {
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                    this.InitializeElements();
                    result = base.View(ViewName, Model);
              }
      }
      return result;
    } 
    protected virtual ActionResult CancelInternal()
    {
      // Cancelling loads no data and simply returns the result of CloseModal.
      return CloseModal();
    }
     
    

    /// <summary>
    /// This method initializes de main model 
    /// </summary>
    protected override void InitModelInternal ()
    {
      // When AvoidCallingInitTransaction is set, the service is not called, and neither the model
      // nor the page name is changed here.
      if (!AvoidCallingInitTransaction)
      {
          InitViewPlannedAcquisitionModelResponseMessage result = null;
          using (var appClient = new AppServiceClient())
          {
              // The request is built from CurrentUserContext and then filled by
              // FillInitModelRequestMessage before it is sent.
              InitViewPlannedAcquisitionModelRequestMessage requestMessage = new InitViewPlannedAcquisitionModelRequestMessage(CurrentUserContext);
              FillInitModelRequestMessage(requestMessage);
              result = appClient.InitViewPlannedAcquisitionModel(requestMessage);
          }
          // The service client is disposed when the using block ends, before FillModel runs, so
          // FillModel works only with the response message.
          FillModel(result);
          // The page name is set after FillModel, from the screen label lookup with ScreenCode and
          // the literal text "Annual Purchasing Plan".
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue (ScreenCode, "Annual Purchasing Plan"));
      }
    }
    }
}
