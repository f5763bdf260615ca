/*
 * Serves a search screen over annual purchasing plans: it builds a "Detail" link for each
 * results-grid row, drops its cached view elements, and answers the screen's GET and form-post
 * actions. Every public action runs the same pipeline: make sure a model exists, copy posted
 * values into it, check credits, run the before meta-action, call the overridable ...Internal
 * method, run the after meta-action, and charge credits only when the action succeeded. If credits
 * are short or the before step refuses, a message is added; non-AJAX requests then get a rebuilt
 * view, and AJAX requests get an EmptyResult. The page id, package id and hyperlink are derived
 * from the model's perspective and init action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;

using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Models.Common;
using AlneDex.Mvc.Community.App.Controllers;

using Fenlalio.CommonLibrary.Programming.DesignByContract;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Component.StaticB2B;
using Fenlalio.CommonLibrary.Service.Entity;
using Fenlalio.CommonLibrary.TypesAndEnums;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Converter;


using AlneDex.Services.CrossCutting.NotificationHandler;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;

using AlneDex.CommonBusiness.Services.MVC.Constants;
using AlneDex.CommonBusiness.Mvc.Resources;

using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
  [ValidateInput(false)]
  public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
  {
    /// <summary>
    /// Builds the "Detail" link for one grid row. The row index makes the element id unique: row 3
    /// gives "lnkGridAcquisitionsNeedsDetailLink_3". Clicking the link redirects to the View action
    /// of AnnualPurchasingPlanEditPublic in this area, passing the row's AppId as "id".
    /// </summary>
    public virtual MVCViewLink InitializeGridAcquisitionsNeedsDetailLinkElement(MVCViewElement gridAcquisitionsNeedsColumnDetailColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
    {
      // One wrapper is shared by help text, title and text, so all three show the same string.
      var detailText = new StringValueWrapper("Detail");
      MVCViewLink gridAcquisitionsNeedsConsultDetailsFormLinkLink = new MVCViewLink("Community.App.AnnualPurchasingPlanManagementPublic.lnkGridAcquisitionsNeedsDetailLink@")
      {
          Controller = this,
          Id = String.Format("lnkGridAcquisitionsNeedsDetailLink_{0}", rowIdxGridAcquisitionsNeeds),
          ParentElement = gridAcquisitionsNeedsColumnDetailColumn,
          HelpText = detailText,
          Title = detailText,
          Text = detailText,
          OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
      };

      // Only a format-string text carries values for the client. Each value becomes an object with
      // an empty type, and a value without HasValue becomes an empty string, so the list keeps one
      // entry per position.
      if( gridAcquisitionsNeedsConsultDetailsFormLinkLink.Text is StringFormatValueWrapper)
        {
          var stringFormatValues = new List<object>();
          var stringFormatValueWrapper = gridAcquisitionsNeedsConsultDetailsFormLinkLink.Text as StringFormatValueWrapper;
          foreach (var value in stringFormatValueWrapper.Values)
          {
            stringFormatValues.Add(new
              {
                type = string.Empty,
                value = value.HasValue ? value.Value : string.Empty
              });
          }
          // The values are serialized as JSON into the data-sentencevalues attribute in a form
          // meant to sit inside an HTML attribute.
          gridAcquisitionsNeedsConsultDetailsFormLinkLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatValues);
        }
      // The redirect is attached as a click trigger rather than an href, so navigation goes
      // through the trigger's controller, area and action settings.
      gridAcquisitionsNeedsConsultDetailsFormLinkLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
        {
            Controller = this,
            AreaName = AREA_NAME,
            ControllerName = "AnnualPurchasingPlanEditPublic",
            ActionName = "View",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
              
              new MVCViewArgument() {
                // Reads item.Value.AppId, so both item and its Value must be non-null or this
                // throws NullReferenceException.
                Name="id",
                Value=item.Value.AppId
              }
            })
          }
        );

      
      // The finished link, with its trigger already attached, is passed together with the key of
      // the action it opens, so any configuration looked up for that action sees the complete
      // element.
      GetServiceActionConfiguration(new[] { "AnnualPurchasingPlanEditPublic.View" }, gridAcquisitionsNeedsConsultDetailsFormLinkLink);

      return gridAcquisitionsNeedsConsultDetailsFormLinkLink;
    }

    /// <summary>
    /// Base elements are built first and the main form second. OnAfterInitializeElements runs last,
    /// so that hook sees the whole element tree. Actions call this before rendering a view.
    /// </summary>
    public override void InitializeElements()
    {
      base.InitializeElements();

      
      this.InitializeMainFormElement();
      OnAfterInitializeElements();
    }

    /// <summary>
    /// Both known perspectives leave the placeholder null, so this returns null unless an override
    /// supplies a value for a given key and element.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
      IValueWrapper<string> placeholder = null;
      switch (Model.CurrentPerspective)
      {
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default:
          break;
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index:
          break;
      }
      return placeholder;
    }

    /// <summary>
    /// Returns null for both known perspectives, so a derived class must override it to give
    /// help-text placeholders per perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<string> placeholder = null;
      switch (Model.CurrentPerspective)
      {
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default:
          break;
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index:
          break;
      }
      return placeholder;
    }

    /// <summary>
    /// Returns null for both known perspectives, so a derived class must override it to give
    /// tooltip placeholders per perspective.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
      IValueWrapper<string> placeholder = null;
      switch (Model.CurrentPerspective)
      {
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default:
          break;
        case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index:
          break;
      }
      return placeholder;
    }

    /// <summary>
    /// Nulls the cached fields for the main form, the search-criteria rows, the button row and the
    /// results grid container, so no reference to the previous element tree is kept.
    /// </summary>
    protected virtual void CleanElements()
    {
      this._frmMainForm = null;
      this._frmMainFormTblMainTable = null;
      this._frmMainFormTblMainTableTrRowTitle = null;
      this._frmMainFormTblMainTableTrRowTitleTdC1 = null;
      this._spnPageTitle = null;
      this._trRowSearch = null;
      this._trRowSearchTdCell1 = null;
      this._fdsSearchFields = null;
      this._tblSearchFieldsTable = null;
      this._trRowYear = null;
      this._tdRowYearCell1 = null;
      this._lblYearLabel = null;
      this._tdRowYearCell2 = null;
      this._selYearSelect = null;
      this._spnspanRedYear = null;
      this._tdRowYearCell3 = null;
      this._trRowSearchFor = null;
      this._tdRowSearchForCell1 = null;
      this._lblSearchForLabel = null;
      this._tdRowSearchForCell2 = null;
      this._selSearchForSelect = null;
      this._spnspanRedSearchFor = null;
      this._tdRowSearchForCell3 = null;
      this._trRowCategory = null;
      this._tdRowCategoryCell1 = null;
      this._lblCategoryLabel = null;
      this._tdRowCategoryCell2 = null;
      this._divCategoryDiv = null;
      this._tagCategoryTag = null;
      this._lnkCategoryLinkAdd = null;
      this._spnspanRedCategories = null;
      this._tdRowCategoryCell3 = null;
      this._trRowEntity = null;
      this._tdRowEntityCell1 = null;
      this._lblEntityLabel = null;
      this._tdRowEntityCell2 = null;
      this._txtEntityBox = null;
      this._tdRowEntityCell3 = null;
      this._trRowLocation = null;
      this._tdRowLocationCell1 = null;
      this._lblLocationLabel = null;
      this._tdRowLocationCell2 = null;
      this._divLocationDiv = null;
      this._tagLocationTag = null;
      this._lnkLocationLinkAdd = null;
      this._tdRowLocationCell3 = null;
      this._trRowTotalValueFrom = null;
      this._tdRowTotalValueFromCell1 = null;
      this._lblTotalValueFromLabel = null;
      this._tdRowTotalValueFromCell2 = null;
      this._cbxTotalValueFromNumBox = null;
      this._tdRowTotalValueFromCell3 = null;
      this._trRowTotalValueTo = null;
      this._tdRowTotalValueToCell1 = null;
      this._lblTotalValueToLabel = null;
      this._tdRowTotalValueToCell2 = null;
      this._cbxTotalValueToNumBox = null;
      this._tdRowTotalValueToCell3 = null;
      this._trRowBeginDateFrom = null;
      this._tdRowBeginDateFromCell1 = null;
      this._lblBeginDateFromLabel = null;
      this._tdRowBeginDateFromCell2 = null;
      this._selBeginDateFromSelect = null;
      this._tdRowBeginDateFromCell3 = null;
      this._trRowBeginDateTo = null;
      this._tdRowBeginDateToCell1 = null;
      this._lblBeginDateToLabel = null;
      this._tdRowBeginDateToCell2 = null;
      this._selBeginDateToSelect = null;
      this._tdRowBeginDateToCell3 = null;
      this._trRowGlobalValueFrom = null;
      this._tdRowGlobalValueFromCell1 = null;
      this._lblGlobalValueFromLabel = null;
      this._tdRowGlobalValueFromCell2 = null;
      this._cbxGlobalValueFromNumBox = null;
      this._tdRowGlobalValueFromCell3 = null;
      this._trRowGlobalValueTo = null;
      this._tdRowGlobalValueToCell1 = null;
      this._lblGlobalValueToLabel = null;
      this._tdRowGlobalValueToCell2 = null;
      this._cbxGlobalValueToNumBox = null;
      this._tdRowGlobalValueToCell3 = null;
      this._frmMainFormTblMainTableTrRowButtons = null;
      this._frmMainFormTblMainTableTrRowButtonsTdCellButton = null;
      this._frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons = null;
      this._btnSearch = null;
      this._btnReset = null;
      this._btnExportLink = null;
      this._frmMainFormTblMainTableTrRowResults = null;
      this._frmMainFormTblMainTableTrRowResultsTdCellResults = null;
      this._frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv = null;
    }

    /// <summary>
    /// Empty here. Index calls it after InitializeModelAttributes, so a derived class can override
    /// it to set defaults on the new model.
    /// </summary>
    protected override void SetModelDefaultValues()
    {
    }

    /// <summary>
    /// Empty here. Index calls it right after the model is created and before defaults are set.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
    }

    /// <summary>
    /// Handles a change of the year selection through the shared pipeline. With a screen code of
    /// S1, a successful run is charged under
    /// "S1.AnnualPurchasingPlanManagementPublic.OnYearChanged".
    /// </summary>
    public ActionResult OnYearChanged(FormCollection frmData)
    {
      // A model is created only when model storage is off and none exists. With storage on, the
      // existing model is used as is.
      if (!ModelStorageEnabled && Model == null)
      {
       this.InitializeModel(false,null,null,null);
      }

      // Posted values go into the model before the credit check, so a refused request still
      // re-renders the user's inputs.
      this.UpdateValueNodes(frmData);



      this.MainFormUpdateReferenceDataVersionNorm() ;
      // This default is what AJAX callers receive when the credit check or the before meta-action
      // fails.
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.OnYearChanged"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnYearChanged"))
        {
          result = this.OnYearChangedInternal(frmData);

          // The after meta-action runs whatever the internal result was. Only the credit charge
          // depends on IsActionSuccesful.
          this.ExecuteAfterActionMetaAction("OnYearChanged");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "OnYearChanged", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          // A refused before step adds its message. Only a full-page request also rebuilds
          // elements and renders the view; an AJAX request gets the empty result.
          this.AddExecuteBeforeActionFailedMessage("OnYearChanged");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        // A credit shortfall is handled like a refused before step: add the message, then
        // re-render only for non-AJAX requests.
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// The default just rebuilds elements and re-renders with the updated model. Override it to
    /// react to the year change.
    /// </summary>
    protected virtual ActionResult OnYearChangedInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(this.ViewName, Model);
    }




    /// <summary>
    /// Same pipeline as OnYearChanged, for a change of the search-for selection, keyed
    /// "AnnualPurchasingPlanManagementPublic.OnSearchForChanged".
    /// </summary>
    public ActionResult OnSearchForChanged(FormCollection frmData)
    {
      if (!ModelStorageEnabled && Model == null)
      {
       this.InitializeModel(false,null,null,null);
      }

      this.UpdateValueNodes(frmData);



      this.MainFormUpdateReferenceDataVersionNorm() ;
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.OnSearchForChanged"))
      {
        if (this.ExecuteBeforeActionMetaAction("OnSearchForChanged"))
        {
          result = this.OnSearchForChangedInternal(frmData);

          this.ExecuteAfterActionMetaAction("OnSearchForChanged");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "OnSearchForChanged", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          this.AddExecuteBeforeActionFailedMessage("OnSearchForChanged");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// The default re-renders the current view. Any reaction to the new selection belongs in an
    /// override.
    /// </summary>
    protected virtual ActionResult OnSearchForChangedInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(this.ViewName, Model);
    }

    /// <summary>
    /// Runs the search button's action through the shared pipeline under the key
    /// "AnnualPurchasingPlanManagementPublic.Search".
    /// </summary>
    public ActionResult Search(FormCollection frmData)
    {
      if (!ModelStorageEnabled && Model == null)
      {
       this.InitializeModel(false,null,null,null);
      }

      this.UpdateValueNodes(frmData);



      this.MainFormUpdateReferenceDataVersionNorm() ;
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.Search"))
      {
        if (this.ExecuteBeforeActionMetaAction("Search"))
        {
          result = this.SearchInternal(frmData);

          this.ExecuteAfterActionMetaAction("Search");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "Search", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          this.AddExecuteBeforeActionFailedMessage("Search");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// No query is run here: the default only rebuilds elements and renders the view with the model
    /// as posted.
    /// </summary>
    protected virtual ActionResult SearchInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(this.ViewName, Model);
    }

    /// <summary>
    /// Reset action through the shared pipeline. Posted values are still copied into the model
    /// first.
    /// </summary>
    public ActionResult ResetSearch(FormCollection frmData)
    {
      if (!ModelStorageEnabled && Model == null)
      {
       this.InitializeModel(false,null,null,null);
      }

      this.UpdateValueNodes(frmData);



      this.MainFormUpdateReferenceDataVersionNorm() ;
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.ResetSearch"))
      {
        if (this.ExecuteBeforeActionMetaAction("ResetSearch"))
        {
          result = this.ResetSearchInternal(frmData);

          this.ExecuteAfterActionMetaAction("ResetSearch");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "ResetSearch", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          this.AddExecuteBeforeActionFailedMessage("ResetSearch");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// The default does not clear any criteria itself. It re-renders with the values just copied
    /// from the form.
    /// </summary>
    protected virtual ActionResult ResetSearchInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(this.ViewName, Model);
    }

    /// <summary>
    /// Export action. Unlike the other posts, it also reads "id" and "pPI" from the request before
    /// the credit check.
    /// </summary>
    public ActionResult ExportAll(FormCollection frmData)
    {
      if (!ModelStorageEnabled && Model == null)
      {
       this.InitializeModel(false,null,null,null);
      }

      this.UpdateValueNodes(frmData);


      // Convert.ToInt64 turns a missing "id" into 0. A non-numeric value throws FormatException
      // before any credit check or message.
      this._exportAllId = Convert.ToInt64(Request["id"]);
      // A missing "pPI" stays null.
      this._exportAllPPI = Convert.ToString(Request["pPI"]);
      this.MainFormUpdateReferenceDataVersionNorm() ;
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.ExportAll"))
      {
        
        if (this.ExecuteBeforeActionMetaAction("ExportAll"))
        {
          result = this.ExportAllInternal();

          this.ExecuteAfterActionMetaAction("ExportAll");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "ExportAll", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          this.AddExecuteBeforeActionFailedMessage("ExportAll");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Rebuilds elements and renders the current view with the model.
    /// </summary>
    protected virtual ActionResult ExportAllInternal(FormCollection frmData)
    {
      InitializeElements();
      return View(this.ViewName, Model);
    }




    /// <summary>
    /// Empty here, so posted data reaches the model only through UpdateValueNodes in the actions.
    /// </summary>
    public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    {
    }




    /// <summary>
    /// Private and empty, so the call in each action has no effect in this code.
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {
    }

    private void MainFormExtensibleAttributesUpdate()
    {
    }


    #region public

    /// <summary>
    /// Creates the model with the Index init action and the current perspective, which may have no
    /// value here.
    /// </summary>
    protected override AnnualPurchasingPlanManagementPublicModel CreateModel()
    {
      return new AnnualPurchasingPlanManagementPublicModel(AnnualPurchasingPlanManagementPublicInitActionEnum.Index, _currentPerspective);
    }


    /// <summary>
    /// GET entry point. With model storage on, a fresh model is built on every visit. The hooks run
    /// in this order: before instantiation, after instantiation, attributes, defaults. With storage
    /// off, this block is skipped and InitModel in IndexInternal does the model setup.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index()
    {
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // Falls back to the Index perspective when none was given, so a plain visit opens in the
        // Index perspective rather than Default.
        Model = new AnnualPurchasingPlanManagementPublicModel(AnnualPurchasingPlanManagementPublicInitActionEnum.Index, (AnnualPurchasingPlanManagementPublicPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : (int)AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index));
        AfterModelInstanciation();
        InitializeModelAttributes();
        SetModelDefaultValues();
      }

      
      ActionResult result = new EmptyResult();

      if (this.HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.Index"))
      {
        if (this.ExecuteBeforeActionMetaAction("Index"))
        {
          result = this.IndexInternal();

          this.ExecuteAfterActionMetaAction("Index");

          if (this.IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "AnnualPurchasingPlanManagementPublic" + "." + "Index", "AnnualPurchasingPlanManagementPublic", "Community");
        }

        else {
          this.AddExecuteBeforeActionFailedMessage("Index");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(this.ViewName, Model);
          }
        }
      } else {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(this.ViewName, Model);
        }
      }

      return result;
    }

    /// <summary>
    /// If InitModel starts a redirect, an EmptyResult is returned and no view is rendered.
    /// AvoidInitializingElements skips building both the elements and the view actions, but the
    /// view is still returned.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      InitModel();
      if (IsRequestBeingRedirected)
        return new EmptyResult();

      if (!AvoidInitializingElements)
      {
        InitializeElements();
        this.InitializeViewActions();
      }

      return View(this.ViewName, Model);
    }

    /// <summary>
    /// The enum is formatted by name, so the Index perspective yields
    /// "App/AnnualPurchasingPlanManagementPublic/Index?Perspective=Index". Model must be non-null;
    /// GetHyperLink ensures this.
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
      StringBuilder hyperLinkBuilder = new StringBuilder();
      hyperLinkBuilder.Append("App/AnnualPurchasingPlanManagementPublic/Index");

      hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

      return hyperLinkBuilder.ToString();
    }

    /// <summary>
    /// Only the Index init action maps to a link. A null model or any other init action yields
    /// null.
    /// </summary>
    protected override string GetHyperLink()
    {
      string hyperLink = null;

      if (Model != null)
      {
        switch (Model.InitAction)
        {
          case AnnualPurchasingPlanManagementPublicInitActionEnum.Index:
            hyperLink = GetIndexHyperLink();
            break;
        }
      }

      return hyperLink;
    }

    /// <summary>
    /// With no model, the id of the Default perspective is used. A perspective outside the two
    /// known ones gives null.
    /// </summary>
    protected override string GetPageId()
    {
      string pageId = null;

      if (Model != null)
      {
        switch (Model.CurrentPerspective)
        {
          case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default:
            pageId = "12001330";
            break;
          case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index:
            pageId = "12001349";
            break;
        }
      }
      else
      {
        pageId = "12001330";
      }

      return pageId;
    }

    /// <summary>
    /// Each package id is the page id with an "app." prefix. Unlike GetPageId, a null model yields
    /// null rather than the Default value.
    /// </summary>
    protected override string GetPackageId()
    {
      string packageId = null;
      if (Model != null)
      {

        switch (Model.CurrentPerspective)
        {
          case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Default:
            packageId = "app.12001330";
            break;
          case AnnualPurchasingPlanManagementPublicPerspectiveEnum.Index:
            packageId = "app.12001349";
            break;
        }
      }
      return packageId;
    }
    #endregion
  }
}
