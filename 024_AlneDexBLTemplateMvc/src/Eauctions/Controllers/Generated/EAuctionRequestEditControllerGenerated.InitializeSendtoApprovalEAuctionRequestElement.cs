/*
 * Builds five toolbar buttons for the e-auction request edit view: send to approval, publish,
 * previous step, DorviFen and close pop-up. Each Initialize method creates its button only while
 * the backing field is still null, attaches it to the main table's toolbar and registers it under
 * a view-element key, so repeated calls are harmless. The first four buttons post back over AJAX
 * to controller actions and pass their action keys to GetServiceActionConfiguration. The close
 * button only calls a client-side JavaScript method. Visibility for most of the buttons is a
 * delegate over the current Model, so it is re-evaluated rather than fixed when the button is
 * built.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Base.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.ViewModels;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.ProcurementProcedureProfile.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Services.Contracts.DataContracts;
using MvcModels = Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.DataConverters;
using static Fenlalio.CommonLibrary.Common.EnumExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
using Fenlalio.CommonLibrary.ViewElementsBase.ContextMenus;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.IPCClient;
using Fenlalio.CommonLibrary.IPCClient.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Manager.ReportingModels;
using Fenlalio.CommonLibrary.Collections.Enums;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.Interfaces;
using AlneDex.BLTemplate.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using AlneDex.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Interfaces;
using AlneDex.CommonBusiness.Services.Contracts.Enums;


namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
	{
		/// <summary>
		/// Creates the send-to-approval button with two postback triggers and no visibility rule,
		/// so it is shown whatever the perspective or step.
		/// </summary>
		public virtual void InitializeSendtoApprovalEAuctionRequestElement()
		{
			// The null check makes this method run once per controller instance; a second call
			// keeps the existing button and its triggers instead of adding duplicates.
			if (_btnSendtoApprovalEAuctionRequest == null)
			{
				// One wrapper instance serves as help text, title and caption, so all three always
				// show the same string.
				StringValueWrapper textValue = new StringValueWrapper(@"Send to Approval");
				// ParentElement takes whatever the toolbar field holds at this moment, so the
				// toolbar should be initialized before this method runs or the button gets a null
				// parent.
				_btnSendtoApprovalEAuctionRequest = new MVCViewButton(@"BusinessLine.Eauctions.EAuctionRequestEdit.btnSendtoApprovalEAuctionRequest") 
					{
						Controller = this,
						Id = "btnSendtoApprovalEAuctionRequest",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textValue,
						Title = textValue,
						Text = textValue
					}
				;
				// When the caption is a format wrapper, its placeholder values are exported for
				// the client. For example, values 5 and one with no value give
				// [{Name:"",Value:5},{Name:"",Value:""}] in data-sentencevalues.
				if (_btnSendtoApprovalEAuctionRequest.Text is StringFormatValueWrapper)
				{
					var list=new List<object>();
					var wrap = _btnSendtoApprovalEAuctionRequest.Text as StringFormatValueWrapper;
					foreach (var value in wrap.Values)
					{
						// A value with no HasValue becomes an empty string, so the serialized list
						// keeps one entry per placeholder and positions stay aligned.
						list.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnSendtoApprovalEAuctionRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// The save trigger is added before the send trigger, so the list holds
				// SaveViewModel first and SendtoApproval second. Both block the form and go over
				// AJAX without bypassing form submission.
				_btnSendtoApprovalEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false, 
					ActionName = "SaveViewModel",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// Argument names are kept exactly as written, including their
							// differing "String" and "Pricelist" spellings. Each one carries the
							// JSON of the named view model, BusinessItemValues or
							// PriceListLineValues.
							Name = "viewModelsDataJSONStringBusinessItemValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"BusinessItemValues") }
						}
						,new MVCViewArgument()
						{
							Name = "viewModelsDataJSONPricelistLineValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"PriceListLineValues") }
						}
					}
				});
				// The second trigger posts the same two view-model payloads to SendtoApproval, so
				// that action receives the grid data independently of the save call.
				_btnSendtoApprovalEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false, 
					ActionName = "SendtoApproval",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONStringBusinessItemValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"BusinessItemValues") }
						}
						,new MVCViewArgument()
						{
							Name = "viewModelsDataJSONPricelistLineValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"PriceListLineValues") }
						}
					}
				});
				// Both action keys are passed because this one button fires both actions.
				GetServiceActionConfiguration(new string[] {@"EAuctionRequestEdit.SaveViewModel",@"EAuctionRequestEdit.SendtoApproval"}, _btnSendtoApprovalEAuctionRequest);
				// Registered under a key without the "btn" prefix, unlike the element Id.
				AddViewElementInstance("SendtoApprovalEAuctionRequest", _btnSendtoApprovalEAuctionRequest);
			}
		}
		
		/// <summary>
		/// Creates the publish button, which posts to Publish with the same two view-model
		/// payloads.
		/// </summary>
		public virtual void InitializePublishEAuctionRequestElement()
		{
			if (_btnPublishEAuctionRequest == null)
			{
				StringValueWrapper textValue = new StringValueWrapper(@"Publish");
				_btnPublishEAuctionRequest = new MVCViewButton(@"BusinessLine.Eauctions.EAuctionRequestEdit.btnPublishEAuctionRequest") 
					{
						Controller = this,
						Id = "btnPublishEAuctionRequest",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, EAuctionRequestEditPerspectiveEnum.Update) && object.Equals(Model.IsPublishVisible.Value, true)),
						ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textValue,
						Title = textValue,
						Text = textValue
					}
				;
				// Same placeholder export as for the send-to-approval caption.
				if (_btnPublishEAuctionRequest.Text is StringFormatValueWrapper)
				{
					var list=new List<object>();
					var wrap = _btnPublishEAuctionRequest.Text as StringFormatValueWrapper;
					foreach (var value in wrap.Values)
					{
						list.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnPublishEAuctionRequest.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// A single trigger, so publishing does not run SaveViewModel first as
				// send-to-approval does.
				_btnPublishEAuctionRequest.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false, 
					ActionName = "Publish",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							Name = "viewModelsDataJSONStringBusinessItemValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"BusinessItemValues") }
						}
						,new MVCViewArgument()
						{
							Name = "viewModelsDataJSONPricelistLineValues",
							Value = new MVCViewGetViewModelsJSONArgumentValue() { ViewModelName = new StringValueWrapper(@"PriceListLineValues") }
						}
					}
				});
				// Only the Publish action key is configured here.
				GetServiceActionConfiguration(new string[] {@"EAuctionRequestEdit.Publish"}, _btnPublishEAuctionRequest);
				AddViewElementInstance("PublishEAuctionRequest", _btnPublishEAuctionRequest);
			}
		}
		
		/// <summary>
		/// Creates the "&lt;" button that moves the step manager back one step, with no arguments
		/// posted.
		/// </summary>
		public virtual void InitializePreviousStepButtonElement()
		{
			if (_btnPreviousStepButton == null)
			{
				StringValueWrapper textValue = new StringValueWrapper(@"<");
				_btnPreviousStepButton = new MVCViewButton(@"BusinessLine.Eauctions.EAuctionRequestEdit.btnPreviousStepButton") 
					{
						Controller = this,
						Id = "btnPreviousStepButton",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && _stpmStepManager.RealManager.StepsViewMode != Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.NumberWithName),
						ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textValue,
						Title = textValue,
						Text = textValue
					}
				;
				// Same placeholder export as the other buttons.
				if (_btnPreviousStepButton.Text is StringFormatValueWrapper)
				{
					var list=new List<object>();
					var wrap = _btnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach (var value in wrap.Values)
					{
						list.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnPreviousStepButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// No view-model JSON is attached; only the form itself is submitted with the
				// step-change request.
				_btnPreviousStepButton.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false, 
					ActionName = "StepManagerGoToPreviousStep",
					UseAjax = true,
					BlockForm = true
				});
				// The configuration key matches the trigger's action name.
				GetServiceActionConfiguration(new string[] {@"EAuctionRequestEdit.StepManagerGoToPreviousStep"}, _btnPreviousStepButton);
				AddViewElementInstance("PreviousStepButton", _btnPreviousStepButton);
			}
		}
		
		/// <summary>
		/// Creates the "&gt;" button that posts StepManagerGoToDorviFen, with no view-model
		/// arguments.
		/// </summary>
		public virtual void InitializeDorviFenButtonElement()
		{
			if (_btnDorviFenButton == null)
			{
				StringValueWrapper textValue = new StringValueWrapper(@">");
				_btnDorviFenButton = new MVCViewButton(@"BusinessLine.Eauctions.EAuctionRequestEdit.btnDorviFenButton") 
					{
						Controller = this,
						Id = "btnDorviFenButton",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetLastVisibleStep())),
						ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textValue,
						Title = textValue,
						Text = textValue
					}
				;
				// Same placeholder export as the other buttons.
				if (_btnDorviFenButton.Text is StringFormatValueWrapper)
				{
					var list=new List<object>();
					var wrap = _btnDorviFenButton.Text as StringFormatValueWrapper;
					foreach (var value in wrap.Values)
					{
						list.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnDorviFenButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// The trigger's action name and the configuration key below must stay in step with
				// each other.
				_btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger() 
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false, 
					ActionName = "StepManagerGoToDorviFen",
					UseAjax = true,
					BlockForm = true
				});
				// Applies service-action configuration for StepManagerGoToDorviFen to this button.
				GetServiceActionConfiguration(new string[] {@"EAuctionRequestEdit.StepManagerGoToDorviFen"}, _btnDorviFenButton);
				AddViewElementInstance("DorviFenButton", _btnDorviFenButton);
			}
		}
		
		/// <summary>
		/// Creates the Close button for pop-up or support use. It sets no CssClass, unlike the
		/// other buttons.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper textValue = new StringValueWrapper(@"Close");
				_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton(@"BusinessLine.Eauctions.EAuctionRequestEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") 
					{
						Controller = this,
						Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
						ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textValue,
						Title = textValue,
						Text = textValue
					}
				;
				// Same placeholder export as the other buttons.
				if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var list=new List<object>();
					var wrap = _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in wrap.Values)
					{
						list.Add(new { Name = "", Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
				}
				// Calls the client-side CloseModalSupportView method with no server postback,
				// which is why no service-action configuration follows.
				_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() 
				{
					MethodName = @"CloseModalSupportView"
				});
				// Registered under its short key while the Id keeps the full table, row, cell and
				// toolbar path.
				AddViewElementInstance("MainTableRow1Cell1ToolBarClosePopUp", _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
			}
		}
	}
}
