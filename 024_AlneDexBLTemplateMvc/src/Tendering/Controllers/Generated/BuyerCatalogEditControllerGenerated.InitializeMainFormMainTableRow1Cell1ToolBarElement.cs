/*
 * Builds, once per controller instance, the toolbar for the main form of the buyer catalog edit
 * page and the step and save buttons placed on it. Each initializer checks whether its backing
 * field is still null. If so, it creates the view element, attaches click triggers that call
 * controller actions and passes the element to GetServiceActionConfiguration. The toolbar method
 * assigns its own field first and only then calls the button initializers, because each button
 * reads that field as its ParentElement. It then adds the buttons to the left and right
 * collections and hands the finished toolbar to OnPageToolBarInitialize. Every method is virtual,
 * so a derived controller can replace any single element without rewriting the others.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Helpers;

#pragma warning disable 109

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogEditControllerGenerated: BusinessLineControllerBase<BuyerCatalogEditModel>
	{
		/// <summary>
		///     This method is intended for initialization of the main toolbar element
		///     It can be overridden for customizing the toolbar.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			// The null guard makes repeated calls harmless: the first widget is kept, and buttons
			// are not added to the collections a second time.
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				BuyerCatalogEditControllerGenerated controller = this;
				// The field is assigned before any button initializer runs, because the buttons
				// read it for ParentElement. A button initialized earlier than this would have
				// kept whatever the field held at that time.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<
							BuyerCatalogEditControllerGenerated.ToolBarEnum>("") {
						// The hide script added below hard-codes this id with a _lnkBack suffix,
						// so a change here must be matched in that script.
						Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
						DefaultSelected = BuyerCatalogEditControllerGenerated.ToolBarEnum.DorviFenButton,
						Selected = () => GetToolBarSelectedItem(),
						ReleaseName = @"BusinessLine", TranslatedTextFunction = (folderName, folderLabel) =>
							new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel)
					};

				#region Setup LeftItems (ToolBar)

				// A fresh collection replaces whatever LeftElements held before this point.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				// The initializer must run before the Add, since the Add reads the field it sets;
				// if the field were still null, a null entry would be added.
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);

				// This is a browser-side script added to Instructions rather than to the element
				// collections. When the browser history has only one entry, there is no page to go
				// back to, so the back link is hidden.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(null) {
						Content =
							@"<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
					});

				#endregion

				#region Setup RightItems (ToolBar)

				// Right-hand buttons are added in this order: previous step, save, save and back,
				// DorviFen, close pop-up.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();

				InitializePreviousStepButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(
					_btnPreviousStepButton);

				InitializeCreateButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(
					_btnCreateButton);

				InitializeCreateAndBackButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(
					_btnCreateAndBackButton);

				InitializeDorviFenButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(
					_btnDorviFenButton);

				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);

				#endregion

				// The hook runs only on first construction and after every element exists, so an
				// override sees the complete toolbar and can reorder or remove items.
				OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		/// <summary>
		///     This method is intended for initialization of the 'btnPreviousStepButton' element
		///     It can be overridden for customizing the element.
		/// </summary>
		public virtual void InitializePreviousStepButtonElement()
		{
			if (_btnPreviousStepButton == null)
			{
				// One wrapper holding "<" is shared by the help text, title and text of the
				// button.
				StringValueWrapper btnPreviousStepButtonValueWrapper1
					= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<");

				BuyerCatalogEditControllerGenerated controller = this;
				this._btnPreviousStepButton =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(
							"BusinessLine.Tendering.BuyerCatalogEdit.btnPreviousStepButton") {
						Controller = this, Id = "btnPreviousStepButton",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = btnPreviousStepButtonValueWrapper1,
						Title = btnPreviousStepButtonValueWrapper1, Text = btnPreviousStepButtonValueWrapper1
					};
				// This block runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into an entry with an empty placeholder, stored as JSON in
				// data-sentencevalues. For example, one set value "3" and one unset value give
				// [{placeholder:"",value:"3"},{placeholder:"",value:""}].
				if (_btnPreviousStepButton.Text
					    is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValuesArray = new List<object>();
					StringFormatValueWrapper sentenceValuesSource =
						_btnPreviousStepButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueSource in sentenceValuesSource.Values)
					{
						sentenceValuesArray.Add(
							new {
								placeholder = string.Empty,
								value = sentenceValueSource.HasValue ? sentenceValueSource.Value : string.Empty
							});
					}

					_btnPreviousStepButton.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
				}

				#region State event triggers

				#region Trigger on 'OnClick' ToolBar element

				// The previous-step button sends an Ajax GET to StepManagerGoToPreviousStep and
				// blocks the form while the call runs. It uses the AREA_NAME constant and a
				// literal controller name, not the AreaName and ControllerName properties used by
				// the post-back buttons.
				this._btnPreviousStepButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME, ControllerName = @"BuyerCatalogEdit",
					ActionName = @"StepManagerGoToPreviousStep",
					UseAjax = true, BlockForm = true, Method = HttpVerbs.Get
				});

				// The qualified action name is passed together with the button, so the
				// configuration is tied to the same action the trigger calls.
				GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.StepManagerGoToPreviousStep" },
					_btnPreviousStepButton);

				#endregion

				#endregion
			}
		}

		/// <summary>
		///     This method is intended for initialization of the 'btnCreateButton' element
		///     It can be overridden for customizing the element.
		/// </summary>
		public virtual void InitializeCreateButtonElement()
		{
			if (_btnCreateButton == null)
			{
				// The local is captured by the IsVisible delegate below. That delegate reads
				// Model.CurrentPerspective each time visibility is evaluated, so the button is
				// hidden only while the perspective is ViewBuyerCatalog.
				BuyerCatalogEditControllerGenerated controller = this;
				this._btnCreateButton =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
						Controller = this, Id = "btnCreateButton",
						CssClass = "btn btn-secondary btn-sm", IsVisible =
							new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
								new bool?(!object.Equals(controller.Model.CurrentPerspective,
									BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog))),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
						Title = InitializePerspectivePlaceholderToolTip("SaveButton")
					};
				// The caption comes from the perspective placeholder keyed "SaveButton", the same
				// key used for the help text and tooltip above.
				_btnCreateButton.Text =
					InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);
				InitializePerspectivePlaceholderValue("SaveButton", _btnCreateButton);

				#region OnClick

				// The post-back submits the form (BypassFormSubmit is false) to Save over Ajax. It
				// sends three arguments, each built from the JSON of a named client-side view
				// model.
				this._btnCreateButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,
					ActionName = "Save", UseAjax = true, BlockForm = true,
					Arguments = new
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[3] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									// Each argument Name is the parameter the action receives, and
									// ViewModelName selects the client view model serialized into
									// it. Here BusinessItemValues is sent as
									// jSONStringBusinessItemValues.
									Name = @"jSONStringBusinessItemValues",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"BusinessItemValues")
										}
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = @"jSONPricelistLineValues",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"PriceListLineValues")
										}
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = @"jSONEvaluationData",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"EvaluationData")
										}
								}
							})
				});

				GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.Save" }, _btnCreateButton);

				#endregion
			}
		}

		/// <summary>
		///     This method is intended for initialization of the 'btnCreateAndBackButton' element
		///     It can be overridden for customizing the element.
		/// </summary>
		public virtual void InitializeCreateAndBackButtonElement()
		{
			// This button has the same visibility rule and the same three JSON arguments as the
			// save button. It differs only in the placeholder key "SaveAndBackButton" and the
			// target action SaveAndReturn.
			if (_btnCreateAndBackButton == null)
			{
				BuyerCatalogEditControllerGenerated controller = this;
				this._btnCreateAndBackButton =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null) {
						Controller = this, Id = "btnCreateAndBackButton",
						CssClass = "btn btn-secondary btn-sm", IsVisible =
							new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
								new bool?(!object.Equals(controller.Model.CurrentPerspective,
									BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog))),
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = InitializePerspectivePlaceholderHelpText("SaveAndBackButton"),
						Title = InitializePerspectivePlaceholderToolTip("SaveAndBackButton")
					};
				_btnCreateAndBackButton.Text =
					InitializePerspectivePlaceholderValue("SaveAndBackButton", _btnCreateAndBackButton);
				InitializePerspectivePlaceholderValue("SaveAndBackButton", _btnCreateAndBackButton);

				#region OnClick

				// Changing the argument list here does not change the save button, which has its
				// own copy; both must be kept in step if the actions share a signature.
				this._btnCreateAndBackButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,
					ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true,
					Arguments = new
						Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new
							Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[3] {
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = @"jSONStringBusinessItemValues",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"BusinessItemValues")
										}
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = @"jSONPricelistLineValues",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"PriceListLineValues")
										}
								},
								new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
									Name = @"jSONEvaluationData",
									Value = new
										Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.
										MVCViewGetViewModelsJSONArgumentValue() {
											ViewModelName =
												new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
													"EvaluationData")
										}
								}
							})
				});

				// The qualified name must match the ActionName of the trigger above, just as it
				// does for the other buttons.
				GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.SaveAndReturn" }, _btnCreateAndBackButton);

				#endregion
			}
		}

		/// <summary>
		///     This method is intended for initialization of the 'btnDorviFenButton' element
		///     It can be overridden for customizing the element.
		/// </summary>
		public virtual void InitializeDorviFenButtonElement()
		{
			// This button mirrors the previous-step button, with ">" as its shared caption, help
			// text and title.
			if (_btnDorviFenButton == null)
			{
				StringValueWrapper btnDorviFenButtonValueWrapper1
					= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(">");

				BuyerCatalogEditControllerGenerated controller = this;
				this._btnDorviFenButton =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(
							"BusinessLine.Tendering.BuyerCatalogEdit.btnDorviFenButton") {
						Controller = this, Id = "btnDorviFenButton",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
						HelpText = btnDorviFenButtonValueWrapper1,
						Title = btnDorviFenButtonValueWrapper1, Text = btnDorviFenButtonValueWrapper1
					};
				// This sentence-values block works exactly like the one in the previous-step
				// initializer, but writes to this button's attributes.
				if (_btnDorviFenButton.Text
					    is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> sentenceValuesArray = new List<object>();
					StringFormatValueWrapper sentenceValuesSource =
						_btnDorviFenButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> sentenceValueSource in sentenceValuesSource.Values)
					{
						sentenceValuesArray.Add(
							new {
								placeholder = string.Empty,
								value = sentenceValueSource.HasValue ? sentenceValueSource.Value : string.Empty
							});
					}

					_btnDorviFenButton.Attributes["data-sentencevalues"] =
						JsonHelper.SerializeToHtmlAttribute(sentenceValuesArray);
				}

				#region OnClick

				// Unlike the previous-step button, this one posts the form back to
				// StepManagerGoToDorviFen instead of sending a GET, so the field values are
				// submitted with the step change. It passes no extra JSON arguments.
				this._btnDorviFenButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false,
					ActionName = "StepManagerGoToDorviFen", UseAjax = true, BlockForm = true
				});

				GetServiceActionConfiguration(new string[] { "BuyerCatalogEdit.StepManagerGoToDorviFen" },
					_btnDorviFenButton);

				#endregion
			}
		}
	}
}
