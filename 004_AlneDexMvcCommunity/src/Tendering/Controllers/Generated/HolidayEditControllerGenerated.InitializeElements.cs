/*
 * Builds the toolbar row of the holiday edit view on demand: a table cell holding a toolbar
 * placeholder, with a Cancel link on its left and Save & Return, Save, Edit and Close buttons on
 * its right. Each Initialize method creates its element only while the backing field is null, so
 * repeated calls reuse the same instance. A parent is created before its children, because each
 * child copies the parent field into ParentElement when it is built. Button visibility is held in
 * delegates that read the model's perspective each time it is queried, so the Save buttons and the
 * Edit button switch as the perspective changes.
 */
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.TranslationContainers;
using Fenlalio.CommonLibrary.DataTransferObjects;
using Fenlalio.CommonLibrary.Identities;
using Fenlalio.CommonLibrary.Metadata.Info;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.SignConnectId;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.DataTransferObjects;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class HolidayEditControllerGenerated : CommunityControllerBase<HolidayEditModel>
    {
        #region InitializeElements

        public virtual void InitializeMainTableRow3Cell1Element()
		{
			if (_tblMainTableTrRow3TdCell1 == null)
			{
                
				// The row field is read at this moment, so the row should already exist when this
				// runs; otherwise the cell gets a null parent.
				_tblMainTableTrRow3TdCell1 = new MVCViewTableCell(null) {Controller = this, Id = "tblMainTable_trRow3_tdCell1", ParentElement = _tblMainTableTrRow3};
                
                

                
				// The collection must exist before the placeholder is added below.
				_tblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection();
				
                
				// Child Element tbToolBarPlaceHolder
				InitializeToolBarPlaceHolderElement();
				// The placeholder method runs first, so the field is set; calling it before this
				// cell exists would leave the placeholder's ParentElement null.
				_tblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);

                
			}
		}

		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
                // DefaultSelected and Selected are read from _tbToolBar while the placeholder is
                // built, so _tbToolBar must already be non-null here. The translation function
                // ignores folderName and returns the label unchanged.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder",
					CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRow3TdCell1,
					DefaultSelected = _tbToolBar.DefaultSelected,
					Selected = _tbToolBar.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};

                
				// The Cancel link is the only left-side element.
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				
                
				// Child Element tbToolBarPlaceHolderLnkBack
				InitializeToolBarPlaceHolderBackElement();
				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);

                
				// Right-side elements are added in the order Save & Return, Save, Edit, Close,
				// each initialized just before it is added.
				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				
                
				// Child Element tbToolBarPlaceHolderBtnSaveAndReturnButton
				InitializeToolBarPlaceHolderSaveAndReturnButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSaveAndReturnButton);
				
                
				// Child Element tbToolBarPlaceHolderBtnSaveButton
				InitializeToolBarPlaceHolderSaveButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSaveButton);
				
                
				// Child Element tbToolBarPlaceHolderBtnEditButton
				InitializeToolBarPlaceHolderEditButtonElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditButton);
				
                
				// Child Element tbToolBarPlaceHolderBtnClosePopUp
				InitializeToolBarPlaceHolderClosePopUpElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
				
                
				// The hook runs after both sides are filled, so an override sees the complete
				// toolbar.
				OnPageToolBarInitialize(_tbToolBarPlaceHolder);
			}
		}

		public virtual void InitializeToolBarPlaceHolderSaveAndReturnButtonElement()
		{
			if (_tbToolBarPlaceHolderBtnSaveAndReturnButton == null)
			{
				// One wrapper instance serves as both tooltip and caption.
				StringValueWrapper textButtonSaveAndReturnButton = new StringValueWrapper("Save & Return");

				// Visibility is re-evaluated from Model.CurrentPerspective when queried, so this
				// button is hidden in the View perspective and shown in any other.
				_tbToolBarPlaceHolderBtnSaveAndReturnButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnSaveAndReturnButton")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder_btnSaveAndReturnButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => !Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = textButtonSaveAndReturnButton,
					Text = textButtonSaveAndReturnButton
				};
				
				// Only when the caption is a format wrapper are its values written to
				// data-sentencevalues; an unset value becomes an empty string. For values "3" and
				// unset, the attribute holds [{Id:"",Value:"3"},{Id:"",Value:""}].
				if (_tbToolBarPlaceHolderBtnSaveAndReturnButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValue = _tbToolBarPlaceHolderBtnSaveAndReturnButton.Text as StringFormatValueWrapper;
					foreach (var obj in sentenceValue.Values)
						sentenceValues.Add(new { Id = "", Value = obj.HasValue ? obj.Value : "" });
					_tbToolBarPlaceHolderBtnSaveAndReturnButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Posts the form by Ajax to this controller's SaveAndReturn action, blocking the
				// form while the request runs.
				_tbToolBarPlaceHolderBtnSaveAndReturnButton.OnClick.Add(
					new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true
						
					}
					
				);

				// Called after the trigger is attached, with the service action key matching the
				// target action.
				this.GetServiceActionConfiguration(new[] { "HolidayEdit.SaveAndReturn" }, _tbToolBarPlaceHolderBtnSaveAndReturnButton);

			}
		}
		
		public virtual void InitializeToolBarPlaceHolderSaveButtonElement()
		{
			if (_tbToolBarPlaceHolderBtnSaveButton == null)
			{
				StringValueWrapper textButtonSaveButton = new StringValueWrapper("Save");

				// Same setup as Save & Return, but the postback goes to the Save action.
				_tbToolBarPlaceHolderBtnSaveButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnSaveButton")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder_btnSaveButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => !Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = textButtonSaveButton,
					Text = textButtonSaveButton
				};
				
				if (_tbToolBarPlaceHolderBtnSaveButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValue = _tbToolBarPlaceHolderBtnSaveButton.Text as StringFormatValueWrapper;
					foreach (var obj in sentenceValue.Values)
						sentenceValues.Add(new { Id = "", Value = obj.HasValue ? obj.Value : "" });
					_tbToolBarPlaceHolderBtnSaveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				_tbToolBarPlaceHolderBtnSaveButton.OnClick.Add(
					new MVCViewElementPostBackTrigger
					{
						AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true
						
					}
					
				);

				// The key matches the Save action used by the trigger above.
				this.GetServiceActionConfiguration(new[] { "HolidayEdit.Save" }, _tbToolBarPlaceHolderBtnSaveButton);

			}
		}
		
		public virtual void InitializeToolBarPlaceHolderEditButtonElement()
		{
			if (_tbToolBarPlaceHolderBtnEditButton == null)
			{
				StringValueWrapper textButtonEditButton = new StringValueWrapper("Edit");

				// This button is visible only in the View perspective, the exact opposite of the
				// two Save buttons, so the toolbar offers either editing or saving.
				_tbToolBarPlaceHolderBtnEditButton = new MVCViewButton("Community.Tendering.HolidayEdit.btnEditButton")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder_btnEditButton",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Equals(Model.CurrentPerspective, HolidayEditPerspectiveEnum.View)),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = textButtonEditButton,
					Text = textButtonEditButton
				};
				
				if (_tbToolBarPlaceHolderBtnEditButton.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValue = _tbToolBarPlaceHolderBtnEditButton.Text as StringFormatValueWrapper;
					foreach (var obj in sentenceValue.Values)
						sentenceValues.Add(new { Id = "", Value = obj.HasValue ? obj.Value : "" });
					_tbToolBarPlaceHolderBtnEditButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The target uses the AREA_NAME constant and the literal "HolidayEdit" rather than
				// AreaName and ControllerName.
				_tbToolBarPlaceHolderBtnEditButton.OnClick.Add(
					new MVCViewElementRedirectToActionTrigger
					{
						Controller = this, AreaName = AREA_NAME, ControllerName = "HolidayEdit", ActionName = "Update",
						Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument(){Name = "id", Value = this.Model.HolidayToEdit.Value.Id}})
					}
					
				);

				// The key names the Update action, matching the redirect target.
				this.GetServiceActionConfiguration(new[] { "HolidayEdit.Update" }, _tbToolBarPlaceHolderBtnEditButton);

			}
		}
		
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				StringValueWrapper textButtonClosePopUp = new StringValueWrapper("Close");

				// No CssClass is set here, unlike the other buttons.
				_tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Tendering.HolidayEdit.tbToolBar_btnClosePopUp")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBarPlaceHolder,
					HelpText = textButtonClosePopUp,
					Text = textButtonClosePopUp
				};
				
				if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValue = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var obj in sentenceValue.Values)
						sentenceValues.Add(new { Id = "", Value = obj.HasValue ? obj.Value : "" });
					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking runs the client-side CloseModalSupportView method; no server action is
				// called and no service action configuration is requested.
				_tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger
					{
						MethodName = "CloseModalSupportView"
					}
						
					
				);
			}
		}

		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			if (_tbToolBarPlaceHolderLnkBack == null)
			{
				// Link to the previous page, captioned Cancel, with no tooltip set.
				_tbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Tendering.HolidayEdit.nullCancel")
				{
                    Controller = this,
					Id = "tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBarPlaceHolder,
					Text = new StringValueWrapper("Cancel"),
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				
				if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValue = _tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach (var obj in sentenceValue.Values)
						sentenceValues.Add(new { Id = "", Value = obj.HasValue ? obj.Value : "" });
					_tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Model.PreviousContextUrl is read through the delegate when the trigger asks for
				// it, not when the link is built.
				_tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}

        /// <summary>
        /// Order matters here: the base elements first, then the main form tree, then the hook, so
        /// an override of OnAfterInitializeElements sees every element already created.
        /// </summary>
        public override void InitializeElements()
        {
            // Runs before this page's elements, so anything the base class sets up is available to
            // them.
            base.InitializeElements();

            InitializeMainFormElement();

            // The hook is the last step, so it can adjust any element built above.
            OnAfterInitializeElements();
        }

		#endregion

    }
}
