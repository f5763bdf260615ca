/*
 * Builds the buttons of the toolbar placeholder in row 4 of the main form's table: one to step
 * back, one to step to DorviFen, two that save and one that closes. Each initializer runs its body
 * only while its backing field is null. The body creates an MVCViewButton whose Text and HelpText
 * share one string wrapper, hangs it on the shared toolbar placeholder field, and may add a
 * data-sentencevalues attribute. It then appends click triggers in a fixed order. Every button
 * except the close button then passes the service action names of its triggers to
 * GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Templates;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Tracing;

using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
	/// <summary>
	/// Base controller class containing automatically generated code and UI element instances as protected members
	/// </summary>
	public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<Models.OpportunityBudgetEditModel>
	{
		/// <summary>
		/// Creates the previous-step button once, with the caption "&lt;" and a single trigger that
		/// calls StepManagerGoToPreviousStep. After the first call the field is no longer null, so
		/// later calls return without doing anything.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderPreviousStepButtonElement()
		{
			// Without this guard, a second call would build a new button with a fresh set of
			// triggers and replace the element already stored in the field.
			if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton == null)
			{
				// One wrapper object serves as both Text and HelpText below, so the two always
				// read the same string.
				IValueWrapper<string> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButtonTextValueWrapper = new StringValueWrapper("<");
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnPreviousStepButton")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnPreviousStepButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButtonTextValueWrapper,
					Text = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButtonTextValueWrapper,					
				};
				// This runs only when the Text wrapper is a StringFormatValueWrapper. The format's
				// parts are then handed to the client as a JSON attribute on the button.
				if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text is StringFormatValueWrapper)
				{
                    var sentenceValues = new List<object>();
                    var stringValueWrapper =
                        (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Text as
                         StringFormatValueWrapper);

                    // The attribute lists the parts in the order Values yields them. An empty
                    // Values collection gives an empty list.
                    foreach (IValueWrapper<string> item in stringValueWrapper.Values)
                    {
                        // Each part becomes an entry with an empty name, and a part without a
                        // value gives an empty string. For example, parts "3" and an unset one
                        // give two entries, with values "3" and "".
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    // Assigning by key overwrites any earlier data-sentencevalues entry rather
                    // than adding a second one.
                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }

				// This trigger uses the AREA_NAME constant, HttpVerbs.Get and no arguments. The
				// postback triggers in the other methods read the AreaName property instead.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
                        AreaName = AREA_NAME,
                        ControllerName = this.ControllerName,
						ActionName = "StepManagerGoToPreviousStep",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get
					});

				// The string joins the view name to the trigger's ActionName. Nothing links the
				// two, so renaming the action means editing this string by hand.
				GetServiceActionConfiguration(new string[] { @"OpportunityBudgetEdit.StepManagerGoToPreviousStep" }, _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnPreviousStepButton);
			}
		}

		/// <summary>
		/// Creates the create-reply button once. Its click list holds a POST of two view models to
		/// SaveViewModel, followed by an AJAX postback to CreateReply.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderCreateReplyElement()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply == null)
			{
				IValueWrapper<string> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReplyTextValueWrapper = new StringValueWrapper("Create Reply From Budget");
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnCreateReply")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnCreateReply",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReplyTextValueWrapper,
					Text = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReplyTextValueWrapper,					
				};
				// This is the same conversion of format parts into data-sentencevalues as in the
				// previous-step button.
				if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply.Text is StringFormatValueWrapper)
				{
                    var sentenceValues = new List<object>();
                    var stringValueWrapper =
                        (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply.Text as
                         StringFormatValueWrapper);

                    foreach (IValueWrapper<string> item in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }

				// The save call is appended before the postback, so the OnClick list holds them in
				// that order. Swapping these two statements reverses it.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
                        AreaName = AREA_NAME,
                        ControllerName = this.ControllerName,
						ActionName = "SaveViewModel",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection
                                {
                                new MVCViewArgument
                                {
                                    // Each argument pairs a request name with a value read from
                                    // the client-side view model named in ViewModelName. Both are
                                    // plain strings, and nothing here checks them against the
                                    // action that receives them.
                                    Name = "viewModelsDataJSONStringBusinessItemValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue
                                    {
                                        ViewModelName = new StringValueWrapper(
                                            "BusinessItemValues")
                                                }
                                },
                                new MVCViewArgument
                                {
                                    Name = "viewModelsDataJSONPricelistLineValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue
                                    {
                                        ViewModelName = new StringValueWrapper(
                                            "PriceListLineValues")
                                                }
                                }
                                }
                    });

				// BypassFormSubmit is false and BlockForm is true, so this postback goes through
				// the form submit path while the form is blocked.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply.OnClick.Add(
					new MVCViewElementPostBackTrigger
						{
							AreaName = AreaName,
							ControllerName = ControllerName,			
							BypassFormSubmit = false,
							ActionName = "CreateReply",
							UseAjax = true,
							BlockForm = true
						});

				// Both action names are listed, one per trigger, in the order the triggers were
				// added.
				GetServiceActionConfiguration(new string[] { @"OpportunityBudgetEdit.SaveViewModel", @"OpportunityBudgetEdit.CreateReply" }, _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnCreateReply);
			}
		}

		/// <summary>
		/// Creates the update button once. It follows the same pattern as the create-reply button:
		/// the identical SaveViewModel call with the same two arguments, then a postback to Save
		/// instead of CreateReply.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderUpdateButtonElement()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton == null)
			{
				IValueWrapper<string> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButtonTextValueWrapper = new StringValueWrapper("Update");
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnUpdateButton")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnUpdateButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButtonTextValueWrapper,
					Text = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButtonTextValueWrapper,					
				};
				// This is the same conversion of format parts into data-sentencevalues as in the
				// other buttons.
				if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text is StringFormatValueWrapper)
				{
                    var sentenceValues = new List<object>();
                    var stringValueWrapper =
                        (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton.Text as
                         StringFormatValueWrapper);

                    foreach (IValueWrapper<string> item in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }

				// This trigger matches the create-reply button's first trigger, down to the
				// argument names and view model names. A change to one of them is not carried over
				// to the other.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(
					new MVCViewElementCallActionTrigger
					{
                        AreaName = AREA_NAME,
                        ControllerName = this.ControllerName,
						ActionName = "SaveViewModel",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection
                                {
                                new MVCViewArgument
                                {
                                    Name = "viewModelsDataJSONStringBusinessItemValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue
                                    {
                                        ViewModelName = new StringValueWrapper(
                                            "BusinessItemValues")
                                                }
                                },
                                new MVCViewArgument
                                {
                                    Name = "viewModelsDataJSONPricelistLineValues",
                                    Value = new MVCViewGetViewModelsJSONArgumentValue
                                    {
                                        ViewModelName = new StringValueWrapper(
                                            "PriceListLineValues")
                                                }
                                }
                                }
                    });

				// Only the ActionName differs from the create-reply postback. Both run after the
				// SaveViewModel call in their list.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(
					new MVCViewElementPostBackTrigger
						{
							AreaName = AreaName,
							ControllerName = ControllerName,			
							BypassFormSubmit = false,
							ActionName = "Save",
							UseAjax = true,
							BlockForm = true
						});

				// The list pairs SaveViewModel with Save, just as the create-reply button pairs it
				// with CreateReply.
				GetServiceActionConfiguration(new string[] { @"OpportunityBudgetEdit.SaveViewModel", @"OpportunityBudgetEdit.Save" }, _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnUpdateButton);
			}
		}

		/// <summary>
		/// Creates the DorviFen button once, with the caption "&gt;". Unlike the previous-step
		/// button, which uses a GET action call, its only trigger is a postback.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderDorviFenButtonElement()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton == null)
			{
				IValueWrapper<string> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButtonTextValueWrapper = new StringValueWrapper(">");
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.btnDorviFenButton")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnDorviFenButton",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButtonTextValueWrapper,
					Text = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButtonTextValueWrapper,					
				};
				// This is the same conversion of format parts into data-sentencevalues as in the
				// other buttons.
				if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text is StringFormatValueWrapper)
				{
                    var sentenceValues = new List<object>();
                    var stringValueWrapper =
                        (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Text as
                         StringFormatValueWrapper);

                    foreach (IValueWrapper<string> item in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }

				// This postback reads the AreaName and ControllerName properties, not the
				// AREA_NAME constant and this.ControllerName used by the call triggers.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton.OnClick.Add(
					new MVCViewElementPostBackTrigger
						{
							AreaName = AreaName,
							ControllerName = ControllerName,			
							BypassFormSubmit = false,
							ActionName = "StepManagerGoToDorviFen",
							UseAjax = true,
							BlockForm = true
						});

				// A single action name is given, because this button has only one trigger.
				GetServiceActionConfiguration(new string[] { @"OpportunityBudgetEdit.StepManagerGoToDorviFen" }, _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnDorviFenButton);
			}
		}

		/// <summary>
		/// Creates the close button once. It sets no CssClass, and its visibility comes from a
		/// delegate. Its click runs a JavaScript method, so it makes no server call and is not
		/// passed to GetServiceActionConfiguration.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderClosePopUpElement()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp == null)
			{
				IValueWrapper<string> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUpTextValueWrapper = new StringValueWrapper("Close");
				// The first argument is a resource key and the Id is the element id; the two
				// strings are set separately.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"BusinessLine.OpportunityBudget.OpportunityBudgetEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUpTextValueWrapper,
					Text = _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUpTextValueWrapper,					
				};
				// This is the same conversion of format parts into data-sentencevalues as in the
				// other buttons.
				if (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
                    var sentenceValues = new List<object>();
                    var stringValueWrapper =
                        (_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp.Text as
                         StringFormatValueWrapper);

                    foreach (IValueWrapper<string> item in stringValueWrapper.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }

                    _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues); 
                }

				// This trigger names the client-side function CloseModalSupportView. With no
				// action name involved, there is nothing to hand to GetServiceActionConfiguration.
				_frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger
                    {
                        MethodName = "CloseModalSupportView",                        
                    });
			}
		}
    }
}
