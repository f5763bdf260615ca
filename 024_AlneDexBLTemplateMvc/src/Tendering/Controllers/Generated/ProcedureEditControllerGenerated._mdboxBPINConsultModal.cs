/*
 * Builds, on demand, the view elements for two dialogs on the procedure edit screen. The first is
 * the confirmation dialog shown when an evaluation change is pending, with its labels, line
 * breaks, Cancel button and Confirm button. The second is a hidden modal that hosts a content zone
 * rendering BPIN information from another MVC instance. Each Initialize method creates its element
 * only when the backing field is still null. It then wires the element to this controller, its id
 * and its parent, and registers it through AddViewElementInstance, so repeated calls return early.
 * Parents must be built before their children, because each child reads its parent's field when it
 * is created.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {

		#region Protected fields
		/// <summary>
		/// Modal dialog for BPIN information; stays null until InitializeBPINConsultModalElement
		/// runs, and that null check is what keeps it from being rebuilt.
		/// </summary>
		protected MVCViewModalDialog _mdboxBPINConsultModal;
		/// <summary>
		/// Content zone placed inside the BPIN modal; its ParentElement is only non-null if the
		/// modal field was set before this zone was built.
		/// </summary>
		protected MVCViewContentZone _mdboxBPINConsultModalCtzBPINConsultMVC;
		#endregion

		#region Public methods

        /// <summary>
        /// Creates the top label of the evaluation-change dialog, placed in the first cell of the
        /// dialog's content table; that cell field must already be initialized or the label gets a
        /// null parent.
        /// </summary>
        public virtual void InitializeValidationDialoglblTopEvaluationUpdateElement()
		{
			if (_lblValidationDialoglblTopEvaluationUpdate == null)
			{
				MVCViewLabel element;
				// One wrapper instance is shared by the help text, title and displayed text, so
				// all three show the same sentence.
				IValueWrapper<String> @String = new StringValueWrapper(@"Editing the Lots section implies that you must change the questionnaire and evaluation.");
				element = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblValidationDialoglblTopEvaluationUpdate");
				element.Controller = this;		
				element.Id = @"lblValidationDialoglblTopEvaluationUpdate";
				element.ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1;
				element.HelpText = @String;
				element.Title = @String;
				element.Text = @String;
				_lblValidationDialoglblTopEvaluationUpdate = element;
				// Only a format-style text gets its argument values emitted; each value becomes an
				// entry with an empty name, and an argument without a value is sent as an empty
				// string.
				if (_lblValidationDialoglblTopEvaluationUpdate.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<object>();
					foreach (IValueWrapper<String> stringValue in (_lblValidationDialoglblTopEvaluationUpdate.Text as StringFormatValueWrapper).Values)
						values.Add(new { name = "", value = stringValue.HasValue ? stringValue.Value : ""});
					_lblValidationDialoglblTopEvaluationUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The registration key drops the "lbl" prefix used by the element id, so lookups
				// must use this shorter name.
				AddViewElementInstance("ValidationDialoglblTopEvaluationUpdate", _lblValidationDialoglblTopEvaluationUpdate);
			}
		}

        /// <summary>
        /// Adds a line break inside the same table cell as the dialog labels; the explicit id
        /// follows the dialog, table, row, cell and break nesting.
        /// </summary>
        public virtual void InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1BL3Element()
		{
			if (_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3 == null)
			{
				MVCViewBreakline element;
				// The null passed to the constructor is the same in both break elements; only the
				// id and the field differ between them.
				element = new MVCViewBreakline((string)null);
				element.Controller = this;		
				element.Id = @"mdboxConfirmDialogEvaluationChange_tblmodalContentTable_trrow1_tdcell1_brkBL3";
				element.ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1;
				_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3 = element;
				AddViewElementInstance("ConfirmDialogEvaluationChangemodalContentTablerow1cell1BL3", _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL3);
			}
		}

        public virtual void InitializeConfirmDialogEvaluationChangemodalContentTablerow1cell1BL4Element()
		{
			if (_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4 == null)
			{
				MVCViewBreakline element;
				element = new MVCViewBreakline((string)null);
				element.Controller = this;		
				element.Id = @"mdboxConfirmDialogEvaluationChange_tblmodalContentTable_trrow1_tdcell1_brkBL4";
				element.ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1;
				_mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4 = element;
				AddViewElementInstance("ConfirmDialogEvaluationChangemodalContentTablerow1cell1BL4", _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1BrkBL4);
			}
		}

        /// <summary>
        /// Builds the closing question label in the same cell, following the same steps as the top
        /// label.
        /// </summary>
        public virtual void InitializeValidationDialoglblBottomEvaluationUpdateElement()
		{
			if (_lblValidationDialoglblBottomEvaluationUpdate == null)
			{
				MVCViewLabel element;
				IValueWrapper<String> @String = new StringValueWrapper(@"Do you want to proceed?");
				element = new MVCViewLabel(@"BusinessLine.Tendering.ProcedureEdit.lblValidationDialoglblBottomEvaluationUpdate");
				element.Controller = this;		
				element.Id = @"lblValidationDialoglblBottomEvaluationUpdate";
				element.ParentElement = _mdboxConfirmDialogEvaluationChangeTblmodalContentTableTrrow1Tdcell1;
				element.HelpText = @String;
				element.Title = @String;
				element.Text = @String;
				_lblValidationDialoglblBottomEvaluationUpdate = element;
				if (_lblValidationDialoglblBottomEvaluationUpdate.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<object>();
					foreach (IValueWrapper<String> stringValue in (_lblValidationDialoglblBottomEvaluationUpdate.Text as StringFormatValueWrapper).Values)
						values.Add(new { name = "", value = stringValue.HasValue ? stringValue.Value : ""});
					_lblValidationDialoglblBottomEvaluationUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("ValidationDialoglblBottomEvaluationUpdate", _lblValidationDialoglblBottomEvaluationUpdate);
			}
		}

        /// <summary>
        /// Builds the Cancel button, parented directly to the dialog rather than to the table cell,
        /// so it sits outside the content table.
        /// </summary>
        public virtual void InitializeConfirmCancelDialogModalEvaluationUpdateElement()
		{
			if (_btnConfirmCancelDialogModalEvaluationUpdate == null)
			{
				MVCViewButton element;
				IValueWrapper<String> @String = new StringValueWrapper(@"Cancel");
				element = new MVCViewButton(@"BusinessLine.Tendering.ProcedureEdit.btnConfirmCancelDialogModalEvaluationUpdate");
				element.Controller = this;		
				element.Id = @"btnConfirmCancelDialogModalEvaluationUpdate";
				element.CssClass = @"FenlalioBlueButton3 HeaderUnderline TextAlignCenter";		
				element.ParentElement = _mdboxConfirmDialogEvaluationChange;
				element.HelpText = @String;
				element.Title = @String;
				element.Text = @String;
				_btnConfirmCancelDialogModalEvaluationUpdate = element;
				if (_btnConfirmCancelDialogModalEvaluationUpdate.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<object>();
					foreach (IValueWrapper<String> stringValue in (_btnConfirmCancelDialogModalEvaluationUpdate.Text as StringFormatValueWrapper).Values)
						values.Add(new { name = "", value = stringValue.HasValue ? stringValue.Value : ""});
					_btnConfirmCancelDialogModalEvaluationUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
                // Cancel only runs the client-side CloseModalDialog with the element itself as
                // first argument; no server action is attached.
                _btnConfirmCancelDialogModalEvaluationUpdate.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
				AddViewElementInstance("ConfirmCancelDialogModalEvaluationUpdate", _btnConfirmCancelDialogModalEvaluationUpdate);
			}
		}

        /// <summary>
        /// Builds the Confirm button, which both calls the server and closes the dialog on click.
        /// </summary>
        public virtual void InitializeConfirmConfirmDialogModalEvaluationUpdateElement()
		{
			if (_btnConfirmConfirmDialogModalEvaluationUpdate == null)
			{
				MVCViewButton element;
				IValueWrapper<String> @String = new StringValueWrapper(@"Confirm");
				element = new MVCViewButton(@"BusinessLine.Tendering.ProcedureEdit.btnConfirmConfirmDialogModalEvaluationUpdate");
				element.Controller = this;		
				element.Id = @"btnConfirmConfirmDialogModalEvaluationUpdate";
				element.CssClass = @"ModalDialogBlueButton TextAlignCenter";		
				element.ParentElement = _mdboxConfirmDialogEvaluationChange;
				element.HelpText = @String;
				element.Title = @String;
				element.Text = @String;
				_btnConfirmConfirmDialogModalEvaluationUpdate = element;
				if (_btnConfirmConfirmDialogModalEvaluationUpdate.Text is StringFormatValueWrapper)
				{
					List<Object> values = new List<object>();
					foreach (IValueWrapper<String> stringValue in (_btnConfirmConfirmDialogModalEvaluationUpdate.Text as StringFormatValueWrapper).Values)
						values.Add(new { name = "", value = stringValue.HasValue ? stringValue.Value : ""});
					_btnConfirmConfirmDialogModalEvaluationUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
		// The local keeps a reference to the button's trigger collection, so adding to it changes
		// the button's own OnClick.
		MVCViewElementTriggerCollection OnClicktemp1;
				OnClicktemp1 = _btnConfirmConfirmDialogModalEvaluationUpdate.OnClick;
		{
						// The action trigger sends an AJAX GET to
						// ProcedureEdit/ConfirmEvaluationUpdate in this controller's area and
						// blocks the form while the request runs.
						MVCViewElementCallActionTrigger element1 = new MVCViewElementCallActionTrigger();
				element1.AreaName = AREA_NAME;
			element1.ControllerName = @"ProcedureEdit";
			element1.ActionName = @"ConfirmEvaluationUpdate";
									element1.UseAjax = true;
							element1.BlockForm = true;
									element1.Method = System.Web.Mvc.HttpVerbs.Get;
					            OnClicktemp1.Add(element1);
                // The close trigger is added after the action trigger, so it comes second in the
                // OnClick collection.
                _btnConfirmConfirmDialogModalEvaluationUpdate.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
				// Passes the ProcedureEdit.ConfirmEvaluationUpdate action key together with the
				// button, before the button is registered.
				GetServiceActionConfiguration(new string[] {@"ProcedureEdit.ConfirmEvaluationUpdate"}, _btnConfirmConfirmDialogModalEvaluationUpdate);
				AddViewElementInstance("ConfirmConfirmDialogModalEvaluationUpdate", _btnConfirmConfirmDialogModalEvaluationUpdate);
				}
			}
		}

        /// <summary>
        /// Builds the BPIN modal and its content zone together; the modal field is assigned before
        /// the child is initialized, so the zone picks it up as its parent.
        /// </summary>
        public virtual void InitializeBPINConsultModalElement()
		{
			if (_mdboxBPINConsultModal == null)
			{
				// An empty wrapper is used for the help text and tooltip title; the visible
				// heading comes from DialogTitle instead.
				IValueWrapper<String> @String = new StringValueWrapper(@"");
				_mdboxBPINConsultModal = new MVCViewModalDialog(@"BusinessLine.Tendering.ProcedureEdit.mdboxBPINConsultModal");
				_mdboxBPINConsultModal.Controller = this;		
				_mdboxBPINConsultModal.Id = @"mdboxBPINConsultModal";
				_mdboxBPINConsultModal.CssClass = @"bModal FenlalioModalDialogBox Top35";
				_mdboxBPINConsultModal.HelpText = @String;
				_mdboxBPINConsultModal.Title = @String;
				// The dialog has a title bar with a close button and no actions area. It is closed
				// by Esc or by clicking outside it, and does not open automatically.
				_mdboxBPINConsultModal.DialogTitle = new StringValueWrapper("BPIN Information");
				_mdboxBPINConsultModal.AddTitle = BooleanValueWrapper.TRUE;
				_mdboxBPINConsultModal.AddTitleCloseButton = BooleanValueWrapper.TRUE;
				_mdboxBPINConsultModal.AddActionsArea = BooleanValueWrapper.FALSE;
				_mdboxBPINConsultModal.AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE;
				_mdboxBPINConsultModal.AutoOpen = BooleanValueWrapper.FALSE;
				_mdboxBPINConsultModal.ScrollBar = BooleanValueWrapper.FALSE;
				_mdboxBPINConsultModal.EscClose = BooleanValueWrapper.TRUE;
				_mdboxBPINConsultModal.ModalClose = BooleanValueWrapper.TRUE;
				// Width is fixed at 650 and the dialog has no scroll bar.
				_mdboxBPINConsultModal.DialogWidth = new IntValueWrapper(650);
				_mdboxBPINConsultModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the zone already exists this call does nothing, and the existing instance is
				// added as the only child.
				InitializeBPINConsultModalBPINConsultMVCElement();
				_mdboxBPINConsultModal.ChildElements.Add(_mdboxBPINConsultModalCtzBPINConsultMVC);
				// The inline style keeps the markup hidden until a script opens the dialog.
				_mdboxBPINConsultModal.Attributes["Style"] = @"display:none";
				// The modal is also put in ViewData under its element id, so views can reach it
				// directly as well as through the registered instance.
				ViewData["mdboxBPINConsultModal"] = _mdboxBPINConsultModal;
        		AddViewElementInstance("BPINConsultModal", _mdboxBPINConsultModal);
			}
		}

        /// <summary>
        /// Builds a content zone that renders the GetBPINInformation action of the
        /// BPINContractInformationResults instance inside the BPIN modal.
        /// </summary>
        public virtual void InitializeBPINConsultModalBPINConsultMVCElement()
		{
			if (_mdboxBPINConsultModalCtzBPINConsultMVC == null)
			{
				MVCViewContentZone element;
				// The null constructor argument differs from the other elements, which receive a
				// resource-style key.
				element = new MVCViewContentZone(null);
				element.Controller = this;		
				element.Id = @"mdboxBPINConsultModal_ctzBPINConsultMVC";
				element.ParentElement = _mdboxBPINConsultModal;
				// MVCRender mode makes the zone render another MVC action, named by MVCInstance
				// and ActionName, instead of static content.
				element.Mode = ContentZoneModeEnum.MVCRender;
				element.MVCInstance = @"CommonLibrary.Common.BPINContractInformationResults";
				element.ActionName = @"GetBPINInformation";
				// These named arguments are sent to GetBPINInformation. They carry the BPIN code,
				// year and web-service flag from the model, plus the parent area, controller,
				// callback action OnBPINInformationConsulted and model key. The current user's
				// language and culture are also included. They are attached only once, when the
				// zone is first built.
				element.Arguments = new MVCViewArgumentCollection() {
				new MVCViewArgument(){
					Name = @"existsCallBackAction",
					Value = new BooleanValueWrapper(true),
				},
				new MVCViewArgument(){
					Name = @"bPINCode",
					Value = Model.BPINCode,
				},
				new MVCViewArgument(){
					Name = @"bPINYear",
					Value = Model.BPINYear,
				},
				new MVCViewArgument(){
					Name = @"parentAreaName",
					Value = new StringValueWrapper(AREA_NAME),
				},
				new MVCViewArgument(){
					Name = @"parentControllerName",
					Value = new StringValueWrapper(@"ProcedureEdit"),
				},
				new MVCViewArgument(){
					Name = @"parentActionName",
					Value = new StringValueWrapper(@"OnBPINInformationConsulted"),
				},
				new MVCViewArgument(){
					Name = @"parentModelKey",
					Value = Model.ModelKey,
				},
				new MVCViewArgument(){
					Name = @"callBPINWebService",
					Value = Model.CallBPINWebService,
				},
				new MVCViewArgument(){
					Name = @"currentLanguage",
					Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage),
				},
				new MVCViewArgument(){
					Name = @"currentCulture",
					Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode),
				},
                };
                // The field is assigned only after every argument is set, so a failure while
                // building the arguments leaves the field null and a later call retries.
                _mdboxBPINConsultModalCtzBPINConsultMVC = element;
				// Passes the BPINContractInformationResults.GetBPINInformation action key together
				// with the zone, before the zone is registered.
				GetServiceActionConfiguration(new string[] {@"BPINContractInformationResults.GetBPINInformation"}, _mdboxBPINConsultModalCtzBPINConsultMVC);
				AddViewElementInstance("BPINConsultModalBPINConsultMVC", _mdboxBPINConsultModalCtzBPINConsultMVC);
			}
		}

		#endregion
	}
}
