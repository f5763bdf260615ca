/*
 * Builds the bottom-row controls of a bulk user action view (a Delete button, a Close button and a
 * Cancel link) and supplies text that depends on the current perspective. Each Initialize…Element
 * method creates its element only while the backing field is null, so repeated calls reuse the
 * first instance. Each one gives the element its text and parent, and attaches a click trigger.
 * InitializeElements runs the base and form setup, applies the advanced search flag and grid
 * state, then fixes the visibility of the Activate, Deactivate and Delete buttons from
 * Model.CurrentPerspective. The three placeholder methods switch on the same perspective and a key
 * to return a title, help text or tooltip, or null.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        /// <summary>
        /// The parent div field is read when the button is built, so that div must already be
        /// initialized before this runs. Otherwise the button keeps whatever that field holds at
        /// that moment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
			// BEGIN_MANUAL_CUSTOMIZATION(DbTableConfiguration.DeleteUsersPerspectiveFolderButtonText)
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
			{
				// A single wrapper instance is assigned to both HelpText and Text, so the tooltip
				// and the label always carry the same value.
				StringValueWrapper text = new StringValueWrapper("Delete");

				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete") 
				{ 
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, UserManagementBulkActionPerspectiveEnum.Delete)), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					HelpText = text, 
					Text = text
				};

				// This branch only runs when Text is a StringFormatValueWrapper. It writes one
				// entry per format value into a data-sentencevalues attribute, each with an empty
				// sentence code and the value's default, or an empty string when HasValue is
				// false. For example, two values, one set to "x" and one unset, give two entries
				// with DefaultValue "x" and an empty DefaultValue.
				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper formatWrapper)
				{
					List<object> mvcSentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						mvcSentenceValues.Add(new { MvcSentenceCode = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mvcSentenceValues);
				}

				// Clicking posts by Ajax to DeleteUsers with the form blocked. The perspective and
				// initAction arguments are converted to strings here, while the trigger is built,
				// so later changes to the model are not reflected in what is posted.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.Add(new MVCViewElementCallActionTrigger() 
				{ 
					AreaName = AREA_NAME, 
					ControllerName = @"UserManagementBulkAction", 
					ActionName = @"DeleteUsers",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
		{
			new MVCViewArgument()
			{
				// This argument carries the multi-row selection of the result grid. The grid is
				// found through GetId with its element id, so renaming that grid element means
				// changing this string too.
				Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
				Value = new MVCViewSelectionArgumentValue()
				{
					GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
					MultiSelection = true,
				},
			},
			new MVCViewArgument()
			{
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
			},
			new MVCViewArgument()
			{
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString())
			},
		})
				});
				
				// The service action key names the same controller and action as the click trigger
				// above.
				GetServiceActionConfiguration(new List<string>()
				{
					@"UserManagementBulkAction.DeleteUsers",
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			}
			// END_MANUAL_CUSTOMIZATION
        }

        /// <summary>
        /// Visibility is a delegate evaluated when it is read, not when the button is built. The
        /// popup flag is checked first, so IsSupportController only matters when that flag is
        /// false.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
			// BEGIN_MANUAL_CUSTOMIZATION(DbViews.UserManagementClosePopUp)
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				StringValueWrapper text = new StringValueWrapper("Close");

				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Users.UserManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") 
				{ 
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), 
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					HelpText = text, 
					Text = text
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper formatWrapper)
				{
					List<object> mvcSentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						mvcSentenceValues.Add(new { MvcSentenceCode = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mvcSentenceValues);
				}

				// The click calls the client-side function CloseModalSupportView and posts
				// nothing. For that reason no service action configuration is requested for this
				// button.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView" });
			}
			// END_MANUAL_CUSTOMIZATION
        }

        /// <summary>
        /// Builds the Cancel link, which sends the user back to the previous page or, failing that,
        /// to the user management index.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
			// BEGIN_MANUAL_CUSTOMIZATION(DbTableConfiguration.BackToUserManagementGridPerspectiveFolderButtonText)
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
			{
				// OpenInNewWindow is a delegate that always returns false, so the link always
				// opens in the same window.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink(@"Community.Users.UserManagementBulkAction.nullCancel") 
				{ 
					Controller = this,
					Id = @"tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, 
					Text = new StringValueWrapper("Cancel"), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper formatWrapper)
				{
					List<object> mvcSentenceValues = new List<object>();
					foreach (IValueWrapper<string> value in formatWrapper.Values)
					{
						mvcSentenceValues.Add(new { MvcSentenceCode = string.Empty, DefaultValue = value.HasValue ? value.Value : string.Empty });
					}

					_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(mvcSentenceValues);
				}

				// Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs
				// rather than now. FallBackAction names UserManagement Index as the alternative
				// target.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () => Model.PreviousContextUrl,
					FallBackAction = new MVCViewElementRedirectToActionTrigger(){ Controller = this, AreaName = AREA_NAME, ControllerName = @"UserManagement", ActionName = @"Index" }
				});
				
				// The key matches the fallback action of the redirect trigger rather than any
				// action of this controller.
				GetServiceActionConfiguration(new List<string>()
				{
					@"UserManagement.Index",
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
			// END_MANUAL_CUSTOMIZATION
        }

        /// <summary>
        /// The order of steps matters. Base setup comes first and the form second, because the
        /// search widget field read below must exist by then. The visibility overrides run after
        /// SetGridState, and OnAfterInitializeElements runs last so it sees the final state.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

			this.InitializeMainFormElement();

            // When DisplayAdvancedParams holds no value, the search widget keeps its existing
            // ShowAdvancedSearch setting.
            bool? displayAdvancedParams = base.Model.DisplayAdvancedParams.Value;
            if (displayAdvancedParams != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
            }

            SetGridState();

			// BEGIN_MANUAL_CUSTOMIZATION(DbTableConfiguration.ActivateUsersPerspectiveFolderButtonText)
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate);
			// Both Activate buttons, the one in the bottom div and the one in the top perspective
			// folders row, are set from the same comparison. Each gets a fixed boolean that is
			// taken now and not re-evaluated later.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate);
			// END_MANUAL_CUSTOMIZATION
            
			// BEGIN_MANUAL_CUSTOMIZATION(DbTableConfiguration.DeactivateUsersPerspectiveFolderButtonText)
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate);
			// The Deactivate pair follows the same rule, so exactly one of the three perspectives
			// can show its pair. In the Default perspective, none of the three pairs is visible.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate);
			// END_MANUAL_CUSTOMIZATION
            
			// BEGIN_MANUAL_CUSTOMIZATION(DbTableConfiguration.DeleteUsersPerspectiveFolderButtonText)
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete);
			// This replaces the delegate given to the bottom Delete button at construction with a
			// fixed value. After this point its visibility no longer follows later changes to
			// CurrentPerspective. Every button field used in this method must already be built by
			// the calls above.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete);
			// END_MANUAL_CUSTOMIZATION
            
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns the visible text for a placeholder key in the current perspective. When an
        /// element is passed, it also tags that element with the matching sentence code. For
        /// example, Delete with "GridTitle" gives "USERS THAT CAN BE DELETED" and the code ending
        /// Delete_GridTitle.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Keys are compared with ==, which is case-sensitive. A key other than "Title" or
            // "GridTitle" leaves result null, and no sentence code is set.
            switch (base.Model.CurrentPerspective)
            {
				case UserManagementBulkActionPerspectiveEnum.Activate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"Activate Users" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Activate_Title");
						}
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"USERS AVAILABLE FOR ACTIVATION" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Activate_GridTitle");
						}
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Deactivate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"Deactivate Users" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Deactivate_Title");
						}
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"USERS AVAILABLE FOR DEACTIVATION" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Deactivate_GridTitle");
						}
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Delete: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"Delete Users" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Delete_Title");
						}
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"USERS THAT CAN BE DELETED" );
						if (element != null) {
							element.SetSentenceCode(@"Community.Users.UserManagementBulkAction.Delete_GridTitle");
						}
					}
					break;
				}
                // Default and any unlisted enum value return null, so callers must handle a
                // missing placeholder.
                case UserManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// For the same perspective and key pairs as the value method, this returns a wrapper
        /// around an empty literal. Any other pair gets null, so a caller can tell a known key from
        /// an unknown one. No sentence code is set here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (base.Model.CurrentPerspective)
            {
				case UserManagementBulkActionPerspectiveEnum.Activate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Deactivate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Delete: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
                case UserManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// Mirrors the help text method for tooltips. Recognized pairs yield an empty literal
        /// wrapper, and everything else, including the Default perspective, yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (base.Model.CurrentPerspective)
            {
				case UserManagementBulkActionPerspectiveEnum.Activate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Deactivate: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
				case UserManagementBulkActionPerspectiveEnum.Delete: {
					if (key == @"Title") {
						result = new StringValueWrapper(@"" );
					}
					else if (key == @"GridTitle") {
						result = new StringValueWrapper(@"" );
					}
					break;
				}
                case UserManagementBulkActionPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
    }
}
