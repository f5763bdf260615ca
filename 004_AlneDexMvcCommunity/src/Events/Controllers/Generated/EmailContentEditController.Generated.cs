/*
 * Builds the header toolbar of the email content edit page: a toolbar widget with a Cancel link on
 * the left and Send Sample, Save and Return, Save and Close controls on the right. Each Initialize
 * method creates its element only while its field is still null, so repeated calls reuse the same
 * instance. The toolbar method sets its own field first and then calls the child initializers,
 * which read that field as their ParentElement. Button captions come from three lookup methods
 * that switch on Model.CurrentPerspective, giving Create or Update wording, and InitializeElements
 * ends by applying the selected language culture.
 */
using System;
using System.Collections.Generic;

using System.Web.Mvc;
using System.Web;

using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Helpers;

    /// <summary>
	/// Controller for Model <see cref="EmailContentEditModel"/>
	/// </summary>
	public abstract partial class EmailContentEditControllerGenerated : CommunityControllerBase<EmailContentEditModel>
	{
		#region InitializeElements

		/// <summary>
		/// Element Name <code> [ nameof(Model.TableHeaderToolbarPlaceHolder); ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderElement()
		{
			// Runs only once per controller instance. Requires _tbTableHeaderToolbar to be set
			// already, since its DefaultSelected and Selected are read below and a null field
			// would throw here.
			if (_tbTableHeaderToolbarPlaceHolder == null)
			{
				{
					// The placeholder copies its selection state from _tbTableHeaderToolbar, and
					// it is attached under _divBottomToolBarDiv. The translation function ignores
					// the folder name and returns the folder label unchanged as the displayed
					// text.
					var temp = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("")
								{
									Controller = this,
									Id = "tbTableHeaderToolbarPlaceHolder",
									CssClass = "ToolBarPlaceHolder",
									ParentElement = _divBottomToolBarDiv,
									DefaultSelected = _tbTableHeaderToolbar.DefaultSelected,
									Selected = _tbTableHeaderToolbar.Selected,
									ReleaseName = "Community",
									TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
								};
						
					// The field must be assigned before the child initializers below run, because
					// each child takes _tbTableHeaderToolbarPlaceHolder as its ParentElement when
					// it is constructed; assigning it later would give the children a null parent.
					_tbTableHeaderToolbarPlaceHolder = temp;
				}
				
							
				// Each child is initialized and then added, so the order of these Add calls fixes
				// the element order: Cancel on the left, then Send Sample, Save and Return, Save
				// and Close on the right.
				_tbTableHeaderToolbarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeTableHeaderToolbarPlaceHolderBackElement();
				_tbTableHeaderToolbarPlaceHolder.LeftElements.Add(_tbTableHeaderToolbarPlaceHolderLnkBack);
				_tbTableHeaderToolbarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeTableHeaderToolbarPlaceHolderSendSampleButtonElement();
				_tbTableHeaderToolbarPlaceHolder.RightElements.Add(_tbTableHeaderToolbarPlaceHolderBtnSendSampleButton);
				InitializeTableHeaderToolbarPlaceHolderUpdateAndBackElement();
				_tbTableHeaderToolbarPlaceHolder.RightElements.Add(_tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack);
				InitializeTableHeaderToolbarPlaceHolderSaveElement();
				_tbTableHeaderToolbarPlaceHolder.RightElements.Add(_tbTableHeaderToolbarPlaceHolderBtnSave);
				InitializeTableHeaderToolbarPlaceHolderClosePopUpElement();
				_tbTableHeaderToolbarPlaceHolder.RightElements.Add(_tbTableHeaderToolbarPlaceHolderBtnClosePopUp);
				// The hook is called only after both collections are filled, so an override sees
				// the complete toolbar and can adjust or remove items.
				OnPageToolBarInitialize(_tbTableHeaderToolbarPlaceHolder);
			}


		}

		/// <summary>
		/// Element Name <code> [ nameof(Model.TableHeaderToolbarPlaceHolderSendSampleButton); ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderSendSampleButtonElement()
		{
			// Text, HelpText and Title all depend on Model.CurrentPerspective at the moment of
			// first creation; in the Default perspective all three lookups return null.
			if (_tbTableHeaderToolbarPlaceHolderBtnSendSampleButton == null)
			{
				_tbTableHeaderToolbarPlaceHolderBtnSendSampleButton = new MVCViewButton()
						{
							Controller = this,
							Id = "tbTableHeaderToolbarPlaceHolder_btnSendSampleButton",
							ParentElement = _tbTableHeaderToolbarPlaceHolder,
							HelpText = InitializePerspectivePlaceholderHelpText("SendSamplePlaceHolder"),
							Title = InitializePerspectivePlaceholderToolTip("SendSamplePlaceHolder"),
						};
				
				// Besides returning the caption, passing the button lets the lookup set the
				// button's sentence code, for example
				// Community.Events.EmailContentEdit.Update_SendSamplePlaceHolder in the Update
				// perspective.
				_tbTableHeaderToolbarPlaceHolderBtnSendSampleButton.Text = InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _tbTableHeaderToolbarPlaceHolderBtnSendSampleButton);
				InitializePerspectivePlaceholderValue("SendSamplePlaceHolder", _tbTableHeaderToolbarPlaceHolderBtnSendSampleButton);
									
				// Clicking submits the form by Ajax to RefreshModelOpenModal on this controller's
				// own area and controller, blocking the form while the request runs.
				_tbTableHeaderToolbarPlaceHolderBtnSendSampleButton.OnClick.Add((new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "RefreshModelOpenModal",
							UseAjax = true,
							BlockForm = true,
						}));
				// The qualified "Controller.Action" name of the posted action is handed over
				// together with the button it belongs to.
				GetServiceActionConfiguration(new[] { "EmailContentEdit.RefreshModelOpenModal" }, _tbTableHeaderToolbarPlaceHolderBtnSendSampleButton);
			}


		}

		/// <summary>
		/// Element Name <code> [ nameof(Model.TableHeaderToolbarPlaceHolderUpdateAndBack); ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderUpdateAndBackElement()
		{
			// Same pattern as Send Sample, with the secondary small button style; the caption is
			// "Create and Back" or "Update and Back" depending on the perspective.
			if (_tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack == null)
			{
				_tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack = new MVCViewButton()
						{
							Controller = this,
							Id = "tbTableHeaderToolbarPlaceHolder_btnUpdateAndBack",
							CssClass = "btn btn-secondary btn-sm",
							ParentElement = _tbTableHeaderToolbarPlaceHolder,
							HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
							Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton"),
						};
				
				_tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", _tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack);
									
				// Posts the form by Ajax to SaveAndReturn, blocking the form until the response
				// arrives.
				_tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack.OnClick.Add((new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "SaveAndReturn",
							UseAjax = true,
							BlockForm = true,
						}));
				GetServiceActionConfiguration(new[] { "EmailContentEdit.SaveAndReturn" }, _tbTableHeaderToolbarPlaceHolderBtnUpdateAndBack);
			}


		}

		/// <summary>
		/// Element Name <code> [ nameof(Model.TableHeaderToolbarPlaceHolderSave); ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderSaveElement()
		{
			// The caption switches between "Create" and "Update"; the click posts the form to the
			// Save action of this controller.
			if (_tbTableHeaderToolbarPlaceHolderBtnSave == null)
			{
				_tbTableHeaderToolbarPlaceHolderBtnSave = new MVCViewButton()
						{
							Controller = this,
							Id = "tbTableHeaderToolbarPlaceHolder_btnSave",
							CssClass = "btn btn-secondary btn-sm",
							ParentElement = _tbTableHeaderToolbarPlaceHolder,
							HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
							Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
						};
				
				_tbTableHeaderToolbarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _tbTableHeaderToolbarPlaceHolderBtnSave);
				InitializePerspectivePlaceholderValue("SaveButton", _tbTableHeaderToolbarPlaceHolderBtnSave);
									
				_tbTableHeaderToolbarPlaceHolderBtnSave.OnClick.Add((new MVCViewElementPostBackTrigger()
						{
							AreaName = AreaName,
							ControllerName = ControllerName,
							BypassFormSubmit = false,
							ActionName = "Save",
							UseAjax = true,
							BlockForm = true,
						}));
				GetServiceActionConfiguration(new[] { "EmailContentEdit.Save" }, _tbTableHeaderToolbarPlaceHolderBtnSave);
			}


		}

		/// <summary>
		/// Element Name <code> [ nameof(Model.TableHeaderToolbarPlaceHolderClosePopUp); ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderClosePopUpElement()
		{
			// Unlike the other buttons, this one has fixed text, does not depend on the
			// perspective and never posts back.
			if (_tbTableHeaderToolbarPlaceHolderBtnClosePopUp == null)
			{
				// One wrapper instance serves as both Text and HelpText, so both always read
				// "Close".
				var valueText = new StringValueWrapper("Close");
				{
					var temp = new MVCViewButton("Community.Events.EmailContentEdit.tbTableHeaderToolbar_btnClosePopUp")
								{
									Controller = this,
									Id = "tbTableHeaderToolbarPlaceHolder_btnClosePopUp",
									IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
									ParentElement = _tbTableHeaderToolbarPlaceHolder,
									HelpText = valueText,
									Text = valueText,
								};
						
					_tbTableHeaderToolbarPlaceHolderBtnClosePopUp = temp;
				}

				// When the text is a format wrapper, its values are serialized into a
				// data-sentencevalues attribute with empty keys. Example: values "A" and one
				// without a value give [{Key:"",Value:"A"},{Key:"",Value:""}].
				if (_tbTableHeaderToolbarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentenceValues = _tbTableHeaderToolbarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var value in sentenceValues.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					_tbTableHeaderToolbarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Clicking calls the client-side function CloseModalSupportView instead of sending
				// a request.
				_tbTableHeaderToolbarPlaceHolderBtnClosePopUp.OnClick.Add((new MVCViewElementJavascriptMethodCallTrigger()
						{
							MethodName = "CloseModalSupportView",
						}));
			}


		}

		/// <summary>
		/// Element Name <code> [ "\"Cancel\"" ] </code>
		/// </summary>
		public virtual void InitializeTableHeaderToolbarPlaceHolderBackElement()
		{
			// The link text is fixed to "Cancel" with its own sentence code, and OpenInNewWindow
			// always yields false.
			if (_tbTableHeaderToolbarPlaceHolderLnkBack == null)
			{
				_tbTableHeaderToolbarPlaceHolderLnkBack = new MVCViewLink("Community.Events.EmailContentEdit.nullCancel")
						{
							Controller = this,
							Id = "tbTableHeaderToolbarPlaceHolder_lnkBack",
							CssClass = "LinkBack",
							ParentElement = _tbTableHeaderToolbarPlaceHolder,
							Text = new StringValueWrapper("Cancel"),
							OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
						};
				
				if (_tbTableHeaderToolbarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentenceValues = _tbTableHeaderToolbarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var value in sentenceValues.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					_tbTableHeaderToolbarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// On click the user is sent to Model.PreviousContextUrl, read at click time; the
				// fallback action, EmailContentManagement Index in AREA_NAME, is for when no
				// referer can be used.
				_tbTableHeaderToolbarPlaceHolderLnkBack.OnClick.Add((new MVCViewElementRedirectToRefererTrigger()
						{
							Controller = this,
							Referer = () => Model.PreviousContextUrl,
							FallBackAction = new MVCViewElementRedirectToActionTrigger()
							{
								Controller = this,
								AreaName = AREA_NAME,
								ControllerName = "EmailContentManagement",
								ActionName = "Index",
							},
						}));
				// The configuration key names the fallback target, EmailContentManagement.Index,
				// rather than an action of this controller.
				GetServiceActionConfiguration(new[] { "EmailContentManagement.Index" }, _tbTableHeaderToolbarPlaceHolderLnkBack);
			}


		}


		/// <summary>
		/// Base Invoke <code>InitializeMainFormElement();</code> method
		/// </summary>
		public override void InitializeElements()
		{
			// Order matters: base elements first, then the main form, then the after-initialize
			// hook, and only then the culture update, so every element exists before the language
			// is applied.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
			// Uses the language currently selected on the model as the desired culture for its
			// multi-language values.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
		}

		#endregion InitializeElements

		#region Localization

		/// <summary>
		/// Initialize Controller Element <see cref="MVCViewElement"/> for <paramref name="key"/>
		/// Generator render using Decision Case model property <code>EmailContentEditPerspectiveEnum CurrentPerspective</code>
		/// </summary>
		/// <param name="key">External controller element key wished to be exposed</param>
		/// <param name="element">[Optional] generated value <see cref="MVCViewElement.SetSentenceCode"/> special case default sentence code</param>
		/// <returns>Default value for this controller element</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			// The result stays null for the Default perspective and for any key not listed. Keys
			// are compared case-sensitively. Example: Update with "SaveButton" returns "Update"
			// and sets the sentence code Update_SaveButton on the element.
			switch (Model.CurrentPerspective)
			{
				case EmailContentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("Create New Content");
						// Element is optional; with null only the caption is returned and no
						// sentence code is set.
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Create_Title");
						}
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("Create");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Create_SaveButton");
						}
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("Create and Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Create_SaveAndReturnButton");
						}
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("Send Sample");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Create_SendSamplePlaceHolder");
						}
					}
					break;
				// Mirrors the Create branch with Update wording; Send Sample keeps the same
				// caption and gets only a different sentence code.
				case EmailContentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("Edit Content");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Update_Title");
						}
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("Update");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Update_SaveButton");
						}
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("Update and Back");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Update_SaveAndReturnButton");
						}
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("Send Sample");
						if (element != null)
						{
							element.SetSentenceCode("Community.Events.EmailContentEdit.Update_SendSamplePlaceHolder");
						}
					}
					break;
				// Neither a caption nor a sentence code is produced, so callers receive null Text.
				case EmailContentEditPerspectiveEnum.Default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Initialize Help Text <see cref="MVCViewElement"/> for <paramref name="key"/>
		/// Generator render using Decision Case model property <code>EmailContentEditPerspectiveEnum CurrentPerspective</code>
		/// </summary>
		/// <param name="key">External controller element key wished to be exposed</param>
		/// <returns>Default HelpText for this controller element</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Every listed key in the Create and Update perspectives returns an empty-string
			// wrapper, which differs from the null returned for the Default perspective or an
			// unknown key.
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case EmailContentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("");
					}
					break;
				case EmailContentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("");
					}
					break;
				case EmailContentEditPerspectiveEnum.Default:
					break;
			}

			return result;
		}

		/// <summary>
		/// Initialize Tool*tip Text <see cref="MVCViewElement"/> for <paramref name="key"/>
		/// Generator render using Decision Case model property <code>EmailContentEditPerspectiveEnum CurrentPerspective</code>
		/// </summary>
		/// <param name="key">External controller element key wished to be exposed</param>
		/// <returns>Default ToolTip for this controller element</returns>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// Same key and perspective table as the help text lookup: empty strings for the four
			// known keys under Create or Update, and null in every other case.
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case EmailContentEditPerspectiveEnum.Create:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("");
					}
					break;
				case EmailContentEditPerspectiveEnum.Update:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SaveAndReturnButton")
					{
						result = new StringValueWrapper("");
					}
					else if (key == "SendSamplePlaceHolder")
					{
						result = new StringValueWrapper("");
					}
					break;
				case EmailContentEditPerspectiveEnum.Default:
					break;
			}

			return result;
		}
		#endregion Localization
	}
}
