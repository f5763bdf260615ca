/*
 * Builds the top toolbar of the operation type edit page once and caches it in fields. The toolbar
 * method creates the toolbar widget, then calls one initializer per child, a Cancel link on the
 * left and six buttons on the right, and adds each result to the toolbar. Every initializer
 * returns early when its field is already set. Child elements read the toolbar field as their
 * parent, so the toolbar must exist before they are built. Most buttons post the form by AJAX to
 * an action of this controller. Close calls a client script instead, and Cancel redirects to the
 * stored previous URL.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
using Fenlalio.CommonLibrary.ServiceContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.MvcLib.Filters;
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	/// <summary>
	/// <see cref="OperationTypeEditController"/>
	/// <br/>1)Model: <see cref="OperationTypeEditModel"/>
	/// <br/>2)ReleaseName: "Community"
	/// <br/>3)AreaName: "Operations";
	/// <br/>4)ControllerName: "OperationTypeEdit";
	/// </summary>
	public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
								
	{
		#region Methods
		/// <summary>
		/// Builds the toolbar and its children on first call only. The child initializers are
		/// called after the toolbar field is assigned because each child sets ParentElement from
		/// that field; run on their own beforehand, they would get a null parent.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarElement()
		{
			// The guard makes repeat calls do nothing, so children are never added to the left or
			// right collections twice.
			if (_tblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// Selected is a delegate, so the highlighted item is read from
				// GetToolBarSelectedItem each time it is evaluated, with Save as the default.
				_tblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1_tbToolBar",
					ParentElement = _tblMainTableTrRow1TdCell1,
					DefaultSelected = ToolBarEnum.Save,
					Selected = () => GetToolBarSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						// The folder name is ignored and the label is passed through unchanged as
						// the display text.
						return new StringValueWrapper(folderLabel);
					},
				};
				

				// The left side holds only the Cancel link.
				_tblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRow1Cell1ToolBarBackElement();
				_tblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_tblMainTableTrRow1TdCell1TbToolBarLnkBack);

				// The script hides the Cancel link when the browser history has a single entry,
				// since there is no earlier page to return to. Its selector repeats the link's Id,
				// so renaming that Id requires updating this string.
				this._tblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>"
				});

				// Right-side elements render in the order they are added here: previous step,
				// Save, Save and Return, Save as New, the DorviFen button, then Close.
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializeMainTableRow1Cell1ToolBarPreviousStepElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
				InitializeSaveElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSave);
				InitializeUpdateAndReturnElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateAndReturn);
				InitializeCopyElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCopy);
				InitializeMainTableRow1Cell1ToolBarDorviFenElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
				InitializeMainTableRow1Cell1ToolBarClosePopUpElement();
				_tblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// The hook runs last, so an override sees the fully populated toolbar and can add,
				// remove or reorder elements.
				OnPageToolBarInitialize(_tblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		/// <summary>
		/// Creates the "&lt;" button that posts to StepManagerGoToPreviousStep. Its label, tooltip
		/// and help text share one wrapper instance.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarPreviousStepElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep == null)
			{
				StringValueWrapper btnPreviousStepText = new StringValueWrapper("<");
				_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep = new MVCViewButton("Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep")
				{
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnPreviousStep",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = btnPreviousStepText,
					Title = btnPreviousStepText,
					Text = btnPreviousStepText,
				};
				// This block runs only when Text is a StringFormatValueWrapper. It then copies
				// each format value into a data-sentencevalues HTML attribute for the client.
				StringFormatValueWrapper sentenceWrapperbtnPreviousStep = _tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text as StringFormatValueWrapper;
				if (_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Text is StringFormatValueWrapper
				)
				{
					var sentenceArgumentsbtnPreviousStep = new List<object>();
					foreach (var sentenceWrapperBtnPreviousStepValue in sentenceWrapperbtnPreviousStep.Values)
					{
						// Missing values become empty strings, so the list keeps one entry per
						// value. Values "5" and a missing one give two entries, with Value "5" and
						// Value "", and both SentenceName fields are empty.
						sentenceArgumentsbtnPreviousStep.Add(new { SentenceName = string.Empty, Value = sentenceWrapperBtnPreviousStepValue.HasValue ? sentenceWrapperBtnPreviousStepValue.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentsbtnPreviousStep);
				}

				// The form is submitted (BypassFormSubmit is false) through AJAX to this area and
				// controller. BlockForm is set while the request runs.
				_tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToPreviousStep",
					UseAjax = true,
					BlockForm = true,
				});
				// Passes the button together with its controller-qualified action key, the same
				// key pattern used by the other post-back buttons.
				GetServiceActionConfiguration(new string[] { "OperationTypeEdit.StepManagerGoToPreviousStep", }, _tblMainTableTrRow1TdCell1TbToolBarBtnPreviousStep);
			}
		}

		/// <summary>
		/// Creates the Save button. Unlike the literal-text buttons, it takes no resource key, and
		/// its text, tooltip and help text come from the "SaveButton" perspective placeholder.
		/// </summary>
		public virtual void InitializeSaveElement()
		{
			if (_btnSave == null)
			{
				_btnSave = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
				};
				// Text is assigned after construction because the placeholder call receives the
				// button instance itself, which does not exist inside the object initializer.
				_btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				var perspectivePlaceholderTextSaveButton = InitializePerspectivePlaceholderValue("SaveButton", _btnSave);
				_btnSave.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
				});
				GetServiceActionConfiguration(new string[] { "OperationTypeEdit.Save", }, _btnSave);
			}
		}

		/// <summary>
		/// Creates the Save and Return button from the "SaveAndReturnButton" placeholder. It posts
		/// to the SaveAndReturn action.
		/// </summary>
		public virtual void InitializeUpdateAndReturnElement()
		{
			if (_btnUpdateAndReturn == null)
			{
				_btnUpdateAndReturn = new MVCViewButton(null)
				{
					Controller = this,
					Id = "btnUpdateAndReturn",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
					Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton"),
				};
				// Assigned after construction for the same reason as Save: the placeholder call
				// needs the created button.
				_btnUpdateAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnUpdateAndReturn);
				var perspectivePlaceholderTextSaveAndReturnButton = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _btnUpdateAndReturn);
				_btnUpdateAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "SaveAndReturn",
					UseAjax = true,
					BlockForm = true,
				});
				GetServiceActionConfiguration(new string[] { "OperationTypeEdit.SaveAndReturn", }, _btnUpdateAndReturn);
			}
		}

		/// <summary>
		/// Creates the "Save as New" button. It posts the form to the Copy action.
		/// </summary>
		public virtual void InitializeCopyElement()
		{
			if (_btnCopy == null)
			{
				StringValueWrapper btnCopyText = new StringValueWrapper("Save as New");
				_btnCopy = new MVCViewButton("Community.Operations.OperationTypeEdit.btnCopy")
				{
					Controller = this,
					Id = "btnCopy",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = btnCopyText,
					Title = btnCopyText,
					Text = btnCopyText,
				};
				// Same sentence-values handling as the previous-step button, applied to this
				// button's text.
				StringFormatValueWrapper sentenceWrapperbtnCopy = _btnCopy.Text as StringFormatValueWrapper;
				if (_btnCopy.Text is StringFormatValueWrapper
				)
				{
					var sentenceArgumentsbtnCopy = new List<object>();
					foreach (var sentenceWrapperBtnCopyValue in sentenceWrapperbtnCopy.Values)
					{
						sentenceArgumentsbtnCopy.Add(new { SentenceName = string.Empty, Value = sentenceWrapperBtnCopyValue.HasValue ? sentenceWrapperBtnCopyValue.Value : string.Empty });
					}
					_btnCopy.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentsbtnCopy);
				}

				_btnCopy.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Copy",
					UseAjax = true,
					BlockForm = true,
				});
				GetServiceActionConfiguration(new string[] { "OperationTypeEdit.Copy", }, _btnCopy);
			}
		}

		/// <summary>
		/// Creates the "&gt;" button that posts to StepManagerGoToDorviFen. It mirrors the
		/// previous-step button except for its label, Id and action.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarDorviFenElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen == null)
			{
				StringValueWrapper btnDorviFenText = new StringValueWrapper(">");
				_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen = new MVCViewButton("Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen")
				{
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnDorviFen",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = btnDorviFenText,
					Title = btnDorviFenText,
					Text = btnDorviFenText,
				};
				StringFormatValueWrapper sentenceWrapperbtnDorviFen = _tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text as StringFormatValueWrapper;
				if (_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Text is StringFormatValueWrapper
				)
				{
					var sentenceArgumentsbtnDorviFen = new List<object>();
					foreach (var sentenceWrapperBtnDorviFenValue in sentenceWrapperbtnDorviFen.Values)
					{
						sentenceArgumentsbtnDorviFen.Add(new { SentenceName = string.Empty, Value = sentenceWrapperBtnDorviFenValue.HasValue ? sentenceWrapperBtnDorviFenValue.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentsbtnDorviFen);
				}

				_tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToDorviFen",
					UseAjax = true,
					BlockForm = true,
				});
				GetServiceActionConfiguration(new string[] { "OperationTypeEdit.StepManagerGoToDorviFen", }, _tblMainTableTrRow1TdCell1TbToolBarBtnDorviFen);
			}
		}

		/// <summary>
		/// Creates the Close button. It runs a client script instead of posting, and it has no
		/// CssClass, unlike the other buttons.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{
				StringValueWrapper btnClosePopUpText = new StringValueWrapper("Close");
				// Visibility is a delegate evaluated against the current model: the button shows
				// when the view is displayed as a popup or when IsSupportController is true.
				_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Operations.OperationTypeEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController
					),
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = btnClosePopUpText,
					Title = btnClosePopUpText,
					Text = btnClosePopUpText,
				};
				StringFormatValueWrapper sentenceWrapperbtnClosePopUp = _tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
				if (_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper
				)
				{
					var sentenceArgumentsbtnClosePopUp = new List<object>();
					foreach (var sentenceWrapperBtnClosePopUpValue in sentenceWrapperbtnClosePopUp.Values)
					{
						sentenceArgumentsbtnClosePopUp.Add(new { SentenceName = string.Empty, Value = sentenceWrapperBtnClosePopUpValue.HasValue ? sentenceWrapperBtnClosePopUpValue.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentsbtnClosePopUp);
				}

				// Clicking calls the client function CloseModalSupportView; no request is sent to
				// the server.
				_tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView",
				});
			}
		}


		/// <summary>
		/// Creates the Cancel link on the left side. Its Id must match the selector in the
		/// toolbar's history script.
		/// </summary>
		public virtual void InitializeMainTableRow1Cell1ToolBarBackElement()
		{
			if (_tblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{
				StringValueWrapper linkBackText = new StringValueWrapper("Cancel");
				_tblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Operations.OperationTypeEdit.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRow1TdCell1TbToolBar,
					HelpText = linkBackText,
					Title = linkBackText,
					Text = linkBackText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				// Same sentence-values handling as the buttons, applied to the link text.
				StringFormatValueWrapper sentenceWrapperlinkBack = _tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
				if (_tblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper
				)
				{
					var sentenceArgumentslinkBack = new List<object>();
					foreach (var sentenceWrapperlinkBackValue in sentenceWrapperlinkBack.Values)
					{
						sentenceArgumentslinkBack.Add(new { SentenceName = string.Empty, Value = sentenceWrapperlinkBackValue.HasValue ? sentenceWrapperlinkBackValue.Value : string.Empty });
					}
					_tblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceArgumentslinkBack);
				}

				// The redirect target is read from Model.PreviousContextUrl through a delegate, so
				// it reflects the model at the time the trigger evaluates it, not when the link
				// was built.
				_tblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
				});
			}
		}
		#endregion
	}
}
