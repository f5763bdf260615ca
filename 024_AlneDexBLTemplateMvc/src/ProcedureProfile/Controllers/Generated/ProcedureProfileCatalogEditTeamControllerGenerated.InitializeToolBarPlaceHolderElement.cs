/*
 * Builds the toolbar placeholder of the team edit page and five of the buttons it holds, each kept
 * in a controller field and created only while that field is null.
 * InitializeToolBarPlaceHolderElement creates the widget, calls each child initializer and then
 * adds that child's field to the left or right collection, so every child method fills a field its
 * caller reads right after it. Buttons decide visibility through delegates over the model's
 * perspective, step manager or permission. Each button is also wired to a postback or redirect
 * trigger and to a service action configuration keyed by page and action name.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
	{
		/// <summary>
		/// Can be called repeatedly: the null check turns the second and later calls into no-ops,
		/// so the widget and its child collections are built once per controller instance.
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (this._tbToolBarPlaceHolder == null)
			{
				this._tbToolBarPlaceHolder = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ProcedureProfileCatalogEditTeamControllerGenerated.ToolBarEnum>("");
				this._tbToolBarPlaceHolder.Controller = this;
				this._tbToolBarPlaceHolder.Id = "tbToolBarPlaceHolder";
				this._tbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
				// ParentElement takes whatever _tblMainTableTrRow4TdCell1 holds at this moment, so
				// the table cell has to be initialized before this method runs or the toolbar gets
				// no parent.
				this._tbToolBarPlaceHolder.ParentElement = _tblMainTableTrRow4TdCell1;
				// Selection state is copied from _tbToolBar at build time, which requires
				// _tbToolBar to be non-null here; the assignment is made once and is not repeated
				// if _tbToolBar changes later.
				this._tbToolBarPlaceHolder.DefaultSelected = this._tbToolBar.DefaultSelected;
				this._tbToolBarPlaceHolder.Selected = this._tbToolBar.Selected;
				this._tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
				// The translation callback ignores folderName and returns folderLabel wrapped as
				// it is, so toolbar folder labels are shown without any lookup.
				this._tbToolBarPlaceHolder.TranslatedTextFunction = delegate(string folderName, string folderLabel) { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); };
				this._tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				// Each child initializer runs before its Add so the field it fills is non-null
				// when added; if the field was already set, the initializer leaves it as it is and
				// the existing element is added.
				InitializeToolBarPlaceHolderBackElement();
				this._tbToolBarPlaceHolder.LeftElements.Add(this._tbToolBarPlaceHolderLnkBack);
				// Right elements go into the collection in this order: previous step, create,
				// save, update-and-return, edit, _tbToolBarPlaceHolderBtnDorviFen and close
				// pop-up.
				this._tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderPreviousStepElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnPreviousStep);
				InitializeToolBarPlaceHolderCreateElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnCreate);
				InitializeToolBarPlaceHolderSaveElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnSave);
				InitializeToolBarPlaceHolderUpdateAndReturnElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnUpdateAndReturn);
				InitializeToolBarPlaceHolderEditElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnEdit);
				InitializeToolBarPlaceHolderDorviFenElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnDorviFen);
				InitializeToolBarPlaceHolderClosePopUpElement();
				this._tbToolBarPlaceHolder.RightElements.Add(this._tbToolBarPlaceHolderBtnClosePopUp);
				// The hook runs last, after both collections are filled, so an override sees every
				// child element already in place.
				OnPageToolBarInitialize(_tbToolBarPlaceHolder);
			}
		}

		public virtual void InitializeToolBarPlaceHolderPreviousStepElement()
		{
			if (this._tbToolBarPlaceHolderBtnPreviousStep == null)
			{
				// The same "<" wrapper is used for both HelpText and Text, while the button
				// constructor receives the translation key for the previous-step label.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper watermark = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");
				this._tbToolBarPlaceHolderBtnPreviousStep = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.tbToolBar_btnPreviousStep");
				this._tbToolBarPlaceHolderBtnPreviousStep.Controller = this;
				this._tbToolBarPlaceHolderBtnPreviousStep.Id = "tbToolBarPlaceHolder_btnPreviousStep";
				this._tbToolBarPlaceHolderBtnPreviousStep.CssClass = "btn btn-secondary btn-sm";
				// Visibility is a delegate, so it is recomputed from the model on each evaluation:
				// for example, on step two of three in a one-step-at-a-time view the button shows,
				// but on the first visible step or in ViewAll mode it is hidden.
				this._tbToolBarPlaceHolderBtnPreviousStep.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate() { return !object.Equals(Model.StepManager.CurrentStep, Model.StepManager.GetFirstVisibleStep()) && !(_stpmStepManager.RealManager.StepsViewMode == MVCStepManagerViewMode.ViewAll); });
				this._tbToolBarPlaceHolderBtnPreviousStep.ParentElement = this._tbToolBarPlaceHolder;
				this._tbToolBarPlaceHolderBtnPreviousStep.HelpText = watermark;
				this._tbToolBarPlaceHolderBtnPreviousStep.Text = watermark;
				// Only a format wrapper carries Values; when it does, each value becomes an entry
				// with an empty translationKey and the value, or an empty string when it has none,
				// and the list is serialized into the data-sentencevalues HTML attribute.
				if (_tbToolBarPlaceHolderBtnPreviousStep.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var watermarkSentenceValues = new List<object>();
					var str = _tbToolBarPlaceHolderBtnPreviousStep.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in str.Values)
					{
						watermarkSentenceValues.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnPreviousStep.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(watermarkSentenceValues);
				}
				// Clicking posts to StepManagerGoToPreviousStep on this controller's area and
				// controller by Ajax, with the form submitted because BypassFormSubmit is false,
				// and with BlockForm set.
				this._tbToolBarPlaceHolderBtnPreviousStep.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToPreviousStep", UseAjax = true, BlockForm = true });
				// The configuration key pairs the page name with the same action the trigger posts
				// to, and the result is applied to this button.
				GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.StepManagerGoToPreviousStep"}, _tbToolBarPlaceHolderBtnPreviousStep);
			}
		}

		public virtual void InitializeToolBarPlaceHolderCreateElement()
		{
			if (this._tbToolBarPlaceHolderBtnCreate == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper watermark = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
				this._tbToolBarPlaceHolderBtnCreate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnCreate");
				this._tbToolBarPlaceHolderBtnCreate.Controller = this;
				this._tbToolBarPlaceHolderBtnCreate.Id = "tbToolBarPlaceHolder_btnCreate";
				this._tbToolBarPlaceHolderBtnCreate.CssClass = "btn btn-secondary btn-sm";
				// Shown only in the CreateTeam perspective; it posts to the same Save action as
				// the save button, which shows only in the two update perspectives, so at most one
				// of these two buttons is visible for any perspective.
				this._tbToolBarPlaceHolderBtnCreate.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate() { return object.Equals(Model.CurrentPerspective,ProcedureProfileCatalogEditTeamPerspectiveEnum.CreateTeam); });
				this._tbToolBarPlaceHolderBtnCreate.ParentElement = this._tbToolBarPlaceHolder;
				this._tbToolBarPlaceHolderBtnCreate.HelpText = watermark;
				this._tbToolBarPlaceHolderBtnCreate.Text = watermark;
				if (_tbToolBarPlaceHolderBtnCreate.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var watermarkSentenceValues = new List<object>();
					var str = _tbToolBarPlaceHolderBtnCreate.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in str.Values)
					{
						watermarkSentenceValues.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnCreate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(watermarkSentenceValues);
				}
				this._tbToolBarPlaceHolderBtnCreate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.Save"}, _tbToolBarPlaceHolderBtnCreate);
			}
		}

		public virtual void InitializeToolBarPlaceHolderSaveElement()
		{
			if (this._tbToolBarPlaceHolderBtnSave == null)
			{
				// No translation key is given; help text, tooltip and text all come from the
				// perspective placeholder entries stored under SaveButton.
				this._tbToolBarPlaceHolderBtnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				this._tbToolBarPlaceHolderBtnSave.Controller = this;
				this._tbToolBarPlaceHolderBtnSave.Id = "tbToolBarPlaceHolder_btnSave";
				this._tbToolBarPlaceHolderBtnSave.CssClass = "btn btn-secondary btn-sm";
				this._tbToolBarPlaceHolderBtnSave.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate() { return object.Equals(Model.CurrentPerspective,ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam) || object.Equals(Model.CurrentPerspective,ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal); });
				this._tbToolBarPlaceHolderBtnSave.ParentElement = this._tbToolBarPlaceHolder;
				this._tbToolBarPlaceHolderBtnSave.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
				this._tbToolBarPlaceHolderBtnSave.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
				this._tbToolBarPlaceHolderBtnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _tbToolBarPlaceHolderBtnSave);
				InitializePerspectivePlaceholderValue("SaveButton", _tbToolBarPlaceHolderBtnSave);
				this._tbToolBarPlaceHolderBtnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.Save"}, _tbToolBarPlaceHolderBtnSave);
			}
		}

		public virtual void InitializeToolBarPlaceHolderUpdateAndReturnElement()
		{
			if (this._tbToolBarPlaceHolderBtnUpdateAndReturn == null)
			{
				this._tbToolBarPlaceHolderBtnUpdateAndReturn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null);
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.Controller = this;
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.Id = "tbToolBarPlaceHolder_btnUpdateAndReturn";
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.CssClass = "btn btn-secondary btn-sm";
				// Same visibility test as the save button, so in both update perspectives the two
				// appear together and differ in the action posted, SaveAndReturn rather than Save,
				// and in the placeholder key SaveAndReturnButton.
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate() { return object.Equals(Model.CurrentPerspective,ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeam) || object.Equals(Model.CurrentPerspective,ProcedureProfileCatalogEditTeamPerspectiveEnum.UpdateTeamFromExternal); });
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.ParentElement = this._tbToolBarPlaceHolder;
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton");
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton");
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _tbToolBarPlaceHolderBtnUpdateAndReturn);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", _tbToolBarPlaceHolderBtnUpdateAndReturn);
				this._tbToolBarPlaceHolderBtnUpdateAndReturn.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
				GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.SaveAndReturn"}, _tbToolBarPlaceHolderBtnUpdateAndReturn);
			}
		}

		public virtual void InitializeToolBarPlaceHolderEditElement()
		{
			if (this._tbToolBarPlaceHolderBtnEdit == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper watermark = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
				this._tbToolBarPlaceHolderBtnEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.btnEdit");
				this._tbToolBarPlaceHolderBtnEdit.Controller = this;
				this._tbToolBarPlaceHolderBtnEdit.Id = "tbToolBarPlaceHolder_btnEdit";
				this._tbToolBarPlaceHolderBtnEdit.CssClass = "btn btn-secondary btn-sm";
				// The && short-circuits, so UserHasFullPermission is read only in the DetailTeam
				// perspective; there the button shows only when that permission value is true.
				this._tbToolBarPlaceHolderBtnEdit.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(delegate() { return object.Equals(Model.CurrentPerspective, ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam) && Model.UserHasFullPermission.Value.Value; });
				this._tbToolBarPlaceHolderBtnEdit.ParentElement = this._tbToolBarPlaceHolder;
				this._tbToolBarPlaceHolderBtnEdit.HelpText = watermark;
				this._tbToolBarPlaceHolderBtnEdit.Text = watermark;
				if (_tbToolBarPlaceHolderBtnEdit.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var watermarkSentenceValues = new List<object>();
					var str = _tbToolBarPlaceHolderBtnEdit.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in str.Values)
					{
						watermarkSentenceValues.Add(new { translationKey = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(watermarkSentenceValues);
				}
				// Unlike the other buttons here, Edit uses a redirect trigger to the Update action
				// of ProcedureProfileCatalogEditTeam, and it takes AREA_NAME instead of the
				// AreaName property used by the postback triggers.
				this._tbToolBarPlaceHolderBtnEdit.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						AreaName = AREA_NAME,
						ControllerName = "ProcedureProfileCatalogEditTeam",
						ActionName = "Update",
						Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
							new []
							{
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									// Both argument values are read from the model once, when the
									// button is built, not on click; Model.CurrentTeam must
									// therefore hold a value at build time even when the button
									// will be hidden, and because the element is built only once,
									// later changes to the team or DossierUId do not reach the
									// redirect.
									Name = "id",
									Value = Model.CurrentTeam.Value.Id
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
								{
									Name = "dossierUId",
									Value = Model.DossierUId
								}
							}
						)
					});
				// The configuration key names the Update action, the same action as the redirect
				// target.
				GetServiceActionConfiguration(new string[]{"ProcedureProfileCatalogEditTeam.Update"}, _tbToolBarPlaceHolderBtnEdit);
			}
		}
	}
}
