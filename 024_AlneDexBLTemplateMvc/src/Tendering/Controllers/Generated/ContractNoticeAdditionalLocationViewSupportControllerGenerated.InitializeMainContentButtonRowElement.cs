/*
 * Serves a read-only dialog that shows an additional location of a contract notice and closes
 * through a button row. The button row, its cell, the right-aligned div and the cancel button are
 * each built once by a null-checked initializer that builds its child and attaches it, so a single
 * call on the row builds the whole branch. Labels, help texts and tooltips come from lookups keyed
 * by name and by the model's current perspective, which the GET View action sets before any
 * element is built. CleanElements nulls every element field so the next initialization builds a
 * fresh tree. The View action also applies the model defaults, the credit check and the before and
 * after meta actions around rendering.
 */
using System.Linq;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using System.Configuration;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  /// Auto-generated base class for BusinessLine controller ContractNoticeAdditionalLocationViewSupport that implements the <see cref="BusinessLineSupportControllerBase{ContractNoticeViewModel}"/>
  /// Support Controller Generated Base
  /// </summary>
  public abstract partial class ContractNoticeAdditionalLocationViewSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
  {
    #region Elements

    #region _tblMainContentTrButtonRow
    /// <summary>
    /// Builds the button row only while its field is null, so repeated calls reuse the same
    /// instance until CleanElements resets it. ParentElement takes whatever _tblMainContent holds
    /// at this moment, so the main table must be initialized first for the upward link to be set.
    /// </summary>
    public virtual void InitializeMainContentButtonRowElement()
    {
      if (_tblMainContentTrButtonRow==null)
      {
        ContractNoticeAdditionalLocationViewSupportControllerGenerated controller = (ContractNoticeAdditionalLocationViewSupportControllerGenerated)this;
        _tblMainContentTrButtonRow = new MVCViewTableRow();
        _tblMainContentTrButtonRow.Controller=(MVCControllerBase)this;
        _tblMainContentTrButtonRow.Id="tblMainContent_trButtonRow";
        _tblMainContentTrButtonRow.ParentElement=(MVCViewElement)_tblMainContent;
        _tblMainContentTrButtonRow.Cells=new MVCViewTableCellCollection();
        // The cell is built after the row field is assigned, so the cell's ParentElement points at
        // this row. The cell field is non-null by the time it is added to Cells.
        InitializeMainContentButtonRowCell1Element();
        _tblMainContentTrButtonRow.Cells.Add(_tblMainContentTrButtonRowTdCell1);
      }
    }
    #endregion _tblMainContentTrButtonRow

    #region _tblMainContentTrButtonRowTdCell1
    /// <summary>
    /// Builds the single cell of the button row, spanning three columns, with the button line div
    /// as its only child. Like the other initializers, it does nothing if the field is already set.
    /// </summary>
    public virtual void InitializeMainContentButtonRowCell1Element()
    {
      if (_tblMainContentTrButtonRowTdCell1==null)
      {
        ContractNoticeAdditionalLocationViewSupportControllerGenerated controller = (ContractNoticeAdditionalLocationViewSupportControllerGenerated)this;
        _tblMainContentTrButtonRowTdCell1 = new MVCViewTableCell();
        _tblMainContentTrButtonRowTdCell1.Controller=(MVCControllerBase)this;
        _tblMainContentTrButtonRowTdCell1.Id="tblMainContent_trButtonRow_tdCell1";
        _tblMainContentTrButtonRowTdCell1.ParentElement=(MVCViewElement)_tblMainContentTrButtonRow;
        _tblMainContentTrButtonRowTdCell1.ColumnSpan=new IntValueWrapper(3);
        _tblMainContentTrButtonRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
        // Calling the div initializer before Add ensures the field added is the built div, and the
        // div reads this cell as its parent.
        InitializeMainContentButtonRowCell1ButtonLineElement();
        _tblMainContentTrButtonRowTdCell1.ChildElements.Add(_tblMainContentTrButtonRowTdCell1DivButtonLine);
        _tblMainContentTrButtonRowTdCell1.ColumnSpan=new IntValueWrapper(3);
      }
    }
    #endregion _tblMainContentTrButtonRowTdCell1

    #region _tblMainContentTrButtonRowTdCell1DivButtonLine
    /// <summary>
    /// Builds the div that holds the buttons. Its CssClass "AlignRight" is the only styling set
    /// here. The cancel button is its only child.
    /// </summary>
    public virtual void InitializeMainContentButtonRowCell1ButtonLineElement()
    {
      if (_tblMainContentTrButtonRowTdCell1DivButtonLine==null)
      {
        ContractNoticeAdditionalLocationViewSupportControllerGenerated controller = (ContractNoticeAdditionalLocationViewSupportControllerGenerated)this;
        _tblMainContentTrButtonRowTdCell1DivButtonLine = new MVCViewDiv();
        _tblMainContentTrButtonRowTdCell1DivButtonLine.Controller=(MVCControllerBase)this;
        _tblMainContentTrButtonRowTdCell1DivButtonLine.Id="tblMainContent_trButtonRow_tdCell1_divButtonLine";
        _tblMainContentTrButtonRowTdCell1DivButtonLine.CssClass="AlignRight";
        _tblMainContentTrButtonRowTdCell1DivButtonLine.ParentElement=(MVCViewElement)_tblMainContentTrButtonRowTdCell1;
        _tblMainContentTrButtonRowTdCell1DivButtonLine.ChildElements=new MVCViewElementCollection<MVCViewElement>();
        // The button is built after the div field is set, so its ParentElement links back to this
        // div.
        InitializeCancelGenElement();
        _tblMainContentTrButtonRowTdCell1DivButtonLine.ChildElements.Add(_btnCancelGen);
      }
    }
    #endregion _tblMainContentTrButtonRowTdCell1DivButtonLine

    #region _btnCancelGen
    /// <summary>
    /// Builds the cancel button. Its help text, title and text all come from the perspective
    /// lookups with key "CancelLabel". In the ViewLocation perspective this gives text "Back" with
    /// empty help text and title; in any other perspective all three are null.
    /// </summary>
    public virtual void InitializeCancelGenElement()
    {
      if (_btnCancelGen==null)
      {
        ContractNoticeAdditionalLocationViewSupportControllerGenerated controller = (ContractNoticeAdditionalLocationViewSupportControllerGenerated)this;
        _btnCancelGen = new MVCViewButton();
        _btnCancelGen.Controller=(MVCControllerBase)this;
        _btnCancelGen.Id="btnCancelGen";
        _btnCancelGen.ParentElement=(MVCViewElement)_tblMainContentTrButtonRowTdCell1DivButtonLine;
        // Help text and tooltip return empty-string wrappers rather than null in ViewLocation, so
        // callers can tell "no text" from "no value for this perspective".
        _btnCancelGen.HelpText=InitializePerspectivePlaceholderHelpText("CancelLabel");
        _btnCancelGen.Title=InitializePerspectivePlaceholderToolTip("CancelLabel");
        // Passing the button as element lets the lookup also attach the sentence code ending in
        // "ViewLocation_CancelLabel" to it; with a null element only the text would be returned.
        _btnCancelGen.Text=InitializePerspectivePlaceholderValue("CancelLabel", _btnCancelGen);
        InitializePerspectivePlaceholderValue("CancelLabel", _btnCancelGen);
        // A click calls the script method CloseModalSupportView; the trigger is added to the
        // existing OnClick collection rather than replacing it.
        _btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
          MethodName="CloseModalSupportView"
        });
      }
    }
    #endregion _btnCancelGen

    #endregion Elements

    #region Support Controller Methods

    /// <summary>
    /// Initializes All Elements
    /// </summary>
    public override void InitializeElements()
    {
      // Base initialization runs first, then the main element tree, and only then the
      // OnAfterInitializeElements hook, so overrides of the hook see a fully built tree.
      base.InitializeElements();
      // Initialize main element for support trees
      InitializeMainElement();

      OnAfterInitializeElements();
    }

    #region Perspective Specific Methods

    /// <summary>
    /// Resolves display text from the current perspective and a key. Only the ViewLocation
    /// perspective has entries: "HeaderTitle" gives "Location Details" and "CancelLabel" gives
    /// "Back". Any other key or perspective returns null. When an element is given, it also
    /// receives a sentence code made of the area, view, perspective and key. For example,
    /// "CancelLabel" becomes "...ViewLocation_CancelLabel".
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
    {
      IValueWrapper<string> toRet = null;

      switch (Model.CurrentPerspective_ContractNoticeAdditionalLocationView)
      {
        case ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation:
          if (key == "HeaderTitle")
          {
            toRet = new StringValueWrapper("Location Details");
            // The element is optional; a null element skips only the sentence code, and the text
            // is still returned.
            if (element != null)
            {
              element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.ViewLocation_HeaderTitle"); 
            }
          }
          else if (key == "CancelLabel")
          {
            toRet = new StringValueWrapper("Back");
            if (element != null)
            {
              element.SetSentenceCode("BusinessLine.Tendering.ContractNoticeAdditionalLocationView.ViewLocation_CancelLabel"); 
            }
          }
        break;

        default:
          break;
      }

      return toRet;
    }

    /// <summary>
    /// Help text lookup with the same shape as the value lookup. Both known keys give an empty
    /// string in ViewLocation; unknown keys or other perspectives give null. No sentence code is
    /// set.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    {
      IValueWrapper<string> toRet = null;

      switch (Model.CurrentPerspective_ContractNoticeAdditionalLocationView)
      {
        case ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation:
          if (key == "HeaderTitle")
          {
            toRet = new StringValueWrapper("");
          }
          else if (key == "CancelLabel")
          {
            toRet = new StringValueWrapper("");
          }
        break;

        default:
          break;
      }

      return toRet;
    }

    /// <summary>
    /// Tooltip lookup. Its results match the help text lookup case for case: empty string for the
    /// two known keys in ViewLocation, otherwise null.
    /// </summary>
    protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    {
      IValueWrapper<string> toRet = null;

      switch (Model.CurrentPerspective_ContractNoticeAdditionalLocationView)
      {
        case ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation:
          if (key == "HeaderTitle")
          {
            toRet = new StringValueWrapper("");
          }
          else if (key == "CancelLabel")
          {
            toRet = new StringValueWrapper("");
          }
        break;

        default:
          break;
      }

      return toRet;
    }
    #endregion Perspective Specific Methods

    /// <summary>
    /// Nulls every element field from _frmMain down to _btnCancelGen. Because each initializer only
    /// builds when its field is null, this is what forces a rebuild. Without it, a later
    /// initialization would keep elements, with their texts and perspective-based labels, from an
    /// earlier build.
    /// </summary>
    protected virtual void CleanElements()
    {
      this._frmMain = null;
      this._tblMainContent = null;
      this._tblMainContentTrHeaderRow = null;
      this._tblMainContentTrHeaderRowTdCell1 = null;
      this._tblMainContentTrHeaderRowTdCell1LblTitle = null;
      this._tblMainContentTrRow1 = null;
      this._tblMainContentTrRow1TdCell1 = null;
      this._tblContentTable = null;
      this._tblContentTableTrRow1 = null;
      this._tblContentTableTrRow1TdCell1 = null;
      this._lblCountryGen = null;
      this._tblContentTableTrRow1TdCell2 = null;
      this._spnCountry = null;
      this._tblContentTableTrRow1TdCell3 = null;
      this._tblContentTableTrRow2 = null;
      this._tblContentTableTrRow2TdCell1 = null;
      this._lblAddressGen = null;
      this._tblContentTableTrRow2TdCell2 = null;
      this._spnAddress = null;
      this._tblContentTableTrRow2TdCell3 = null;
      this._tblContentTableTrRow3 = null;
      this._tblContentTableTrRow3TdCell1 = null;
      this._lblStateCityGen = null;
      this._tblContentTableTrRow3TdCell2 = null;
      this._spnState = null;
      this._tblContentTableTrRow3TdCell3 = null;
      this._tblContentTableTrRow4 = null;
      this._tblContentTableTrRow4TdCell1 = null;
      this._lblProvinceGen = null;
      this._tblContentTableTrRow4TdCell2 = null;
      this._spnProvince = null;
      this._tblContentTableTrRow4TdCell3 = null;
      this._tblContentTableTrRow5 = null;
      this._tblContentTableTrRow5TdCell1 = null;
      this._lblZIPCodeGen = null;
      this._tblContentTableTrRow5TdCell2 = null;
      this._spnZipCode = null;
      this._tblContentTableTrRow5TdCell3 = null;
      this._tblContentTableTrGeoLocationHeaders = null;
      this._tblContentTableTrGeoLocationHeadersTdCell1 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTable = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell0 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell1 = null;
      this._lblDegreesGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell2 = null;
      this._lblMinutesGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell3 = null;
      this._lblSecondsGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow1TdCell4 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell1 = null;
      this._lblLatitudeGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell2 = null;
      this._txtLatitudeDegressGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell3 = null;
      this._txtLatitudeMinutesGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow2TdCell4 = null;
      this._txtLatitudeSecondsGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3 = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell1 = null;
      this._lblLongitudeGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell2 = null;
      this._txtLongitudeDegressGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 = null;
      this._txtLongitudeMinutesGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 = null;
      this._txtLongitudeSecondsGen = null;
      this._tblContentTableTrGeoLocationHeadersTdCell3 = null;
      this._tblMainContentTrButtonRow = null;
      this._tblMainContentTrButtonRowTdCell1 = null;
      this._tblMainContentTrButtonRowTdCell1DivButtonLine = null;
      this._btnCancelGen = null;
    }

    /// <summary>
    /// Sets Model Default Values
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      // Each default is applied only when the value is missing, so values already present in the
      // model are kept. Reading the notice and Excel export default to true, docs to deliver
      // default to false, the interested list page defaults to 0, and its start index defaults to
      // 1.
      if (!Model.CanReadContractNotice.HasValue)
      {
        Model.CanReadContractNotice.Value=true ;
      }
      if (!Model.HasDocsToDeliverOnReply.HasValue)
      {
        Model.HasDocsToDeliverOnReply.Value=false ;
      }
      if (!Model.InterestedListToPublishPageNumber.HasValue)
      {
        Model.InterestedListToPublishPageNumber.Value=0 ;
      }
      if (!Model.IsExportableToExcel.HasValue)
      {
        Model.IsExportableToExcel.Value=true ;
      }
      if (!Model.InterestedListToPublishEndIdx.HasValue)
      {
        // The end index comes from the DefaultGridDatasourceSize app setting. With a value of
        // "20", the list window becomes items 1 to 20. int.Parse throws if the setting is missing
        // or not an integer, so SetModelDefaultValues fails in that case.
        Model.InterestedListToPublishEndIdx.Value=int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]) ;
      }
      if (!Model.InterestedListToPublishStartIdx.HasValue)
      {
        Model.InterestedListToPublishStartIdx.Value=1 ;
      }
    }

    /// <summary>
    /// Initialize Model Attributes
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      // Unlike the defaults, these assignments replace existing values without checking, giving
      // each attribute a fresh empty object or value node.
      Model.InterestStepMetaData.Value=new StepMetaDataModel() ;
      Model.CurrentBiddersRepliesList.Value=new ProcedureBiddersRepliesListModel() ;
      Model.BuyerDossierCommercialAgreements.Value=new NodeBase<CommercialAgreementItemModelValueNode>() ;
      // The two NodeBase collections get InitializeChildNodes right after they are created, before
      // any code adds items to them.
      Model.BuyerDossierCommercialAgreements.Value.InitializeChildNodes() ;
      Model.CurrentPublishedInterestedList.Value=new PublishedProcedureInterestedListModel() ;
      Model.CurrentPublishedInterestedListItems.Value=new NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>() ;
      Model.CurrentPublishedInterestedListItems.Value.InitializeChildNodes() ;
      Model.FinancialSettingsDoc.Value=new DocumentModel() ;
      Model.AdditionalLocationSelectedCountry.Value= new StringValueNode() ;
      Model.AdditionalLocationSelectedState.Value= new StringValueNode() ;
      Model.AdditionalLocationSelectedProvince.Value= new StringValueNode() ;
      Model.CurrentEAuctionRequest.Value=new EAuctionRequestModel() ;
    }

    /// <summary>
    /// Fills the model with main form data
    /// </summary>
    /// <param name="frmData">Main form data</param>
    public virtual void FillModelWithMainFormData(FormCollection frmData)
    {
    }


    /// <summary>
    /// Updates the extensible attributes reference data version norm
    /// </summary>
    private void MainUpdateReferenceDataVersionNorm()
    {
    }

    /// <summary>
    /// Updates the extensible attributes
    /// </summary>
    private void MainExtensibleAttributesUpdate()
    {
    }

    /// <summary>
    /// GET entry point of the dialog. The flow is: store the identifier; if model storage is on,
    /// set the perspective, process bound arguments and update the context URL; close the dialog if
    /// there is no model; then check credits and run the before meta action, the view and the after
    /// meta action. If the credit check or the before action fails, a message is added, and the
    /// view is rendered only for non-Ajax requests.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult View(string additionalLocationUniqueIdentifier)
    {
      // The identifier is stored before anything else so that ProcessViewBoundArguments and
      // ViewInternal overrides can read it.
      _viewAdditionalLocationUniqueIdentifier = additionalLocationUniqueIdentifier;
      if (ModelStorageEnabled)
      {
        if (Model != null)
        {
          // Setting ViewLocation here, before ViewInternal builds elements, is what makes the
          // placeholder lookups return "Back" and "Location Details". Without model storage, this
          // step is skipped and the labels depend on the perspective the model already holds.
          Model.CurrentPerspective_ContractNoticeAdditionalLocationView = ContractNoticeViewContractNoticeAdditionalLocationViewPerspectiveEnum.ViewLocation;
        }
      
        ProcessViewBoundArguments();
        this.UpdateCurrentContextUrl();
      }

      // Without a model there is nothing to show, with model storage enabled or not, so the
      // dialog is closed instead of rendering.
      if (Model == null) {
        return this.CloseModal();
      }

      // Ajax requests that fail the credit or before-action checks receive this EmptyResult, since
      // only non-Ajax requests render the view in those branches.
      ActionResult mvcResult = new EmptyResult();

      if (HasCreditsToPerformAction("ContractNoticeAdditionalLocationViewSupport.View")) 
      {
        if (ExecuteBeforeActionMetaAction("View"))
        {
          mvcResult = ViewInternal();
          // The after meta action runs once ViewInternal returns, whatever the outcome; credits
          // are charged only if IsActionSuccesful reports success.
          ExecuteAfterActionMetaAction("View");
          if (IsActionSuccesful())
          {
            // The charged code is ScreenCode followed by
            // ".ContractNoticeAdditionalLocationViewSupport.View". The credit check above uses the
            // same text without the ScreenCode prefix.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeAdditionalLocationViewSupport.View", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else 
        {
          AddExecuteBeforeActionFailedMessage("View");
          if (!Request.IsAjaxRequest())
          {
            // Elements are built here without InitializeViewActions, so the page renders with the
            // failure message but without the view actions set up.
            InitializeElements();
            mvcResult = View(ViewName, Model);
          }
        }
      }
      else {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          // Same fallback as the failed before action: build elements and render the view so the
          // insufficient-credits message can be shown.
          InitializeElements();
          mvcResult = View(ViewName, Model);
        }
      }
      return mvcResult;
    }

    /// <summary>
    /// Internal method for view
    /// </summary>
    /// <returns></returns>
    protected virtual ActionResult ViewInternal()
    {      
      // Elements are built before the view actions are initialized, so the actions find the
      // element tree in place.
      this.InitializeElements();
      InitializeViewActions();
      return View(ViewName, Model);
    }
    
    /// <summary>
    /// Process the arguments received from another screens
    /// </summary>
    protected virtual void ProcessViewBoundArguments()
    {
    }

    #endregion

    #region Properties
    /// <summary>
    /// Specifies if the controller is a Support Controller
    /// </summary>
    public override bool IsSupportController
    {
      // Always true here, marking this controller as a support controller.
      get { return true; }
    }
    #endregion 
  }
}
