/*
 * Builds four buttons for a request's contract-document list. Each button is created once, placed
 * under the _fdsDocumentListP2GenDivButtons container, enabled from the ContractDocuments flag of
 * the model's document list, and registered with the controller under a key. Every method follows
 * the same order: build the button with one text wrapper, add sentence values when the text is a
 * format wrapper, attach one click trigger, look up service action configuration for three of the
 * buttons, then register the instance. The triggers differ: a support modal, a page shown in a
 * modal with a callback, an Ajax post of grid selections, and an upload popup with a callback.
 * Model.DocumentList.Value is dereferenced while building each button, so the model must be loaded
 * before any of these methods runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeModel;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Enums;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.Services.Marketplace.DataObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.Services.Exceptions;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using Fenlalio.Translator.MvcLib;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common.DataObjects;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;

using AlneDex.CommonBusiness.Mvc.Tendering.Models;
using System.Web.SessionState;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Defines a base document controller with generated automatic code.
	/// </summary>
	public abstract partial class RequestContractDocumentsControllerGenerated : ProcedureDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel>
	{
		// Generated Initializes

		#region Events

		/// <summary>
		/// Initializes the button btnCreateTemplateGen and its click trigger.
		/// Can be access from current instance by calling InitializeCreateTemplateGenElement().
		/// For several instances of the same control, the Initialize method needs to be called individually for each instance.
		/// </summary>
		public virtual void InitializeCreateTemplateGenElement()
		{
			// The null guard makes repeated calls harmless: once the field is set, later calls
			// return without change, so the click trigger is never added twice and the instance is
			// not registered again.
			if (_btnCreateTemplateGen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				var buttonTextWrapper = new StringValueWrapper("Create from template");
				_btnCreateTemplateGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnCreateTemplateGen")
				{
					Controller = this,
					Id = "btnCreateTemplateGen",
					IsEnabled = Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = buttonTextWrapper,
					Title = buttonTextWrapper,
					Text = buttonTextWrapper
				};

				// Only format wrappers carry placeholder values. For each value, an object with an
				// empty identifier is collected, and its value is an empty string when the value
				// has none. For example, values "5" and one without a value become
				// [{identifier:"",value:"5"},{identifier:"",value:""}].
				if (_btnCreateTemplateGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValueWrapper = _btnCreateTemplateGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							identifier = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					// The collected list is written as JSON into the data-sentencevalues attribute
					// through the helper's HTML-attribute serializer.
					_btnCreateTemplateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// A click opens the Create action of GenerateContractDocFromTemplateSupport, in
				// this controller's area, as a modal support view. Escape does not close it, but
				// the modal close control does. Unlike the other three buttons, this one has no
				// service action configuration lookup.
				_btnCreateTemplateGen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
				{
					ModalDialogId = "GenerateContractDocFromTemplateModal",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = AREA_NAME,
					ControllerName = "GenerateContractDocFromTemplateSupport",
					ActionName = "Create",
				});

				#region ElementRegisters

				// The registration key is the element id without its "btn" prefix. The other
				// buttons follow the same pattern.
				AddViewElementInstance("CreateTemplateGen", _btnCreateTemplateGen);
				#endregion ElementRegisters					 
			}
		}


		/// <summary>
		/// Initializes the button btnAddDocumentsGen and its click trigger.
		/// Can be access from current instance by calling InitializeAddDocumentsGenElement().
		/// For several instances of the same control, the Initialize method needs to be called individually for each instance.
		/// </summary>
		public virtual void InitializeAddDocumentsGenElement()
		{
			// Same once-only guard as the template button, and the button sits in the same
			// container with the same enabled flag.
			if (_btnAddDocumentsGen == null)
			{
				var buttonTextWrapper = new StringValueWrapper("Add Documents");
				_btnAddDocumentsGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnAddDocumentsGen")
				{
					Controller = this,
					Id = "btnAddDocumentsGen",
					IsEnabled = Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = buttonTextWrapper,
					Title = buttonTextWrapper,
					Text = buttonTextWrapper
				};

				if (_btnAddDocumentsGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValueWrapper = _btnAddDocumentsGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							identifier = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnAddDocumentsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// A click shows the Index page of SelectCompanyDocs from the Documents area in an
				// 800 by 600 modal. It passes the current request's PPI as processCodeBuyer, so
				// Model.CurrentRequest.Value must be set. The callback URL is built from the model
				// key and targets OnCompanyDocsAdded on RequestContractDocuments.
				_btnAddDocumentsGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
                    ModalDialogId = "AddDocumentModal",
                    DialogHeight = 600,
                    DialogWidth = 800,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
					AreaName = "Documents",
					ControllerName = "SelectCompanyDocs",
					ActionName = "Index",
					Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "processCodeBuyer", Value = Model.CurrentRequest.Value.PPI }},
					CallBackUrl  = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RequestContractDocuments", "OnCompanyDocsAdded")
				});
                // The configuration is looked up by the same "controller.action" name the trigger
                // opens, with the button passed along.
                GetServiceActionConfiguration(new List<string>() { "SelectCompanyDocs.Index" }, _btnAddDocumentsGen);
				#region ElementRegisters

				AddViewElementInstance("AddDocumentsGen", _btnAddDocumentsGen);
				#endregion ElementRegisters					 
			}
		}


		/// <summary>
		/// Initializes the button btnRemoveSelectedGen and its click trigger.
		/// Can be access from current instance by calling InitializeRemoveSelectedGenElement().
		/// For several instances of the same control, the Initialize method needs to be called individually for each instance.
		/// </summary>
		public virtual void InitializeRemoveSelectedGenElement()
		{
			// Same once-only guard, and like the others, this button's enabled state is taken from
			// the ContractDocuments flag when it is first built.
			if (_btnRemoveSelectedGen == null)
			{
				var buttonTextWrapper = new StringValueWrapper("Remove selected");
				_btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnRemoveSelectedGen")
				{
					Controller = this,
					Id = "btnRemoveSelectedGen",
					IsEnabled = Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = buttonTextWrapper,
					Title = buttonTextWrapper,
					Text = buttonTextWrapper
				};

				if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValueWrapper = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							identifier = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				// A click posts to this controller's RemoveDocuments over Ajax with HTTP POST, and
				// the form is blocked while the request runs.
				_btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "RequestContractDocuments",
					ActionName = "RemoveDocuments",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection()
					{
						new MVCViewArgument()
						{
							// The argument sends the selection of the grid whose id GetId returns
							// for "grdGridDocumentList". Multi-selection is on, so several rows
							// can be sent in one post.
							Name="grdGridDocumentListSelection",
							Value=new MVCViewSelectionArgumentValue()
							{
								GridId = GetId("grdGridDocumentList"),
								MultiSelection=true
							}
						}
					}
				});


                // The configuration key names RemoveDocuments on RequestContractDocuments, the
                // same action the trigger posts to.
                GetServiceActionConfiguration(new List<string>() { "RequestContractDocuments.RemoveDocuments" }, _btnRemoveSelectedGen);
				#region ElementRegisters

				AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
				#endregion ElementRegisters					 
			}
		}


		/// <summary>
		/// Initializes the button btnUploadDocumentGen and its click trigger.
		/// Can be access from current instance by calling InitializeUploadDocumentGenElement().
		/// For several instances of the same control, the Initialize method needs to be called individually for each instance.
		/// </summary>
		public virtual void InitializeUploadDocumentGenElement()
		{
			// Same once-only guard, and the button shares the container and the enabled flag of
			// the other three.
			if (_btnUploadDocumentGen == null)
			{
				var buttonTextWrapper = new StringValueWrapper("Upload Document");
				_btnUploadDocumentGen = new MVCViewButton("BusinessLine.Tendering.RequestContractDocuments.btnUploadDocumentGen")
				{
					Controller = this,
					Id = "btnUploadDocumentGen",
					IsEnabled = Model.DocumentList.Value.ContractDocuments.IsEnabled,
					ParentElement = _fdsDocumentListP2GenDivButtons,
					HelpText = buttonTextWrapper,
					Title = buttonTextWrapper,
					Text = buttonTextWrapper
				};

				if (_btnUploadDocumentGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValueWrapper = _btnUploadDocumentGen.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							identifier = string.Empty,
							value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
					_btnUploadDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
                // A click opens the Index page of DocumentAlternateUpload from the Documents area
                // in a resizable 750 by 550 popup with scroll bars. It passes the model's
                // SignatureType and saveToCompanyDocs set to true. The callback URL, built from
                // the model key, targets OnDocumentsUploaded on RequestContractDocuments.
                _btnUploadDocumentGen.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                	AreaName = "Documents",
                	ControllerName = "DocumentAlternateUpload",
                	ActionName = "Index",
                	PopupWidth = 750,
                	PopupHeight = 550,
                	ShowScrollBars = true,
                	PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "signatureType", Value = Model.SignatureType },
                                                                  new MVCViewArgument() { Name = "saveToCompanyDocs", Value = new BooleanValueWrapper(true) } },    
                     CallBackUrl  = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RequestContractDocuments", "OnDocumentsUploaded")               	
                });

				// The configuration key matches the upload page the popup opens.
				GetServiceActionConfiguration(new List<string>() { "DocumentAlternateUpload.Index" }, _btnUploadDocumentGen);
				#region ElementRegisters

				// Registered last, after its trigger and configuration are attached, under the key
				// UploadDocumentGen.
				AddViewElementInstance("UploadDocumentGen", _btnUploadDocumentGen);
				#endregion ElementRegisters					 
			}
		}

		#endregion Events

}
}
