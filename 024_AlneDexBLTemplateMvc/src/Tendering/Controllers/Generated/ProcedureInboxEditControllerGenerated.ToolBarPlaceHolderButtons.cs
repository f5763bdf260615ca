/*
 * Builds five toolbar buttons for the procedure inbox edit screen. Each one has its own
 * initializer, which creates the button once and keeps it in a controller field. Every initializer
 * runs the same steps: wrap a fixed caption, build the button under the toolbar placeholder, copy
 * any format values into a data attribute, attach an AJAX GET click trigger for one action, pass
 * the action key to the service action configuration, and register the button under a view element
 * key. Two buttons compute their visibility from the model through delegates, while the other
 * three set no visibility. Each button takes whatever _tbToolBarPlaceHolder holds at that moment
 * as its parent.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Metamodel.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.MvcReferenceClient;
using Fenlalio.ReferenceData.Structures;
using Fenlalio.Translator.Entities.Services.Callers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Translator_Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureInboxEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
	{
		#region ToolBarPlaceHolder buttons
		/// <summary>
		/// The null check on the field makes this idempotent: only the first call that finds the
		/// field empty builds, configures and registers the button, and later calls return at once.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderBidsAssessmentElement()
		{	
			if (_tbToolBarPlaceHolderBtnBidsAssessment != null)
				return;
			// One wrapper instance serves as both the caption and the help text, so the label and
			// the tooltip show the same string.
			var _text = new StringValueWrapper("Go to Bids Assessment");

			_tbToolBarPlaceHolderBtnBidsAssessment = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnBidsAssessment")
			{
				Controller = this,
				Id = "tbToolBarPlaceHolder_btnBidsAssessment",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = _tbToolBarPlaceHolder,
				HelpText = _text,
				Text = _text				
			};
			// Only a format-style caption carries substitution values. Each value becomes a
			// Key/Value pair with an empty key, and a value without HasValue becomes an empty
			// string. For example, a format with two values, the second missing, serializes as two
			// entries, the second with an empty Value.
			if(_tbToolBarPlaceHolderBtnBidsAssessment.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
                var format = _tbToolBarPlaceHolderBtnBidsAssessment.Text as StringFormatValueWrapper;
                foreach (var item in format.Values)
                    textValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				_tbToolBarPlaceHolderBtnBidsAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}

			// The click calls BidsAssessment on this controller within AREA_NAME as an AJAX GET,
			// and the form is blocked while the request runs.
			_tbToolBarPlaceHolderBtnBidsAssessment.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
                        AreaName = AREA_NAME,
						ControllerName = "ProcedureInboxEdit",
						ActionName = "BidsAssessment",

						UseAjax = true,
						BlockForm = true,
	                    Method = System.Web.Mvc.HttpVerbs.Get,
					});

			// The key is built from the controller name and the action name, the same pair the
			// click trigger targets, so the configuration refers to the action this button calls.
			GetServiceActionConfiguration(new string[] {
				"ProcedureInboxEdit.BidsAssessment",
			}, _tbToolBarPlaceHolderBtnBidsAssessment);
			// The registration key differs from the HTML Id set above, so lookups by view element
			// key and by DOM Id use different strings.
			AddViewElementInstance("ToolBarPlaceHolderBidsAssessment", _tbToolBarPlaceHolderBtnBidsAssessment);
		}
		/// <summary>
		/// Builds the retry button for opening envelopes, guarded by the same null check as the
		/// other initializers.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderRetryOpenPhaseElement()
		{	
			if (_tbToolBarPlaceHolderBtnRetryOpenPhase != null)
				return;
			var _text = new StringValueWrapper("Retry Open Envelopes");

			// The visibility lambda reads the model each time the wrapper invokes it, not once at
			// construction. It yields true only when both phase ids have values and their inner
			// values are equal, and short-circuit evaluation keeps the inner Value reads off an
			// empty id. For example, selected 7 with retry 7 shows the button, while selected 7
			// with retry 8 or with no retry id hides it.
			_tbToolBarPlaceHolderBtnRetryOpenPhase = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnRetryOpenPhase")
			{
				Controller = this,
				Id = "tbToolBarPlaceHolder_btnRetryOpenPhase",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => (
				Model.SelectedPhaseId.HasValue && 
				Model.DisplayRetryButtonPhaseId.HasValue && 
				Object.Equals(Model.SelectedPhaseId.Value.Value, Model.DisplayRetryButtonPhaseId.Value.Value)
				)) 
				,
				ParentElement = _tbToolBarPlaceHolder,
				HelpText = _text,
				Text = _text				
			};
			if(_tbToolBarPlaceHolderBtnRetryOpenPhase.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
                var format = _tbToolBarPlaceHolderBtnRetryOpenPhase.Text as StringFormatValueWrapper;
                foreach (var item in format.Values)
                    textValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				_tbToolBarPlaceHolderBtnRetryOpenPhase.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}

			// The action called here is RetryOpenCurrentPhase, which is not spelled like the
			// button's RetryOpenPhase name, so searches for the handler must use this action name.
			_tbToolBarPlaceHolderBtnRetryOpenPhase.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
                        AreaName = AREA_NAME,
						ControllerName = "ProcedureInboxEdit",
						ActionName = "RetryOpenCurrentPhase",

						UseAjax = true,
						BlockForm = true,
	                    Method = System.Web.Mvc.HttpVerbs.Get,
					});

			// The configuration key follows the action name RetryOpenCurrentPhase rather than the
			// button name, matching the trigger above.
			GetServiceActionConfiguration(new string[] {
				"ProcedureInboxEdit.RetryOpenCurrentPhase",
			}, _tbToolBarPlaceHolderBtnRetryOpenPhase);
			// The registration key keeps the RetryOpenPhase spelling, so the view element key and
			// the action name differ for this button.
			AddViewElementInstance("ToolBarPlaceHolderRetryOpenPhase", _tbToolBarPlaceHolderBtnRetryOpenPhase);
		}
		/// <summary>
		/// Builds the finish assessment button, which sets no visibility delegate, unlike the retry
		/// and comparative map buttons.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderFinishAssessmentElement()
		{	
			if (_tbToolBarPlaceHolderBtnFinishAssessment != null)
				return;
			var _text = new StringValueWrapper("Finish Assessment");

			_tbToolBarPlaceHolderBtnFinishAssessment = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnFinishAssessment")
			{
				Controller = this,
				Id = "tbToolBarPlaceHolder_btnFinishAssessment",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = _tbToolBarPlaceHolder,
				HelpText = _text,
				Text = _text				
			};
			if(_tbToolBarPlaceHolderBtnFinishAssessment.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
                var format = _tbToolBarPlaceHolderBtnFinishAssessment.Text as StringFormatValueWrapper;
                foreach (var item in format.Values)
                    textValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				_tbToolBarPlaceHolderBtnFinishAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}

			// Clicking sends an AJAX GET to FinishAssessment and blocks the form until the
			// response arrives.
			_tbToolBarPlaceHolderBtnFinishAssessment.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
                        AreaName = AREA_NAME,
						ControllerName = "ProcedureInboxEdit",
						ActionName = "FinishAssessment",

						UseAjax = true,
						BlockForm = true,
	                    Method = System.Web.Mvc.HttpVerbs.Get,
					});

			// The configuration key and the trigger's action name match, both FinishAssessment.
			GetServiceActionConfiguration(new string[] {
				"ProcedureInboxEdit.FinishAssessment",
			}, _tbToolBarPlaceHolderBtnFinishAssessment);
			AddViewElementInstance("ToolBarPlaceHolderFinishAssessment", _tbToolBarPlaceHolderBtnFinishAssessment);
		}
		/// <summary>
		/// Builds the open assessment button, with the same shape as the finish assessment button
		/// and no visibility delegate.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderOpenAssessmentElement()
		{	
			if (_tbToolBarPlaceHolderBtnOpenAssessment != null)
				return;
			var _text = new StringValueWrapper("Open Assessment");

			_tbToolBarPlaceHolderBtnOpenAssessment = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnOpenAssessment")
			{
				Controller = this,
				Id = "tbToolBarPlaceHolder_btnOpenAssessment",
				CssClass = "btn btn-secondary btn-sm",
				ParentElement = _tbToolBarPlaceHolder,
				HelpText = _text,
				Text = _text				
			};
			if(_tbToolBarPlaceHolderBtnOpenAssessment.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
                var format = _tbToolBarPlaceHolderBtnOpenAssessment.Text as StringFormatValueWrapper;
                foreach (var item in format.Values)
                    textValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				_tbToolBarPlaceHolderBtnOpenAssessment.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}

			// The click targets the OpenAssessment action in AREA_NAME with the same AJAX,
			// form-blocking GET settings as the other buttons.
			_tbToolBarPlaceHolderBtnOpenAssessment.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
                        AreaName = AREA_NAME,
						ControllerName = "ProcedureInboxEdit",
						ActionName = "OpenAssessment",

						UseAjax = true,
						BlockForm = true,
	                    Method = System.Web.Mvc.HttpVerbs.Get,
					});

			GetServiceActionConfiguration(new string[] {
				"ProcedureInboxEdit.OpenAssessment",
			}, _tbToolBarPlaceHolderBtnOpenAssessment);
			// Registered under ToolBarPlaceHolderOpenAssessment, the key the view uses for this
			// element.
			AddViewElementInstance("ToolBarPlaceHolderOpenAssessment", _tbToolBarPlaceHolderBtnOpenAssessment);
		}
		/// <summary>
		/// Builds the comparative map button. Its field and key carry the CanRedirect prefix, but
		/// its click calls the RedirectToComparativeAnalysis action.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderCanRedirectToComparativeAnalysisElement()
		{	
			if (_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis != null)
				return;
			var _text = new StringValueWrapper("Comparative Map");

			// Visibility comes straight from the model flag, reading both of its Value levels each
			// time the delegate runs, so the button follows the flag's current value rather than
			// its value at construction.
			_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnCanRedirectToComparativeAnalysis")
			{
				Controller = this,
				Id = "tbToolBarPlaceHolder_btnCanRedirectToComparativeAnalysis",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CanRedirectToComparativeAnalysis.Value.Value))
				,
				ParentElement = _tbToolBarPlaceHolder,
				HelpText = _text,
				Text = _text				
			};
			if(_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis.Text is StringFormatValueWrapper)
			{
				var textValues = new List<object>();
                var format = _tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis.Text as StringFormatValueWrapper;
                foreach (var item in format.Values)
                    textValues.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
				_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textValues);
			}

			// The action name drops the Can prefix used in the button and field names.
			_tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis.OnClick
					.Add(new MVCViewElementCallActionTrigger()
					{
                        AreaName = AREA_NAME,
						ControllerName = "ProcedureInboxEdit",
						ActionName = "RedirectToComparativeAnalysis",

						UseAjax = true,
						BlockForm = true,
	                    Method = System.Web.Mvc.HttpVerbs.Get,
					});

			// The configuration key uses the action name RedirectToComparativeAnalysis, the same
			// one the trigger calls, not the CanRedirect form.
			GetServiceActionConfiguration(new string[] {
				"ProcedureInboxEdit.RedirectToComparativeAnalysis",
			}, _tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis);
			// The registration key keeps the CanRedirect prefix, unlike the action and
			// configuration key above.
			AddViewElementInstance("ToolBarPlaceHolderCanRedirectToComparativeAnalysis", _tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis);
		}
		#endregion
	}
}
