/*
 * Lazily builds four buttons for the main form toolbar of the procedure reply edit view: sign all,
 * encrypt and submit, submit, and update. Each Initialize method acts only while its backing field
 * is null. It creates an MVCViewButton whose visibility delegate reads the current Model, stores
 * the button in the field, attaches a click trigger that names a controller action, and then
 * passes the button to GetServiceActionConfiguration and AddViewElementInstance. The toolbar field
 * _frmMainFormTblMainTableTrRow1TdCell1TbToolBar is read as the parent when each button is built,
 * so it has to be assigned before these methods run.
 */
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System.Collections.Generic;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated controller for the view template 'ProcedureReplyEdit' that can be found at application model 
	/// 'AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel
	/// Use the derived controller ProcedureReplyEditController to add your custom code
	/// </summary>
	public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
		public virtual void InitializeSignAllElement()
		{
			// The null check makes later calls do nothing, so the button is built, configured and
			// registered at most once while the field stays set.
			if (this._btnSignAll == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three always show
				// the same string.
				StringValueWrapper textWrapper = new StringValueWrapper("Sign All");
				ProcedureReplyEditControllerGenerated controller = this;
				
				{
					MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSignAll")
					{
						Controller = this,
						Id = "btnSignAll",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// The lock must have a value and equal true, and the perspective must
							// not be CreateReply; if either test fails, the reply state is never
							// examined.
							if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue 
								&& Equals(Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value, true)
								&& !Equals(Model.CurrentPerspective, ProcedureReplyEditPerspectiveEnum.CreateReply)
							)
							{
								// With the lock set and the perspective ViewReply, the button
								// shows only when the reply's BaseState is Submitted, and it stays
								// hidden in any other state.
								return (Model.CurrentReply.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract.Submitted);
							}
							// A missing or false QuestionnaireLocked, or the CreateReply
							// perspective, lands here and hides the button.
							return false;
						}),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textWrapper,
						Title = textWrapper,
						Text = textWrapper,
					};
					
					controller._btnSignAll = button;
					// This runs only when Text is a StringFormatValueWrapper. Each format value
					// becomes an object with an empty macthText and its text, and an unset value
					// gives an empty text.
					if (this._btnSignAll.Text is StringFormatValueWrapper)
					{
						System.Collections.Generic.List<object> senteceValuesList_ = new System.Collections.Generic.List<object>();
						StringFormatValueWrapper stringFormatValueWrapper_ = (this._btnSignAll.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> valueWrapper_ in stringFormatValueWrapper_.Values)
						{
							senteceValuesList_.Add(new { macthText = string.Empty, text = valueWrapper_.HasValue ? valueWrapper_.Value : string.Empty });
						}
						// The list is serialized through JsonHelper into the data-sentencevalues
						// attribute of the rendered button.
						this._btnSignAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValuesList_);
					}
					
					// Clicking posts the form back by Ajax to SignAll on this controller's own
					// area and controller. BypassFormSubmit is false, so form data goes with the
					// request, and BlockForm keeps the form blocked while the request runs.
					this._btnSignAll.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "SignAll",
						UseAjax = true,
						BlockForm = true
					});
					
					// The service action key and the button are passed together after the trigger
					// is attached.
					GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.SignAll" }, _btnSignAll);
					// The button is registered under the name "SignAll", not under its Id.
					AddViewElementInstance("SignAll", _btnSignAll);
				}
			}
		}
		
		public virtual void InitializeEncryptSubmitElement()
		{
			if (this._btnEncryptSubmit == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("Encrypt & Submit");
				ProcedureReplyEditControllerGenerated controller = this;
				
				{
					MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnEncryptSubmit")
					{
						Controller = this,
						Id = "btnEncryptSubmit",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// The outer HasValue test guards the Value.Value read on the next
							// line, so an unset lock hides the button instead of being
							// dereferenced.
							if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue) {
							// Unlike SignAll, this also excludes the ViewReply perspective,
							// leaving any perspective except CreateReply and ViewReply.
							if (Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value.Value 
								&& Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.CreateReply
								&& Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.ViewReply					
							)
							{
								// Once the lock and perspective pass, visibility depends only on
								// whether envelope encryption has finished.
								return (Model.EnvelopeFinshedEncryption.Value.Value == true);
							}
							}
							return false;
						}),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textWrapper,
						Title = textWrapper,
						Text = textWrapper,
					};		
							
					controller._btnEncryptSubmit = button;
					if (this._btnEncryptSubmit.Text is StringFormatValueWrapper)
					{
						System.Collections.Generic.List<object> senteceValuesList_ = new System.Collections.Generic.List<object>();
						StringFormatValueWrapper stringFormatValueWrapper_ = (this._btnEncryptSubmit.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> valueWrapper_ in stringFormatValueWrapper_.Values)
						{
							senteceValuesList_.Add(new { macthText = string.Empty, text = valueWrapper_.HasValue ? valueWrapper_.Value : string.Empty });
						}
						this._btnEncryptSubmit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValuesList_);
					}
					
					this._btnEncryptSubmit.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "EncryptSubmit",
						UseAjax = true,
						BlockForm = true
					});
					
					// The key "ProcedureReplyEdit.EncryptSubmit" pairs the button with its service
					// action configuration.
					GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.EncryptSubmit" }, _btnEncryptSubmit);
					AddViewElementInstance("EncryptSubmit", _btnEncryptSubmit);
				}		
			}
		}
		
		public virtual void InitializeSubmitReplyElement()
		{
			if (this._btnSubmitReply == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("Submit");
				ProcedureReplyEditControllerGenerated controller = this;
				
				{
					MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnSubmitReply")
					{
						Controller = this,
						Id = "btnSubmitReply",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// The delegate returns false whatever the Model holds, so this button
							// is never shown.
							return false;
						}),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textWrapper,
						Title = textWrapper,
						Text = textWrapper,
					};			
					controller._btnSubmitReply = button;
					if (this._btnSubmitReply.Text is StringFormatValueWrapper)
					{
						System.Collections.Generic.List<object> senteceValuesList_ = new System.Collections.Generic.List<object>();
						StringFormatValueWrapper stringFormatValueWrapper_ = (this._btnSubmitReply.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> valueWrapper_ in stringFormatValueWrapper_.Values)
						{
							senteceValuesList_.Add(new { macthText = string.Empty, text = valueWrapper_.HasValue ? valueWrapper_.Value : string.Empty });
						}
						this._btnSubmitReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValuesList_);
					}
					// Unlike the other buttons, this one uses a call-action trigger: an Ajax GET
					// to the fixed controller "ProcedureReplyEdit" in AREA_NAME, with no form
					// post-back settings.
					this._btnSubmitReply.OnClick.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "ProcedureReplyEdit",
						ActionName = "SubmitReply",
						UseAjax = true,
						BlockForm = true,
						Method = System.Web.Mvc.HttpVerbs.Get,
					});
					// Configuration and registration still run even though the button is never
					// visible.
					GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.SubmitReply" }, _btnSubmitReply);
					AddViewElementInstance("SubmitReply", _btnSubmitReply);
				}
			}
		}
		
		public virtual void InitializeUpdateButtonElement()
		{
			if (this._btnUpdateButton == null)
			{
				StringValueWrapper textWrapper = new StringValueWrapper("Update");
				ProcedureReplyEditControllerGenerated controller = this;
				{
					MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnUpdateButton")
					{
						Controller = this,
						Id = "btnUpdateButton",
						CssClass = "btn btn-secondary btn-sm",
						IsVisible = new DelegateValueWrapper<bool?>(() => 
						{
							// QuestionnaireLocked is not checked here. For example, with
							// encryption finished and the perspective neither CreateReply nor
							// ViewReply, the button shows; the same state under ViewReply hides
							// it.
							return (Model.EnvelopeFinshedEncryption.Value.Value == true
							&& Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.CreateReply
							&& Model.CurrentPerspective != ProcedureReplyEditPerspectiveEnum.ViewReply	
							);
						}),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = textWrapper,
						Title = textWrapper,
						Text = textWrapper,
					};		
					
					controller._btnUpdateButton = button;
					if (this._btnUpdateButton.Text is StringFormatValueWrapper)
					{
						System.Collections.Generic.List<object> senteceValuesList_ = new System.Collections.Generic.List<object>();
						StringFormatValueWrapper stringFormatValueWrapper_ = (this._btnUpdateButton.Text as StringFormatValueWrapper);
						foreach (IValueWrapper<string> valueWrapper_ in stringFormatValueWrapper_.Values)
						{
							senteceValuesList_.Add(new { macthText = string.Empty, text = valueWrapper_.HasValue ? valueWrapper_.Value : string.Empty });
						}
						this._btnUpdateButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(senteceValuesList_);
					}
					// The Update button posts back to the Save action, while the key and
					// registration name below use "ProcedureReplyEdit.Save" and "UpdateButton".
					this._btnUpdateButton.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "Save",
						UseAjax = true,
						BlockForm = true,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument() { 
								// Two arguments carry the client-side JSON of the
								// BusinessItemValues and PriceListLineValues view models under
								// these parameter names. Note that the view model name in the
								// second argument is spelled "PriceListLineValues", while its
								// parameter name uses "Pricelist".
								Name = "viewModelsDataJSONStringBusinessItemValues",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("BusinessItemValues")
								}
							},
							new MVCViewArgument() { 
								Name = "viewModelsDataJSONPricelistLineValues",
								Value = new MVCViewGetViewModelsJSONArgumentValue()
								{
									ViewModelName = new StringValueWrapper("PriceListLineValues")
								}
							}						
						})				
					});
					// The service action configuration for Save is applied only after the trigger
					// and its arguments are in place.
					GetServiceActionConfiguration(new string[] { "ProcedureReplyEdit.Save" }, _btnUpdateButton);
					// The button is registered under the name "UpdateButton", which differs from
					// its Id "btnUpdateButton".
					AddViewElementInstance("UpdateButton", _btnUpdateButton);
				}					
			}
		}
	}
}
