/*
 * Builds six toolbar buttons for the procedure inbox edit screen, one per method, each on its
 * first call. Each method returns early if its button field is already set. Otherwise it creates
 * an MVCViewButton with a resource key, an id, a CSS class and the shared _tbToolBar field as its
 * parent. It attaches an AJAX GET trigger that calls an action on the ProcedureInboxEdit
 * controller, applies the service action configuration for that action, and registers the button
 * under a name. _tbToolBar must already be set when a method runs, or the button is built with no
 * parent.
 */
#region using
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.TransferHandling;
using Fenlalio.CommonLibrary.Mvc.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.Translator.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Metamodels.Entities;
using Fenlalio.CommonLibrary.Metamodels.EntityDefinition.DataService;
using Fenlalio.CommonLibrary.MetaModels.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.MetaModels.DataService;
using Fenlalio.CommonLibrary.Services.Entities.TransferObjects;
using Fenlalio.CommonLibrary.Metamodels.MetaDataService;
using Fenlalio.CommonLibrary.Metamodels.Views;
using Fenlalio.CommonLibrary.Metamodels.DataService;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Entity;
using AlneDex.Services.Marketplace.Contracts.ServiceProxies;
using AlneDex.Services.Community.Contracts.Oos.Entity;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Mdi.service;
using AlneDex.Services.Community.Contracts.Mdi;
using AlneDex.CommonBusiness.Services.Contracts.DataTransferObjects;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.DataService;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InitServiceParam;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InitServiceParam.InitActionParam;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{		
  public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>  
  {
	#region PublishBiddersRepliesList
	///<summary>
	///PublishBiddersRepliesList - initialization method
	///</summary>	
	public virtual void InitializePublishBiddersRepliesListElement()
	{
		// The button field doubles as a cache, so a second call neither builds another button nor
		// adds a second click trigger or registration.
		if(_btnPublishBiddersRepliesList != null)
			return;

		// One wrapper instance is shared by help text, title and caption, so all three always show
		// the same string.
		IValueWrapper<string> _btnPublishBiddersRepliesListText = new StringValueWrapper("Publish Bidders Replies");
		// The constructor argument is the element's resource key; the Id set below is the separate
		// id used on the page.
		_btnPublishBiddersRepliesList = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnPublishBiddersRepliesList");
		_btnPublishBiddersRepliesList.Controller = this;
		_btnPublishBiddersRepliesList.Id = "btnPublishBiddersRepliesList";
		_btnPublishBiddersRepliesList.CssClass = "btn btn-secondary btn-sm";
		// The parent is read from _tbToolBar at this moment, so the toolbar has to be initialized
		// before this method runs.
		_btnPublishBiddersRepliesList.ParentElement = _tbToolBar;
		_btnPublishBiddersRepliesList.HelpText = _btnPublishBiddersRepliesListText;
		_btnPublishBiddersRepliesList.Title = _btnPublishBiddersRepliesListText;
		_btnPublishBiddersRepliesList.Text = _btnPublishBiddersRepliesListText;
		// This branch runs only when the caption is a StringFormatValueWrapper. Each format value
		// then becomes an entry with an empty labelKey and its text, or an empty string when the
		// value has none. The list is serialized into the data-sentencevalues attribute, so a
		// caption with two values yields a two-entry array.
		if (_btnPublishBiddersRepliesList.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnPublishBiddersRepliesList.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnPublishBiddersRepliesList.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		// The button's existing OnClick collection is extended in place rather than replaced; the
		// braces below only limit the scope of the trigger variable.
		var _btnPublishBiddersRepliesListOnClickElement = _btnPublishBiddersRepliesList.OnClick;
		{
			// The trigger posts back to the action named here on this controller in the area from
			// AREA_NAME. UseAjax makes the call asynchronous, BlockForm blocks the form while it
			// runs, and Method sends it as GET.
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			onClickCommandTrigger.ActionName = "PublishBiddersRepliesList";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnPublishBiddersRepliesListOnClickElement.Add(onClickCommandTrigger);
			// The configuration key is the controller name and the action name joined by a dot. It
			// must match the trigger's ActionName, or the button picks up another action's
			// settings.
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.PublishBiddersRepliesList"}, _btnPublishBiddersRepliesList);

			// The registration name is the method name without the Initialize prefix and Element
			// suffix, not the button Id.
			AddViewElementInstance("PublishBiddersRepliesList", _btnPublishBiddersRepliesList);
		}
		
	}
	#endregion
	#region Open
	///<summary>
	///Open - initialization method
	///</summary>	
	public virtual void InitializeOpenElement()
	{
		// Same caching guard as above; later calls leave the existing Open button unchanged.
		if(_btnOpen != null)
			return;

		// This caption is identical to the one on the prepare-open-phase button. Users can only
		// tell the two apart by which one is shown, and code tells them apart by Id and
		// registration name.
		IValueWrapper<string> _btnOpenText = new StringValueWrapper("Open Envelopes");
		_btnOpen = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpen");
		_btnOpen.Controller = this;
		_btnOpen.Id = "btnOpen";
		_btnOpen.CssClass = "btn btn-secondary btn-sm";
		_btnOpen.ParentElement = _tbToolBar;
		_btnOpen.HelpText = _btnOpenText;
		_btnOpen.Title = _btnOpenText;
		_btnOpen.Text = _btnOpenText;
		if (_btnOpen.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnOpen.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnOpen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		// The click handler is added to whatever OnClick already holds.
		var _btnOpenOnClickElement = _btnOpen.OnClick;
		{
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			// The action called is ExecuteOpen, while the element is registered as Open, so the
			// two names differ for this button.
			onClickCommandTrigger.ActionName = "ExecuteOpen";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnOpenOnClickElement.Add(onClickCommandTrigger);
			// The key uses ExecuteOpen to match the trigger, not the registration name Open.
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.ExecuteOpen"}, _btnOpen);

			AddViewElementInstance("Open", _btnOpen);
		}
		
	}
	#endregion
	#region OpenPrepareOpenPhase
	///<summary>
	///OpenPrepareOpenPhase - initialization method
	///</summary>	
	public virtual void InitializeOpenPrepareOpenPhaseElement()
	{
		// Guard against rebuilding; the field stays set for the life of the controller instance.
		if(_btnOpenPrepareOpenPhase != null)
			return;

		// Shares the "Open Envelopes" caption with the Open button, but its click runs
		// ExecutePrepareOpenPhase instead of ExecuteOpen.
		IValueWrapper<string> _btnOpenPrepareOpenPhaseText = new StringValueWrapper("Open Envelopes");
		_btnOpenPrepareOpenPhase = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpenPrepareOpenPhase");
		_btnOpenPrepareOpenPhase.Controller = this;
		_btnOpenPrepareOpenPhase.Id = "btnOpenPrepareOpenPhase";
		_btnOpenPrepareOpenPhase.CssClass = "btn btn-secondary btn-sm";
		_btnOpenPrepareOpenPhase.ParentElement = _tbToolBar;
		_btnOpenPrepareOpenPhase.HelpText = _btnOpenPrepareOpenPhaseText;
		_btnOpenPrepareOpenPhase.Title = _btnOpenPrepareOpenPhaseText;
		_btnOpenPrepareOpenPhase.Text = _btnOpenPrepareOpenPhaseText;
		if (_btnOpenPrepareOpenPhase.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnOpenPrepareOpenPhase.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnOpenPrepareOpenPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		var _btnOpenPrepareOpenPhaseOnClickElement = _btnOpenPrepareOpenPhase.OnClick;
		{
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			// ExecutePrepareOpenPhase is the action reached from this button, and the
			// configuration key below repeats it.
			onClickCommandTrigger.ActionName = "ExecutePrepareOpenPhase";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnOpenPrepareOpenPhaseOnClickElement.Add(onClickCommandTrigger);
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.ExecutePrepareOpenPhase"}, _btnOpenPrepareOpenPhase);

			// Registered as OpenPrepareOpenPhase, which is distinct from the plain Open
			// registration despite the shared caption.
			AddViewElementInstance("OpenPrepareOpenPhase", _btnOpenPrepareOpenPhase);
		}
		
	}
	#endregion
	#region BidsAssessment
	///<summary>
	///BidsAssessment - initialization method
	///</summary>	
	public virtual void InitializeBidsAssessmentElement()
	{
		// Returns at once if the assessment button was already built.
		if(_btnBidsAssessment != null)
			return;

		IValueWrapper<string> _btnBidsAssessmentText = new StringValueWrapper("Go to Bids Assessment");
		_btnBidsAssessment = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnBidsAssessment");
		_btnBidsAssessment.Controller = this;
		_btnBidsAssessment.Id = "btnBidsAssessment";
		_btnBidsAssessment.CssClass = "btn btn-secondary btn-sm";
		_btnBidsAssessment.ParentElement = _tbToolBar;
		_btnBidsAssessment.HelpText = _btnBidsAssessmentText;
		_btnBidsAssessment.Title = _btnBidsAssessmentText;
		_btnBidsAssessment.Text = _btnBidsAssessmentText;
		if (_btnBidsAssessment.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnBidsAssessment.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnBidsAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		var _btnBidsAssessmentOnClickElement = _btnBidsAssessment.OnClick;
		{
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			// Here the action name and the registration name are both BidsAssessment, unlike the
			// Open and RetryOpenPhase buttons.
			onClickCommandTrigger.ActionName = "BidsAssessment";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnBidsAssessmentOnClickElement.Add(onClickCommandTrigger);
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.BidsAssessment"}, _btnBidsAssessment);

			AddViewElementInstance("BidsAssessment", _btnBidsAssessment);
		}
		
	}
	#endregion
	#region RetryOpenPhase
	///<summary>
	///RetryOpenPhase - initialization method
	///</summary>	
	public virtual void InitializeRetryOpenPhaseElement()
	{
		// The guard also means the visibility delegate below is attached only once.
		if(_btnRetryOpenPhase != null)
			return;

		IValueWrapper<string> _btnRetryOpenPhaseText = new StringValueWrapper("Retry Open Envelopes");
		_btnRetryOpenPhase = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnRetryOpenPhase");
		_btnRetryOpenPhase.Controller = this;
		_btnRetryOpenPhase.Id = "btnRetryOpenPhase";
		_btnRetryOpenPhase.CssClass = "btn btn-secondary btn-sm";
		// The delegate re-reads Model each time visibility is asked for, so the button follows
		// later model changes without being rebuilt. It is visible only when both ids have values
		// and are equal. For example, SelectedPhaseId 7 with DisplayRetryButtonPhaseId holding 7
		// gives true, and 7 against 8 gives false. If either id is empty, the result is false, and
		// the && stops before any empty value is read.
		_btnRetryOpenPhase.IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedPhaseId.HasValue && Model.DisplayRetryButtonPhaseId.HasValue && Model.SelectedPhaseId.Value.Equals(Model.DisplayRetryButtonPhaseId.Value.Value));
		_btnRetryOpenPhase.ParentElement = _tbToolBar;
		_btnRetryOpenPhase.HelpText = _btnRetryOpenPhaseText;
		_btnRetryOpenPhase.Title = _btnRetryOpenPhaseText;
		_btnRetryOpenPhase.Text = _btnRetryOpenPhaseText;
		if (_btnRetryOpenPhase.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnRetryOpenPhase.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnRetryOpenPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		var _btnRetryOpenPhaseOnClickElement = _btnRetryOpenPhase.OnClick;
		{
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			// The action is RetryOpenCurrentPhase, while the element is registered as
			// RetryOpenPhase.
			onClickCommandTrigger.ActionName = "RetryOpenCurrentPhase";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnRetryOpenPhaseOnClickElement.Add(onClickCommandTrigger);
			// The configuration key follows the action name RetryOpenCurrentPhase, not the
			// registration name.
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.RetryOpenCurrentPhase"}, _btnRetryOpenPhase);

			AddViewElementInstance("RetryOpenPhase", _btnRetryOpenPhase);
		}
		
	}
	#endregion
	#region FinishAssessment
	///<summary>
	///FinishAssessment - initialization method
	///</summary>	
	public virtual void InitializeFinishAssessmentElement()
	{
		// Returns early once the finish button exists.
		if(_btnFinishAssessment != null)
			return;

		IValueWrapper<string> _btnFinishAssessmentText = new StringValueWrapper("Finish Assessment");
		_btnFinishAssessment = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnFinishAssessment");
		_btnFinishAssessment.Controller = this;
		_btnFinishAssessment.Id = "btnFinishAssessment";
		_btnFinishAssessment.CssClass = "btn btn-secondary btn-sm";
		_btnFinishAssessment.ParentElement = _tbToolBar;
		_btnFinishAssessment.HelpText = _btnFinishAssessmentText;
		_btnFinishAssessment.Title = _btnFinishAssessmentText;
		_btnFinishAssessment.Text = _btnFinishAssessmentText;
		if (_btnFinishAssessment.Text is StringFormatValueWrapper)
		{
			var _formatParameters = new List<object>();
			foreach (IValueWrapper<string> _formatParameter in ((StringFormatValueWrapper)_btnFinishAssessment.Text).Values)
				_formatParameters.Add(new { labelKey="", text = _formatParameter.HasValue ? _formatParameter.Value : string.Empty });
			_btnFinishAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_formatParameters);
		}
			
		var _btnFinishAssessmentOnClickElement = _btnFinishAssessment.OnClick;
		{
			MVCViewElementCallActionTrigger onClickCommandTrigger = new MVCViewElementCallActionTrigger();
			onClickCommandTrigger.AreaName = AREA_NAME;
			onClickCommandTrigger.ControllerName = "ProcedureInboxEdit";
			// The action name and the registration name are both FinishAssessment, so the same
			// string appears in the trigger, the configuration key and the registration.
			onClickCommandTrigger.ActionName = "FinishAssessment";
			onClickCommandTrigger.UseAjax = true;
			onClickCommandTrigger.BlockForm = true;
			onClickCommandTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
			_btnFinishAssessmentOnClickElement.Add(onClickCommandTrigger);
			GetServiceActionConfiguration(new string[]{"ProcedureInboxEdit.FinishAssessment"}, _btnFinishAssessment);

			AddViewElementInstance("FinishAssessment", _btnFinishAssessment);
		}
		
	}
	#endregion
  }

}
