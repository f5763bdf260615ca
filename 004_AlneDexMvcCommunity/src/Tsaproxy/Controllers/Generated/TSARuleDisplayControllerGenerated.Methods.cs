/*
 * Serves an MVC page whose model is loaded from the Tsaproxy service and then rendered through a
 * tree of cached view elements. The Index GET action can rebuild the model, checks action credits,
 * runs before and after meta-actions and, through IndexInternal, calls InitModel before building
 * elements and returning the view. Each element is created lazily into a field on its first
 * Initialize call, and CleanElements nulls those fields so the next call rebuilds them. Link, page
 * and package identifiers depend on the model's init action and perspective, and several virtual
 * hooks here return nothing so subclasses can supply behaviour.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.Communityfenlaliocom.UI.MVC.Helpers;
using Fenlalio.Communityfenlaliocom.UI.MVC.Util;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.PopUpView;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.CommonEntities;
using Fenlalio.CommonLibrary.Services.Contracts.CommonTypes;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.Services.Contracts.Queries.Configuration;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Configuration;
using Fenlalio.Communityfenlaliocom.Security;
using Fenlalio.Communityfenlaliocom.UI.MVC.Controllers;
using Fenlalio.Communityfenlaliocom.UI.MVC.ViewElements.Elements;
using Fenlalio.Communityfenlaliocom.UI.MVC.Configuration;
using Fenlalio.Communityfenlaliocom.UI.MVC.Automation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Descriptors;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Mapping;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.WebFramework;
using AlneDex.CommonBusiness.Mvc.ViewElements.Descriptors;
using AlneDex.CommonBusiness.Mvc.ViewElements.Descriptors.Tables;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    ///
    /// A class representing the generated features of the
    /// 'AlneDex.Mvc.Community.Tsaproxy.Controllers.TSARuleDisplayController' controller.
    ///
    public abstract  partial class TSARuleDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleDisplayModel>
    {
#region Methods


#region View elements initialization Methods
/// <summary>
/// Builds the close button of the bottom toolbar once and caches it in its field. The toolbar
/// placeholder field is read as ParentElement at creation time, so that placeholder must be
/// initialized first or the button gets a null parent.
/// </summary>
public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderClosePopUpElement ()
{

// A non-null field means the button was already built for this request; CleanElements resets it to
// null so the next call builds it again.
if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp == null)
{
    StringValueWrapper labelWrapper = new StringValueWrapper( "Close" );
    TSARuleDisplayControllerGenerated currentController = this;
    // The same label wrapper serves as both text and help text. IsVisible is a delegate, so the
    // popup flag and IsSupportController are read each time visibility is evaluated, not once
    // here: the button shows when the model says the view is a popup or when this controller acts
    // as a support controller.
    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSARuleDisplay.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, HelpText = labelWrapper, Text = labelWrapper };
    currentController._frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;

    // Only a format-style text gets the extra attribute; for any other wrapper type this block is
    // skipped and no data-sentencevalues attribute is written.
    if( _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper )
    {
        List< object > sentenceValues = new List< object > ();
        StringFormatValueWrapper displayStartWrapper = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
        foreach( IValueWrapper< string > valuePart in displayStartWrapper.Values )
        {
            // Each format part becomes an object with an empty key and its value, or an empty
            // string when the part has no value; for two parts "A" and a valueless one the list
            // holds {k:"",v:"A"} and {k:"",v:""}.
            sentenceValues.Add( new { k = string.Empty, v = valuePart.HasValue ? valuePart.Value : String.Empty } );
        }
        _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( sentenceValues );
    }

    // Clicking runs the client-side JavaScript function CloseModalSupportView rather than posting
    // back to the server.
    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
    MethodName = "CloseModalSupportView" });
}
}

/// <summary>
/// Builds the bottom toolbar's back link once, following the same lazy, null-checked pattern and
/// the same parent-placeholder precondition as the close button.
/// </summary>
public virtual void InitializeMainFormMainTablePTButtonLinePTBLToolBarPlaceHolderBackElement ()
{

if (_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack == null)
{
    // The link text is a builder wrapper holding the single string "Back", and OpenInNewWindow is
    // a delegate that always yields false, so the redirect stays in the current window.
    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = new MVCViewLink(null) { Controller = this, Id = "frmMainForm_tblMainTable_trPTButtonLine_tdPTBL_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder, Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] { new StringValueWrapper( "Back" ) } ) }, OpenInNewWindow = new DelegateValueWrapper<bool>( () => false ) };

    if( _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper )
    {
        List< object > sentenceValues = new List< object > ();
        StringFormatValueWrapper displayStartWrapper = _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
        foreach( IValueWrapper< string > valuePart in displayStartWrapper.Values )
        {
            sentenceValues.Add( new { k = string.Empty, v = valuePart.HasValue ? valuePart.Value : String.Empty } );
        }
        _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( sentenceValues );
    }

    // The referer is a lambda, so Model.PreviousContextUrl is read when the trigger fires, not
    // when the link is built; a later change to the model's previous URL is therefore picked up.
    _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {
    Controller = this, Referer = () => Model.PreviousContextUrl });
}
}

/// <summary>
/// Order matters: base elements are set up first, then the main form tree, and only then the
/// OnAfterInitializeElements hook, so the hook can rely on every element already existing.
/// </summary>
public override void InitializeElements ()
{
base.InitializeElements ();

    InitializeMainFormElement ();

OnAfterInitializeElements ();
}

/// <summary>
/// The switch over the current perspective has only a default branch, so for every perspective this
/// returns null; the method is virtual so a subclass can return a placeholder value per key and
/// element.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
{
    IValueWrapper<string> result = null;
    
    switch ( Model.CurrentPerspective )
    {
    	default:
    		result = null;
    		break;
    }
    return result;
}

/// <summary>
/// Same shape as InitializePerspectivePlaceholderValue: null for all perspectives unless
/// overridden.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{
    IValueWrapper<string> result = null;
    
    switch ( Model.CurrentPerspective )
    {
    	default:
    		result = null;
    		break;
    }
    return result;
}

/// <summary>
/// Likewise returns null for every perspective unless a subclass overrides it.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{
    IValueWrapper<string> result = null;
    
    switch ( Model.CurrentPerspective )
    {
    	default:
    		result = null;
    		break;
    }
    return result;
}

/// <summary>
/// Drops every cached view element so the lazy Initialize methods build fresh instances on their
/// next call; a field omitted here would keep its old element and its old parent link.
/// </summary>
protected virtual void CleanElements ()
{
	_frmMainForm = null;
	_frmMainFormTblMainTable = null;
	_frmMainFormTblMainTableTrPTTopButtonLineR = null;
	_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
	_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
	_btnEdit = null;
	_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
	_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
	_frmMainFormTblMainTableTrPTR = null;
	_frmMainFormTblMainTableTrPTRTdPTC = null;
	_spnPageTitle = null;
	_frmMainFormTblMainTableTrMainR = null;
	_frmMainFormTblMainTableTrMainRTdMainC = null;
	_frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
	_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
	_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
	_fdsRTFSP2Gen = null;
	_fdsRTFSP2GenTblRTT = null;
	_fdsRTFSP2GenTblRTTTrRTR1 = null;
	_fdsRTFSP2GenTblRTTTrRTR1TdRTC1 = null;
	_lblNameGen = null;
	_fdsRTFSP2GenTblRTTTrRTR1TdRTC2 = null;
	_fdsRTFSP2GenTblRTTTrRTR1TdRTC2SpnName = null;
	_fdsRTFSP2GenTblRTTTrRTR1TdRTC3 = null;
	_fdsRTFSP2GenTblRTTTrRTR2 = null;
	_fdsRTFSP2GenTblRTTTrRTR2TdRTC4 = null;
	_lblPortalGen = null;
	_fdsRTFSP2GenTblRTTTrRTR2TdRTC5 = null;
	_fdsRTFSP2GenTblRTTTrRTR2TdRTC5SpnPortal = null;
	_fdsRTFSP2GenTblRTTTrRTR2TdRTC6 = null;
	_fdsRTFSP2GenTblRTTTrRTR3 = null;
	_fdsRTFSP2GenTblRTTTrRTR3TdRTC7 = null;
	_lblMarketGen = null;
	_fdsRTFSP2GenTblRTTTrRTR3TdRTC8 = null;
	_fdsRTFSP2GenTblRTTTrRTR3TdRTC8SpnMarket = null;
	_fdsRTFSP2GenTblRTTTrRTR3TdRTC9 = null;
	_fdsRTFSP2GenTblRTTTrRTR31 = null;
	_fdsRTFSP2GenTblRTTTrRTR31TdRTC37 = null;
	_lblCatalogNameGen = null;
	_fdsRTFSP2GenTblRTTTrRTR31TdRTC38 = null;
	_fdsRTFSP2GenTblRTTTrRTR31TdRTC38SpnCatalogName = null;
	_fdsRTFSP2GenTblRTTTrRTR31TdRTC39 = null;
	_fdsRTFSP2GenTblRTTTrRTR4 = null;
	_fdsRTFSP2GenTblRTTTrRTR4TdRTC10 = null;
	_lblCompanyGen = null;
	_fdsRTFSP2GenTblRTTTrRTR4TdRTC11 = null;
	_fdsRTFSP2GenTblRTTTrRTR4TdRTC11SpnCompany = null;
	_fdsRTFSP2GenTblRTTTrRTR4TdRTC12 = null;
	_fdsRTFSP2GenTblRTTTrRTR5 = null;
	_fdsRTFSP2GenTblRTTTrRTR5TdRTC12 = null;
	_chkRelateP3Gen = null;
	_fdsRTFSP2GenTblRTTTrRTR5TdRTC13 = null;
	_lblRelateTheTSAProvidersDefinedBeGen = null;
	_fdsRTFSP2GenTblRTTTrRTR5TdRTC14 = null;
	_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
	_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
	_fdsRPFSP2Gen = null;
	_fdsRPFSP2GenTblRPT = null;
	_fdsRPFSP2GenTblRPTTrRPR1 = null;
	_fdsRPFSP2GenTblRPTTrRPR1TdRPC1 = null;
	_fdsRPFSP2GenTblRPTTrRPR2 = null;
	_fdsRPFSP2GenTblRPTTrRPR2TdRPC2 = null;
	_frmMainFormTblMainTableTrPTButtonLine = null;
	_frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
	_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
	_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = null;
	_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
	_frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
}

/// <summary>
/// Index calls this after ProcessIndexBoundArguments and before UpdateCurrentContextUrl; it sets
/// nothing at this level.
/// </summary>
protected override void SetModelDefaultValues ()
{

}

protected override void InitializeModelAttributes ()
{
}
public virtual void FillModelWithMainFormFormData(FormCollection frmData)
{
}
private void MainFormUpdateReferenceDataVersionNorm()
{
}
private void MainFormExtensibleAttributesUpdate()
{
}
#endregion
#region Controller actions

/// <summary>
/// The model created here always starts with the Index init action, which GetHyperLink later checks
/// before producing a link.
/// </summary>
protected override TSARuleDisplayModel CreateModel ()
{
    return new TSARuleDisplayModel( TSARuleDisplayInitActionEnum.Index, _currentPerspective );
}

[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Index(long? id)
{
    // The id is stored on the controller before any other step, so the hooks below and
    // IndexInternal can read it.
    _indexId = id;

    // When model storage is enabled, a fresh model replaces any stored one, and the setup hooks
    // run in a fixed order around its creation; when disabled, the existing Model is used as is.
    if (ModelStorageEnabled)
    {
        BeforeModelInstanciation();
        Model = new TSARuleDisplayModel( TSARuleDisplayInitActionEnum.Index, _currentPerspective.GetValueOrDefault() );
        AfterModelInstanciation();
        InitializeModelAttributes();

        ProcessIndexBoundArguments();
        SetModelDefaultValues();
        UpdateCurrentContextUrl();
    }

    ActionResult result = new EmptyResult();

    // The action body runs only if the user has credits for TSARuleDisplay.Index and the
    // before-action meta-action returns true.
    if (HasCreditsToPerformAction( "TSARuleDisplay.Index" ))
    {
        if( ExecuteBeforeActionMetaAction("Index"))
        {
            result = IndexInternal();
            ExecuteAfterActionMetaAction("Index");

            // Credits are charged only after a successful action, so a failed Index consumes none.
            if (IsActionSuccesful())
            {
                CreditManagementHelper.CreditViewAction( this, ScreenCode + ".TSARuleDisplay.Index", "TSARuleDisplay", "Community" );
            }
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("Index");
            // On a failed check, a full view is rendered for normal requests so the added message
            // can be displayed, while an AJAX request gets the EmptyResult created above.
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }

    }
    else
    {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            InitializeElements();
            result = View(ViewName, Model);
        }
    }

	return result;
}

/// <summary>
/// Loads the model first; if that load started a redirect, an EmptyResult is returned so no view is
/// rendered over it.
/// </summary>
protected virtual ActionResult IndexInternal()
{

    InitModel();
    if( IsRequestBeingRedirected )
    {
        return new EmptyResult();
    }

    // Callers that set AvoidInitializingElements skip element and view-action setup but still get
    // the view with the loaded model.
    if (!AvoidInitializingElements)
    {
        InitializeElements();
        InitializeViewActions ();
    }

    return View(ViewName, Model);
}

protected virtual void ProcessIndexBoundArguments ()
{

}

/// <summary>
/// Builds a relative link that keeps the current perspective; with the General perspective it
/// yields "Tsaproxy/TSARuleDisplay/Index?Perspective=General", since the enum is formatted by name.
/// </summary>
protected virtual string GetIndexHyperLink()
{
    StringBuilder sb = new StringBuilder();
    sb.Append("Tsaproxy/TSARuleDisplay/Index");

    sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

    return sb.ToString();

}

/// <summary>
/// Returns a link only when a model exists and was created for the Index action; otherwise the
/// result is null.
/// </summary>
protected override string GetHyperLink()
{
    string result = null;
    if( Model != null && Model.InitAction == TSARuleDisplayInitActionEnum.Index)
    {
        result = GetIndexHyperLink();
    }

    return result;
}
/// <summary>
/// With no model the page id is returned unconditionally; with a model it is returned only for the
/// General perspective and null for any other.
/// </summary>
protected override string GetPageId()
{
    string result = null;
    if( Model != null )
    {
        if( Model.CurrentPerspective == TSARuleDisplayPerspectiveEnum.General )
        {
            result = "12004230";
        }
    }
    else
    {
        result = "12004230";
    }

    return result;
}
/// <summary>
/// Unlike GetPageId, a missing model yields null here; only a model in the General perspective gets
/// a package id.
/// </summary>
protected override string GetPackageId()
{
    string result = null;
    if( Model != null )
    {
        if( Model.CurrentPerspective == TSARuleDisplayPerspectiveEnum.General )
        {
            result = "tsaproxy.12004230";
        }
    }

    return result;
}


		/// <summary>
		/// GET action for sorting the rule parameters by column; it only forwards both arguments to
		/// the virtual internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RuleParametersOrderBy(string columnId, string sort)
		{
   			return RuleParametersOrderByInternal(columnId, sort);
		}
		/// <summary>
		/// Returns an empty result and ignores columnId and sort unless a subclass overrides it.
		/// </summary>
		protected virtual ActionResult RuleParametersOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

#endregion
/// <summary>
/// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it was.
/// </summary>
protected override void InitModelInternal()
{
    if (!AvoidCallingInitTransaction)
    {
        InitTSARuleDisplayModelResponseMessage response = null;
    	// The service client lives only for the single call; the response is kept in a local so it
    	// can be used after the client is disposed.
    	using( TsaproxyServiceClient serviceClient = new TsaproxyServiceClient () )
    	{
    		var request = new InitTSARuleDisplayModelRequestMessage( CurrentUserContext );
    		// The request starts from the current user context, and this hook can add further data
    		// before it is sent.
    		FillInitModelRequestMessage(request);

    		response = serviceClient.InitTSARuleDisplayModel(request);
    	}

    	// The model is filled from the response before the page name is set, so that assignment is
    	// not lost to the fill.
    	FillModel(response);
    	Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue ( ScreenCode, "TSARuleDisplay" ) );
    }
}
#endregion
    }
}
