/*
 * Builds the five buttons of the main form's row 3 toolbar (Add, Deactivate, Activate, Close and
 * Back). Each one is built lazily by its own initializer, which creates an MVCViewButton under the
 * toolbar placeholder field, attaches click triggers and registers the target controller actions
 * through GetServiceActionConfiguration. Each button takes the placeholder field's current value
 * as its ParentElement, so that field's value at call time decides the link. The Back button's
 * caption is chosen per perspective by InitializePerspectivePlaceholderValue, which maps
 * Model.CurrentPerspective and a key to a caption and a sentence code. InitializeElements runs the
 * base initialization, then InitializeMainFormElement, then OnAfterInitializeElements.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    #region Using Directives

    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.ReferenceData.Services.Contracts.Core;


    #endregion

    /// <summary>
    /// Defines the base implementation for the ReferenceDataEditControllerGenerated class.
    /// </summary>
    public abstract partial class ReferenceDataEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
    {
		#region Virtual Methods
		/// <summary>
		/// Initializes the frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderCreateElement()
		{
			// The null check makes the method run only once per controller instance, so repeated
			// calls never add a second click trigger or register the actions again.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate == null)
			{
				#region Widget Declaration
				// One wrapper instance serves as both HelpText and Text, so the tooltip and the
				// label show the same value.
				StringValueWrapper _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_Text = new StringValueWrapper("Add");
				// The constructor argument uses the same dotted key form that SetSentenceCode
				// receives further down in this class.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnCreate")
			{
				Controller = this, 
				Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnCreate", 
				CssClass = "btn btn-secondary btn-sm", 
				ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
				HelpText = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_Text, 
				Text = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_Text
			};
				// This block runs only when Text is a StringFormatValueWrapper; for any other
				// wrapper, no data-sentencevalues attribute is written.
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Text is StringFormatValueWrapper)
				{
					List<object> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_JsonValues = new List<object>();
					var _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_Formatter = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Text as StringFormatValueWrapper;
					// Each format value becomes one entry with an empty value and the value's
					// text; for values "A" and one without a value, the list is
					// [{value:"",text:"A"},{value:"",text:""}].
					foreach (var _currentItem in _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_Formatter.Values)
					{
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_JsonValues.Add(
							new { value = "", text = _currentItem.HasValue ? _currentItem.Value : string.Empty });
					}
					// The list is serialized by JsonHelper into a form that fits in an HTML
					// attribute, then stored on the button's Attributes under data-sentencevalues.
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate_JsonValues);
				}
				#endregion
				#region Elements Initialization
				// The four type checks are independent ifs, and each one adds its own trigger; a
				// type that matches none of TimeZone, Currency, Culture or CommercialTerm leaves
				// the Add button with no click trigger.
				if (Model.CurrentReferenceDataListType.Value.Value == ReferenceDataTypeDataContract.TimeZone)
				{
					// A click opens the time zone support view's Add action in a resizable popup
					// window with scroll bars, passing the current type wrapper as the argument
					// named refenceDataType.
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "EditTimeZoneRefDataSupport",
						ActionName = "Add",
						ShowScrollBars = true,
						PopupResizable = true,
						SupportViewWindowName = "EditTimeZoneRefData",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "refenceDataType", Value = Model.CurrentReferenceDataListType
							})
					});
				}
				// The currency branch matches the time zone branch except for the support
				// controller and the window name.
				if (Model.CurrentReferenceDataListType.Value.Value == ReferenceDataTypeDataContract.Currency)
				{
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "EditCurrencyRefDataSupport",
						ActionName = "Add",
						ShowScrollBars = true,
						PopupResizable = true,
						SupportViewWindowName = "EditCurrencyRefData",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "refenceDataType", Value = Model.CurrentReferenceDataListType
							})
					});
				}
				// The culture branch opens EditCultureRefDataSupport.Add in the EditCultureRefData
				// window, with the same popup settings and argument.
				if (Model.CurrentReferenceDataListType.Value.Value == ReferenceDataTypeDataContract.Culture)
				{
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "EditCultureRefDataSupport",
						ActionName = "Add",
						ShowScrollBars = true,
						PopupResizable = true,
						SupportViewWindowName = "EditCultureRefData",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "refenceDataType", Value = Model.CurrentReferenceDataListType
							})
					});
				}
				// The commercial term branch opens EditCommercialTermRefDataSupport.Add with the
				// same popup settings and the same refenceDataType argument.
				if (Model.CurrentReferenceDataListType.Value.Value == ReferenceDataTypeDataContract.CommercialTerm)
				{
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate.OnClick.Add(new MVCViewElementOpenSupportViewTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "EditCommercialTermRefDataSupport",
						ActionName = "Add",
						ShowScrollBars = true,
						PopupResizable = true,
						SupportViewWindowName = "EditCommercialTermRefData",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument
							{
								Name = "refenceDataType", Value = Model.CurrentReferenceDataListType
							})
					});
				}
				// All four support actions are passed together, whichever trigger was attached, so
				// the button's configuration always covers every Add target.
				GetServiceActionConfiguration(new List<string>() { "EditTimeZoneRefDataSupport.Add" , "EditCurrencyRefDataSupport.Add" , "EditCultureRefDataSupport.Add" , "EditCommercialTermRefDataSupport.Add" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnCreate);
				#endregion
			}
		}

		/// <summary>
		/// Initializes the frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderDeactivateElement()
		{
			// The same once-only guard applies here; the Deactivate trigger is added only when the
			// button field is still null.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate == null)
			{
				#region Widget Declaration
				// The fixed caption serves as both label and help text, in the same way as for the
				// Add button.
				StringValueWrapper _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_Text = new StringValueWrapper("Deactivate");
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnDeactivate")
			{
				Controller = this, 
				Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnDeactivate", 
				CssClass = "btn btn-secondary btn-sm", 
				ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
				HelpText = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_Text, 
				Text = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_Text
			};
				// The sentence values are handled as for Add: each format value becomes a
				// {value:"",text} entry, and an item without a value gives empty text.
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate.Text is StringFormatValueWrapper)
				{
					List<object> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_JsonValues = new List<object>();
					var _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_Formatter = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate.Text as StringFormatValueWrapper;
					foreach (var _currentItem in _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_Formatter.Values)
					{
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_JsonValues.Add(
							new { value = "", text = _currentItem.HasValue ? _currentItem.Value : string.Empty });
					}
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate_JsonValues);
				}
				#endregion
				#region Elements Initialization
				// A click posts to ReferenceDataEdit.Deactivate by Ajax and blocks the form while
				// the request is running.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ReferenceDataEdit", ActionName = "Deactivate", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });
				// Only the one action that the trigger calls is registered for this button.
				GetServiceActionConfiguration(new List<string>() { "ReferenceDataEdit.Deactivate" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnDeactivate);
				#endregion
			}
		}

		/// <summary>
		/// Initializes the frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderActivateElement()
		{
			// The Activate button follows the same once-only, build-then-wire steps as Deactivate.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate == null)
			{
				#region Widget Declaration
				StringValueWrapper _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_Text = new StringValueWrapper("Activate");
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.btnActivate")
			{
				Controller = this, 
				Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnActivate", 
				CssClass = "btn btn-secondary btn-sm", 
				ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
				HelpText = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_Text, 
				Text = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_Text
			};
				// The data-sentencevalues attribute is written only when the text wrapper is a
				// StringFormatValueWrapper.
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate.Text is StringFormatValueWrapper)
				{
					List<object> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_JsonValues = new List<object>();
					var _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_Formatter = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate.Text as StringFormatValueWrapper;
					foreach (var _currentItem in _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_Formatter.Values)
					{
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_JsonValues.Add(
							new { value = "", text = _currentItem.HasValue ? _currentItem.Value : string.Empty });
					}
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate_JsonValues);
				}
				#endregion
				#region Elements Initialization
				// A click posts to ReferenceDataEdit.Activate by Ajax with the form blocked; this
				// mirrors Deactivate with the action name swapped.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "ReferenceDataEdit", ActionName = "Activate", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post });
				// The registration names exactly the one action that the trigger targets.
				GetServiceActionConfiguration(new List<string>() { "ReferenceDataEdit.Activate" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnActivate);
				#endregion
			}
		}

		/// <summary>
		/// Initializes the frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderClosePopUpElement()
		{
			// The Close button is also built only once; unlike the other buttons, it has no
			// CssClass set.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp == null)
			{
				#region Widget Declaration
				StringValueWrapper _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_Text = new StringValueWrapper("Close");
				// IsVisible is a delegate wrapper, so visibility is worked out from the model
				// whenever it is read rather than fixed at build time: the button shows when
				// DisplayViewAsPopup is true or the controller is a support controller.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.ReferenceData.ReferenceDataEdit.frmMainForm_tblContainer_trRow1_tdCell1_tbToolBar_btnClosePopUp")
			{
				Controller = this, 
				Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp", 
				IsVisible = new DelegateValueWrapper<bool?>(() =>  { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), 
				ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
				HelpText = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_Text, 
				Text = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_Text
			};
				// When the text is a format wrapper, its values are turned into the same kind of
				// data-sentencevalues attribute as on the other buttons.
				if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_JsonValues = new List<object>();
					var _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_Formatter = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var _currentItem in _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_Formatter.Values)
					{
						_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_JsonValues.Add(
							new { value = "", text = _currentItem.HasValue ? _currentItem.Value : string.Empty });
					}
					_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp_JsonValues);
				}
				#endregion
				#region Elements Initialization
				// The click calls the client-side method CloseModalSupportView instead of a server
				// action, so no GetServiceActionConfiguration call follows for this button.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
				#endregion
			}
		}

		/// <summary>
		/// Initializes the frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow3Cell1ToolBarPlaceholderBackElement()
		{
			// The Back button is built once, and its caption depends on the perspective at the
			// moment of that first call.
			if (_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack == null)
			{
				#region Widget Declaration
				// No sentence key is passed to the constructor here; the key is set afterwards
				// through the perspective helper, and the help text and title come from their own
				// perspective helpers.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack = new MVCViewButton()
			{
				Controller = this, 
				Id = "frmMainForm_tblContainer_trRow3_tdCell1_tbToolBarPlaceholder_btnBack", 
				ParentElement = _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholder, 
				HelpText = InitializePerspectivePlaceholderHelpText("BackButton"), 
				Title = InitializePerspectivePlaceholderToolTip("BackButton")
			};
				
				// Text is assigned after construction because the helper needs the finished button
				// in order to set its sentence code; in the Create perspective this yields
				// "Cancel" with the code ending Create_BackButton.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack.Text = InitializePerspectivePlaceholderValue("BackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
				var _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack_Text = InitializePerspectivePlaceholderValue("BackButton", _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
				#endregion
				#region Elements Initialization
				// A click redirects to ReferenceDataManagement.Index in this area; the trigger
				// also receives the controller through its Controller property.
				_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "ReferenceDataManagement", ActionName = "Index" });
				// Only the redirect's target action is registered for the Back button.
				GetServiceActionConfiguration(new List<string>() { "ReferenceDataManagement.Index" }, _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceholderBtnBack);
				#endregion
			}
		}

		/// <summary>
		/// Initializes all elements.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then the main form, and
			// OnAfterInitializeElements runs last so that it sees the elements already built.
			base.InitializeElements();
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}
		#endregion
		#region Helper methods

		/// <summary>
		/// Returns the caption for a key in the current perspective and, when an element is given,
		/// sets that element's sentence code to the matching dotted key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result stays null when the perspective matches none of Create, Update and View,
			// or when the key is neither "Title" nor "BackButton", so callers may get null back.
			IValueWrapper<string> result = null;

			// Worked example: with the Update perspective and the key "BackButton", the result is
			// "Cancel", and the element's code ends in Update_BackButton.
			switch (Model.CurrentPerspective)
			{
                // In Create, the Title key yields "Create Reference Data" and BackButton yields
                // "Cancel".
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Create:
                {
                    // Keys are compared with ==, so the match is exact and case-sensitive.
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Create Reference Data");
                        // A null element is accepted; only the caption is returned and no sentence
                        // code is set.
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.Create_Title");
                    }
                    else if (key == "BackButton")
                    {
                        result = new StringValueWrapper("Cancel");
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.Create_BackButton");
                    }
                    
                }
                // Each case ends with break, so exactly one perspective branch runs.
                break;

                // In Update, the back caption is also "Cancel", but the sentence codes use the
                // Update_ prefix.
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.Update:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("Update Reference Data");
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.Update_Title");
                    }
                    else if (key == "BackButton")
                    {
                        result = new StringValueWrapper("Cancel");
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.Update_BackButton");
                    }
                    
                }
                break;

                // Only the View perspective uses "Back" as the back caption, since nothing is
                // edited there and there is nothing to cancel.
                case AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditPerspectiveEnum.View:
                {
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("View Reference Data");
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.View_Title");
                    }
                    else if (key == "BackButton")
                    {
                        result = new StringValueWrapper("Back");
                        if (element != null)
                        element.SetSentenceCode("Community.ReferenceData.ReferenceDataEdit.View_BackButton");
                    }
                    
                }
                break;

            }

			// The caller gets either a new StringValueWrapper or null, and Back's Text is set to
			// that value as it is.
			return result;
		}

		#endregion
    }
}
