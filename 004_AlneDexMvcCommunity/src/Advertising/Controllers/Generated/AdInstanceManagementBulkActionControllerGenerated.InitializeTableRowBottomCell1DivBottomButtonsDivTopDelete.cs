/*
 * Builds three controls of the bottom button bar (a Delete button, a Close Popup button and a
 * Cancel link), lazily and only when their backing field is still null. Each builder fills in the
 * element's properties and attaches one click trigger: a server call, a client script call or a
 * redirect. The Delete button and the Cancel link also get a service action configuration lookup.
 * InitializeElements runs the base setup and the main form setup, then syncs the advanced search
 * flag and grid state, and fixes each perspective button's visibility from the current
 * perspective. Three placeholder methods map the current perspective and a key to title text, help
 * text or tooltip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        #region Methods

		#region Delete button element methods

		/// <summary>
		/// Initialize main table row bottom cell 1 div bottom buttons div top delete element element.
		/// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
			//Only initialize element datails if it has not been already set
			//In case of form initialization for this controller two initialization calls will be made
			//One from main form element and the second from this controller
			//If it has been intialized from a top form intialization then there is no need to initialize it again
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				//Preparing all needed variables
                var iconImageSentence = new StringValueWrapper("Delete");
                
                // IsVisible here is a delegate, so the perspective test runs each time visibility
                // is read, not once. InitializeElements later replaces it with a fixed value.
                // ParentElement takes whatever the container field holds right now, so it is null
                // if the container has not been built yet. HelpText and Text share one wrapper
                // instance.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",					
					CssClass = "btn btn-secondary btn-sm",										
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
	                //Set element help text
			    	HelpText = iconImageSentence,		
                    Text = iconImageSentence,	
                };

				// This branch runs only when Text is a format wrapper. Each format value becomes
				// an object with an empty Key, and unset values become empty strings. For example,
				// values "3" and an unset one serialize to [{Key:"",Value:"3"},{Key:"",Value:""}]
				// in the data-sentencevalues attribute.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					// The `is` check above guarantees this `as` cast is not null, so Values can be
					// read without a null test.
					var formatText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}

				// Setting onclick event
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, 
                    ControllerName = "AdInstanceManagementBulkAction", 
                    ActionName = "DeleteAdInstances", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = System.Web.Mvc.HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new[] {
                        new MVCViewArgument()
                        {      
                            // The grid selection argument posts the selected rows of the result
                            // grid, with several rows allowed, under this exact parameter name.
                            // The DeleteAdInstances action binds to that name. The perspective and
                            // initAction strings are taken from the Model when this trigger is
                            // built, unlike the IsVisible delegate above. A later change of
                            // perspective therefore does not change what is posted. The request
                            // goes through Ajax as a POST and blocks the form while it runs.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",                                                           
                            Value = new MVCViewSelectionArgumentValue() 
                            { 
                                GridId = GetId ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),									
                                MultiSelection = true,
                            }
                        },                     
						new MVCViewArgument()
                        {
                            Name = "perspective", 
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
                        },                     
						new MVCViewArgument()
                        {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString()),
                        },                     
						new MVCViewArgument()
                        {
                            Name = "campaignId", 
                            Value = Model.SearchCriteria.Value.CampaignId,
                        }                         
                    })
                });

                // The key passed here names the same controller and action that the click trigger
                // above calls, in the "Controller.Action" form.
                GetServiceActionConfiguration(new List<String> { "AdInstanceManagementBulkAction.DeleteAdInstances" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
		#endregion

		#region Button CLOSE POP UP element methods

		/// <summary>
		/// Initialize main table row bottom cell 1 div bottom buttons div close popup element element.
		/// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
			//Only initialize element datails if it has not been already set
			//In case of form initialization for this controller two initialization calls will be made
			//One from main form element and the second from this controller
			//If it has been intialized from a top form intialization then there is no need to initialize it again
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
				//Preparing all needed variables
                var iconImageSentence = new StringValueWrapper("Close");                

                // The visibility delegate reads the popup flag first. Because of short-circuit
                // evaluation, IsSupportController only matters when that flag is false. No
                // CssClass is set on this button. Its click trigger only calls the client-side
                // CloseModalSupportView script method, so no request reaches the server.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",										
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController)),
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
	                //Set element help text
			    	HelpText = iconImageSentence, 
                                       	
                    Text = iconImageSentence,
                };

				// This is the same format-sentence step as for the Delete button. It only adds the
				// data-sentencevalues attribute when Text is a format wrapper.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}

				//Setting onclick event.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
					MethodName = "CloseModalSupportView",
                });
            }
        }

		#endregion

		#region Button BACK element methods

		/// <summary>
		/// Initialize main table row bottom cell 1 div bottom buttons div back element element.
		/// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
			//Only initialize element datails if it has not been already set
			//In case of form initialization for this controller two initialization calls will be made
			//One from main form element and the second from this controller
			//If it has been intialized from a top form intialization then there is no need to initialize it again
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// The sentence code is used as written. OpenInNewWindow is a delegate that always
				// yields false, so the link navigates in the same window.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.nullCancel")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",					
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,                 
                    Text = new StringValueWrapper("Cancel"),                    
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
            
				// After this step, the click trigger sends the user back to
				// Model.PreviousContextUrl, read through a lambda when the click is handled. When
				// no referer can be used, it falls back to the AdInstanceManagement Index action.
				// The permission lookup that follows uses that same Index action key.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in formatText.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
            
				// Setting onclick event
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() 
                { 
                    Controller = this,                 
                    Referer = () => Model.PreviousContextUrl,
                    FallBackAction = new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "AdInstanceManagement", ActionName = "Index" }
                });

				// Get security permission for trigger actions such as Redirect or Call
				GetServiceActionConfiguration (new List<String> { "AdInstanceManagement.Index" },_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack
	            );
            }
		}
		#endregion

        #endregion

		#region On initialize elements handling method.

        /// <summary>
        /// The order matters. The base setup and InitializeMainFormElement must leave the widget
        /// and button fields set before the lines below dereference them. Any field still null at
        /// that point throws a NullReferenceException. OnAfterInitializeElements runs last, so
        /// overrides see the final visibility values.
        /// </summary>
        public override void InitializeElements()
        {
            // Calling base method to initialize elements
            base.InitializeElements();

			// Initialize MainForm Element			
			InitializeMainFormElement();
			
			
			// Initializing syncronisation with state for context AdInstanceManagementBulkActionControllerGenerated			
			bool? displayAdvancedParamsModelValue = Model.DisplayAdvancedParams.Value;
			// The widget's ShowAdvancedSearch is only overwritten when the model carries a value.
			// A null flag leaves the widget's own setting in place.
			if (displayAdvancedParamsModelValue.HasValue)
			{
                   // This reads the same model value as the local variable checked above, so it is
                   // known to have a value here.
                   _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			
			SetGridState();

			// Each perspective has two buttons, one in the top perspective folders row and one in
			// the bottom bar. Each pair gets a fixed boolean computed now, which replaces any
			// visibility delegate such as the Delete button's. For example, with the Delete
			// perspective only the two Delete buttons show. With Default all six are hidden.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate);				
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate);				
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate);				
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate);				
			// This overwrites the delegate from the Delete builder with a snapshot. A perspective
			// change after this call no longer shows or hides the button.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete);				
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete);
            
            OnAfterInitializeElements();
        }

		#endregion

		#region Placeholders

		/// <summary>
		/// Returns the text for a placeholder key under the current perspective. If an element is
		/// given, it also points that element at a sentence code built as
		/// "…&lt;Perspective&gt;_&lt;key&gt;". For example, Delete with "GridTitle" gives
		/// "ADINSTANCES THAT CAN BE DELETED" and code "…Delete_GridTitle". Keys are compared with
		/// ordinal, case-sensitive string equality. An unknown key, the Default perspective or any
		/// other enum value returns null and leaves the element untouched.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AdInstanceManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("Activate AdInstances");
                    // With a null element the text is still returned, but no sentence code is
                    // attached anywhere.
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Activate_Title");
                } else if (key == "GridTitle")
                {
                    // Only "Title" and "GridTitle" are recognized in each perspective. Any other
                    // key leaves result null.
                    result = new StringValueWrapper("ADINSTANCES AVAILABLE FOR ACTIVATION");
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Activate_GridTitle");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("Deactivate AdInstances");
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Deactivate_Title");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("ADINSTANCES AVAILABLE FOR DEACTIVATION");
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Deactivate_GridTitle");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    result = new StringValueWrapper("Delete AdInstances");
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Delete_Title");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("ADINSTANCES THAT CAN BE DELETED");
                    if (element != null) element.SetSentenceCode("Community.Advertising.AdInstanceManagementBulkAction.Delete_GridTitle");
                }

                break;

                // Default is listed explicitly but does nothing, so result stays null and callers
                // must handle that.
                case AdInstanceManagementBulkActionPerspectiveEnum.Default:
                break;

            }

            // This returns either a new wrapper or null, and never throws for an unmatched key.
            return result;
        }

        /// <summary>
        /// Help text follows the same perspective and key matrix as the value method. For "Title"
        /// and "GridTitle" under Activate, Deactivate or Delete it returns a wrapper with empty
        /// text. Every other case returns null. It takes no element and sets no sentence code.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AdInstanceManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                // Under Default no help text wrapper is created, so even the two known keys return
                // null here.
                case AdInstanceManagementBulkActionPerspectiveEnum.Default:
                break;

            }

            return result;
        }

        /// <summary>
        /// Tooltip lookup has the same shape as the help text method. It returns an empty-text
        /// wrapper for the two known keys under the three action perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                case AdInstanceManagementBulkActionPerspectiveEnum.Activate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Deactivate:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                case AdInstanceManagementBulkActionPerspectiveEnum.Delete:
                if (key == "Title")
                {
                    result = new StringValueWrapper("");
                } else if (key == "GridTitle")
                {
                    result = new StringValueWrapper("");
                }

                break;

                // As in the other two methods, the Default perspective and any unlisted enum value
                // fall through with a null result.
                case AdInstanceManagementBulkActionPerspectiveEnum.Default:
                break;

            }

            return result;
        }

		#endregion
	}
}
