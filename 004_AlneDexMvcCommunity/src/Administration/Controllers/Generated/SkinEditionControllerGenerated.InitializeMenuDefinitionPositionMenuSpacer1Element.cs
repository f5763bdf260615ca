/*
 * Builds the view elements for one row of the skin menu definition grid: spacer literals, a
 * move-down link, name and URL spans, a state checkbox and an edit link. Each method receives the
 * parent column element, the row's menu node and the row index, and returns a new element attached
 * to that column. Each element's Id ends with the row index, so ids stay distinct across rows. The
 * link visibility delegates and the checkbox's enabled flag test the same rule: the current skin's
 * StandardMenu is false and the perspective is not View. The move-down link and the checkbox post
 * back by Ajax with the row's Position, while the edit link opens a modal dialog.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Expressions;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated{
    public abstract partial class SkinEditionControllerGenerated  : CommunityControllerBase<global::AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>  {

        /// <summary>
        /// Creates the first spacer in the position column, made of two non-breaking space
        /// entities, with an Id such as "tdMenuDefinitionPosition_litMenuSpacer1_3" for row 3.
        /// </summary>
        public virtual MVCViewLiteral InitializeMenuDefinitionPositionMenuSpacer1Element(MVCViewElement menuDefinitionPositionColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            MVCViewLiteral menuSpacer1 = new MVCViewLiteral(null) {
                Controller = this, 
                Id = String.Format("tdMenuDefinitionPosition_litMenuSpacer1_{0}", rowIdxSkinMenuDefinitionGrid), 
                ParentElement = menuDefinitionPositionColumn, 
                Text = new StringValueWrapper("&nbsp;&nbsp;")
            };
            // Text was just set to a StringValueWrapper, so whether this block runs depends on how
            // the wrapper types relate. When it runs, it turns each format value into a pair with
            // an empty key and copies the pairs into the data-sentencevalues attribute.
            if(menuSpacer1.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuSpacer1.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    // A format value that holds nothing becomes an empty string, so the list keeps
                    // one entry per format value and their order is preserved.
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                // The pairs are serialized by JsonHelper into a form meant for an HTML attribute,
                // replacing any earlier value under the same attribute key.
                menuSpacer1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

            return menuSpacer1;
        }

        /// <summary>
        /// Builds the "Move Down" link for one row. The same wrapper serves as help text, title and
        /// visible text, so all three show the same string.
        /// </summary>
        public virtual MVCViewLink InitializeMenuItemDownElement(MVCViewElement menuDefinitionPositionColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            var __localVar_menuItemDown_HelpText = new StringValueWrapper("Move Down");
            MVCViewLink menuItemDown = new MVCViewLink("Community.Administration.SkinEdition.lnkMenuItemDown@") {
                Controller = this, 
                Id = String.Format("lnkMenuItemDown_{0}", rowIdxSkinMenuDefinitionGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(
                    delegate() { //lambda-104988
                        // Visibility is wrapped in a delegate rather than computed here, so the
                        // check runs whenever the wrapper evaluates it and reads the model as it
                        // stands at that time.
                        bool? isVisible = (this.Model.CurrentSkin).Value.StandardMenu.Value.HasValue;
                        // The link shows only when the skin's menu is custom (StandardMenu is
                        // false) and the perspective is not View. When StandardMenu holds no
                        // value, the link is hidden.
                        if ((this.Model.CurrentSkin).Value.StandardMenu.Value.HasValue && object.Equals((this.Model.CurrentSkin).Value.StandardMenu.Value.Value, false) && !object.Equals(this.Model.CurrentPerspective, Models.SkinEditionPerspectiveEnum.View))
                            return true;
                        else
                            return false;
                    }
                ), 
                ParentElement = menuDefinitionPositionColumn, 
                HelpText = __localVar_menuItemDown_HelpText, 
                Title = __localVar_menuItemDown_HelpText, 
                Text = __localVar_menuItemDown_HelpText, 
                OpenInNewWindow =  new DelegateValueWrapper<bool>(
                    delegate() { //lambda-104988
                        // The link always opens in the current window.
                        return false;
                    }
                )
            };
            if(menuItemDown.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuItemDown.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                menuItemDown.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

            // A click posts the form by Ajax to MenuItemMoveDown on this controller's area and
            // name. BlockForm is set while the request runs. The row is identified by the node's
            // Position, not by the grid row index, so the action receives the model's own ordering
            // value.
            menuItemDown.OnClick.Add(
                new MVCViewElementPostBackTrigger {
                    //set the controller area name
                    AreaName = this.AreaName,
                    //set the controller name that contains the action
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MenuItemMoveDown", //set the action name that should be invoked when the trigger is activated
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "menuItemPosition",
                            Value = item.Value.Position 
                        }
                    )
                }
            );
            // Called after the trigger is added, with the service action key that matches the
            // trigger's action name, passing the link itself.
            GetServiceActionConfiguration(new string[] {
                "SkinEdition.MenuItemMoveDown"
            }, menuItemDown);

            return menuItemDown;
        }

        /// <summary>
        /// Builds a span in the name column that shows the menu item's name.
        /// </summary>
        public virtual MVCViewSpan InitializeMenuDefinitionGridNameSpanElement(MVCViewElement menuDefinitionNameColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            MVCViewSpan menuDefinitionGridNameSpan = new MVCViewSpan(null) {
                Controller = this, 
                Id = String.Format("spnMenuDefinitionGridNameSpan_{0}", rowIdxSkinMenuDefinitionGrid), 
                ParentElement = menuDefinitionNameColumn
            };

            // Both item and its Name are checked before either is read. If item holds no value or
            // Name is empty, Text becomes null rather than failing on item.Value.
            menuDefinitionGridNameSpan.Text = (item.HasValue && item.Value.Name.HasValue)? item.Value.Name: null;
            if(menuDefinitionGridNameSpan.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuDefinitionGridNameSpan.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                menuDefinitionGridNameSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

            return menuDefinitionGridNameSpan;
        }

        /// <summary>
        /// Builds a span in the URL column, using the same null rule as the name span.
        /// </summary>
        public virtual MVCViewSpan InitializeMenuDefinitionGridURLSpanElement(MVCViewElement menuDefinitionURLColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            MVCViewSpan menuDefinitionGridURLSpan = new MVCViewSpan(null) {
                Controller = this, 
                Id = String.Format("spnMenuDefinitionGridURLSpan_{0}", rowIdxSkinMenuDefinitionGrid), 
                ParentElement = menuDefinitionURLColumn
            };

            // As with the name, Text is null when either item or its URL has no value.
            menuDefinitionGridURLSpan.Text = (item.HasValue && item.Value.URL.HasValue)? item.Value.URL: null;
            if(menuDefinitionGridURLSpan.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuDefinitionGridURLSpan.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                menuDefinitionGridURLSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

            return menuDefinitionGridURLSpan;
        }

        /// <summary>
        /// Builds the state checkbox for one row. Id and Name share the row-indexed string, for
        /// example "chkMenuDefinitionGridStateCheckBox_0", so each row posts under its own field
        /// name.
        /// </summary>
        public virtual MVCViewCheckBox InitializeMenuDefinitionGridStateCheckBoxElement(MVCViewElement menuDefinitionStateColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            var __localVar_menuDefinitionGridStateCheckBox_HelpText = new StringValueWrapper("");
            MVCViewCheckBox menuDefinitionGridStateCheckBox = new MVCViewCheckBox("Community.Administration.SkinEdition.chkMenuDefinitionGridStateCheckBox@") {
                Controller = this, 
                Id = String.Format("chkMenuDefinitionGridStateCheckBox_{0}", rowIdxSkinMenuDefinitionGrid), 
                Name = String.Format("chkMenuDefinitionGridStateCheckBox_{0}", rowIdxSkinMenuDefinitionGrid), 
                IsEnabled = (this.Model.CurrentSkin).Value.StandardMenu.Value.HasValue && object.Equals((this.Model.CurrentSkin).Value.StandardMenu.Value.Value, false) && !object.Equals(this.Model.CurrentPerspective, Models.SkinEditionPerspectiveEnum.View), 
                ParentElement = menuDefinitionStateColumn, 
                HelpText = __localVar_menuDefinitionGridStateCheckBox_HelpText, 
                Title = __localVar_menuDefinitionGridStateCheckBox_HelpText
            };

            // Toggling the checkbox posts by Ajax to MenuDefinitionGridStateCheckBoxChange and
            // passes the row's Position as menuItemPosition, matching the move-down link's
            // argument name.
            menuDefinitionGridStateCheckBox.OnClick.Add(
                new MVCViewElementPostBackTrigger {
                    //set the controller area name
                    AreaName = this.AreaName,
                    //set the controller name that contains the action
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "MenuDefinitionGridStateCheckBoxChange", //set the action name that should be invoked when the trigger is activated
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "menuItemPosition",
                            Value = item.Value.Position 
                        }
                    )
                }
            );
            // Pairs the checkbox with the service action key for the state-change action once its
            // trigger is in place.
            GetServiceActionConfiguration(new string[] {
                "SkinEdition.MenuDefinitionGridStateCheckBoxChange"
            }, menuDefinitionGridStateCheckBox);

            return menuDefinitionGridStateCheckBox;
        }

        /// <summary>
        /// Builds the "Edit" link in the actions column. Its click opens a modal dialog instead of
        /// posting back.
        /// </summary>
        public virtual MVCViewLink InitializeMenuItemDetailElement(MVCViewElement menuDefinitionActionsColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            var __localVar_menuItemDetail_HelpText = new StringValueWrapper("Edit");
            MVCViewLink menuItemDetail = new MVCViewLink("Community.Administration.SkinEdition.lnkMenuItemDetail@") {
                Controller = this, 
                Id = String.Format("lnkMenuItemDetail_{0}", rowIdxSkinMenuDefinitionGrid), 
                IsVisible = new DelegateValueWrapper<bool?>(
                    delegate() { //lambda-104988
                        // This local is assigned but never read. The condition below checks that
                        // StandardMenu holds a value before reading it.
                        bool? isVisible = (this.Model.CurrentSkin).Value.StandardMenu.Value.HasValue;
                        // The edit rule adds one condition to the move-down rule: the item's
                        // StandardOptionScreenCode must be null. For example, on a custom menu
                        // outside the View perspective, an item without a screen code shows the
                        // link and an item with one hides it.
                        if (item.Value.StandardOptionScreenCode.Value == null && (this.Model.CurrentSkin).Value.StandardMenu.Value.HasValue && object.Equals((this.Model.CurrentSkin).Value.StandardMenu.Value.Value, false) && !object.Equals(this.Model.CurrentPerspective, Models.SkinEditionPerspectiveEnum.View))
                            return true;
                        else
                            return false;
                    }
                ), 
                ParentElement = menuDefinitionActionsColumn, 
                HelpText = __localVar_menuItemDetail_HelpText, 
                Title = __localVar_menuItemDetail_HelpText, 
                Text = __localVar_menuItemDetail_HelpText, 
                OpenInNewWindow =  new DelegateValueWrapper<bool>(
                    delegate() { //lambda-104988
                        // Like the move-down link, the edit link never opens in a new window.
                        return false;
                    }
                )
            };
            if(menuItemDetail.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuItemDetail.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                menuItemDetail.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

			// The OnClick collection is taken into a local, and the modal trigger is added to it
			// below. No postback trigger is added to this link.
			var showMenuItemScreen_OnClickGroup = menuItemDetail.OnClick;
			{
				// Opens the "CreateMenuOptionModal" dialog at 600 by 400, loading the Update
				// action of CreateMenuOptionModalSupport with the row's Position as position. It
				// uses the AREA_NAME constant rather than this.AreaName. CallBackUrl points to
				// SkinEdition's OnCreateMenuOption, built with the model key, so the dialog can
				// return to this model instance.
				var showMenuItemScreen = new MVCViewElementOpenNewModalSupportViewTrigger {
					ModalDialogId = "CreateMenuOptionModal",
					DialogHeight = 400,
					DialogWidth = 600,
					ScrollBar = false,
					EscClose = false,
					ModalClose = false, 
					ShowTitle = true, 
					IframeScrollBar = true, 
					AreaName = AREA_NAME, 
					ControllerName = "CreateMenuOptionModalSupport",
					ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument {
                            Name = "position",
                            Value = item.Value.Position 
                        }
                    ),
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "SkinEdition", "OnCreateMenuOption", false)
				};
				// The trigger must be added before the return on the next line, or the link would
				// render with no click behavior.
				showMenuItemScreen_OnClickGroup.Add(showMenuItemScreen);
				return menuItemDetail;
			}
        }

        /// <summary>
        /// Creates the second spacer, this one in the actions column, with an Id of the form
        /// "tdMenuDefinitionActions_litMenuSpacer2_" plus the row index.
        /// </summary>
        public virtual MVCViewLiteral InitializeMenuDefinitionActionsMenuSpacer2Element(MVCViewElement menuDefinitionActionsColumn, global::AlneDex.Mvc.Community.Administration.Models.SkinMenuModelValueNode item, int rowIdxSkinMenuDefinitionGrid) {
            MVCViewLiteral menuDefinitionActionsSpacer2 = new MVCViewLiteral(null) {
                Controller = this, 
                Id = String.Format("tdMenuDefinitionActions_litMenuSpacer2_{0}", rowIdxSkinMenuDefinitionGrid), 
                ParentElement = menuDefinitionActionsColumn, 
                Text = new StringValueWrapper("&nbsp;&nbsp;")
            };
            // Same attribute step as the other elements. It only matters if Text is a
            // StringFormatValueWrapper, which depends on how the wrapper types relate.
            if(menuDefinitionActionsSpacer2.Text is StringFormatValueWrapper)
            {
                var __sentencevalues = new List<object>();
                var __sentencevalue = (menuDefinitionActionsSpacer2.Text as StringFormatValueWrapper);
                foreach(var __stringvalue in __sentencevalue.Values)
                {
                    __sentencevalues.Add(new { key = string.Empty, value = (__stringvalue.HasValue ? __stringvalue.Value : string.Empty) });
                }
                menuDefinitionActionsSpacer2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentencevalues);
            }

            return menuDefinitionActionsSpacer2;
        }

    }

}
