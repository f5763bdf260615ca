/*
 * Answers the skin-editing screen's view questions from the current model: which request fields to
 * send when the model is initialized, which field groups and image actions are editable, which
 * radio button or language option is selected, and which toolbar buttons show. Almost every edit
 * check hinges on Model.CurrentPerspective not being SkinEditionPerspectiveEnum.View, so the View
 * perspective makes the whole form read-only. Menu and footer editing also need the skin's
 * StandardMenu or StandardFooter flag to be false. The footer toolbar methods repeat the top
 * toolbar's rules exactly, so a change to one set should be made to the other. Two nested closure
 * classes hold a controller and one list item, so an edit check can be run for each menu or footer
 * entry.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Pagination;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    /// <summary>
    /// Base class for the generated controllers.
    /// </summary>
    public abstract partial class SkinEditionControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<SkinEditionModel>
    {
        /// <summary>
        /// Copies into the request the id that matches the init action: _updateId for Update,
        /// _viewId for View. GetPhoto sends only the action name and leaves SkinId as the caller
        /// set it. Any other InitAction leaves the request unchanged. The three checks cannot
        /// overlap because InitAction holds one value.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSkinEditionModelRequestMessage req)
        {
            if (this.Model.InitAction == SkinEditionInitActionEnum.Update)
            {
                req.SkinId = this._updateId;
                req.ControllerInitActionName = SkinEditionInitActionEnum.Update.ToString();
            }
            if (this.Model.InitAction == SkinEditionInitActionEnum.View)
            {
                req.SkinId = this._viewId;
                req.ControllerInitActionName = SkinEditionInitActionEnum.View.ToString();
            }
            if (this.Model.InitAction == SkinEditionInitActionEnum.GetPhoto)
            {
                req.ControllerInitActionName = SkinEditionInitActionEnum.GetPhoto.ToString();
            }
        }
        
        /// <summary>
        /// Builds the included content-item element on first use, then has its ModelCreator load
        /// the model if no controller exists yet. Later calls reuse the same instance. The cast
        /// throws if IncludedController is some other controller type.
        /// </summary>
        protected SkinEditionContentItemController GetSkinEditionContentItemController()
        {
            if (this._incSkinEditionContentItem == null)
            {
                this.InitializeSkinEditionContentItemElement();
            }
            if (this._incSkinEditionContentItem.IncludedController == null)
            {
                this._incSkinEditionContentItem.ModelCreator.LoadModel(this._incSkinEditionContentItem);
            }
            return (SkinEditionContentItemController)this._incSkinEditionContentItem.IncludedController;
        }
        
        /// <summary>
        /// The three group checks share one rule, so every group is editable in any perspective
        /// except View.
        /// </summary>
        bool ?CanEditFirstGroup()
        {
            return new bool?(!object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View));
        }
        
        bool ?CanEditSecondGroup()
        {
            return new bool?(!object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View));
        }
        
        bool ?CanEditThirdGroup()
        {
            return new bool?(!object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View));
        }
        
        /// <summary>
        /// Upload is offered only while no logo image is stored, and remove only while one is.
        /// Outside View exactly one of the two is true. For example, with no LogoImage in the Edit
        /// perspective, upload is true and remove is false. In View both are false.
        /// </summary>
        bool ?CanUploadLogoImage()
        {
            return new bool?((!(this.Model.CurrentSkin.Value.LogoImage).HasValue && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        bool ?CanRemoveLogoImage()
        {
            return new bool?(((this.Model.CurrentSkin.Value.LogoImage).HasValue && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        /// <summary>
        /// Same pairing as the logo checks, applied to HCLogoImage.
        /// </summary>
        bool ?CanUploadHCLogoImage()
        {
            return new bool?((!(this.Model.CurrentSkin.Value.HCLogoImage).HasValue && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        bool ?CanRemoveHCLogoImage()
        {
            return new bool?(((this.Model.CurrentSkin.Value.HCLogoImage).HasValue && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetHeaderStyleNode()
        {
            return this.Model.CurrentSkin.Value.HeaderStyle;
        }
        
        /// <summary>
        /// Builds one radio button per header style. The control id and the label use the style's
        /// text, while the posted value is its numeric code. For example, a style whose underlying
        /// value is 2 posts "2". The button is checked only when the skin has a HeaderStyle equal
        /// to this item, so a skin with no header style leaves every button unchecked.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton CreateHeaderStyleRadioButton(Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode itemSkinHeaderStyle_Field)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton dummyValue;
            
            dummyValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("CommonLibrary.Common.StyleDefinition." + itemSkinHeaderStyle_Field.Value.ToString());
            dummyValue.Text = new StringValueWrapper(itemSkinHeaderStyle_Field.Value.ToString());
            dummyValue.Value = new StringValueWrapper(((int)itemSkinHeaderStyle_Field.Value.Value).ToString());
            dummyValue.Checked = ((this.Model.CurrentSkin.Value.HeaderStyle).HasValue 
                        && (this.Model.CurrentSkin.Value.HeaderStyle.Value.Equals(itemSkinHeaderStyle_Field.Value)));
            return dummyValue;
        }
        
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetStandardMenuNode()
        {
            return this.Model.CurrentSkin.Value.StandardMenu;
        }
        
        /// <summary>
        /// The custom menu can be edited only when StandardMenu is explicitly false and the
        /// perspective is not View. StandardMenu.Value.Value is read directly, so it must hold a
        /// value when this runs.
        /// </summary>
        bool ?CanEditCustomMenu()
        {
            bool tempValue = this.Model.CurrentSkin.Value.StandardMenu.Value.Value;
            return new bool?((object.Equals(this.Model.CurrentSkin.Value.StandardMenu.Value.Value, false) 
                        && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        static bool FalseMenuCondition1()
        {
            return false;
        }
        
        /// <summary>
        /// Uses the same condition as CanEditCustomMenu, so the menu and its item list are always
        /// enabled together.
        /// </summary>
        bool ?CanEditCustomMenuItems()
        {
            bool tempValue = this.Model.CurrentSkin.Value.StandardMenu.Value.Value;
            return new bool?((object.Equals(this.Model.CurrentSkin.Value.StandardMenu.Value.Value, false) 
                        && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        static bool FalseMenuCondition2()
        {
            return false;
        }
        
        static bool FalseMenuCondition3()
        {
            return false;
        }
        
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetMenuStyleNode()
        {
            return this.Model.CurrentSkin.Value.MenuStyle;
        }
        
        /// <summary>
        /// Mirrors CreateHeaderStyleRadioButton for MenuStyle: the id and text come from the
        /// style's name and the value from its integer code.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton CreateMenuStyleRadioButton(Fenlalio.CommonLibrary.MvcBase.Common.Models.StyleDefinitionValueNode itemSkinMenuStyle_Field)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton dummyValue;
            
            dummyValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButton("CommonLibrary.Common.StyleDefinition." + itemSkinMenuStyle_Field.Value.ToString());
            dummyValue.Text = new StringValueWrapper(itemSkinMenuStyle_Field.Value.ToString());
            dummyValue.Value = new StringValueWrapper(((int)itemSkinMenuStyle_Field.Value.Value).ToString());
            dummyValue.Checked = ((this.Model.CurrentSkin.Value.MenuStyle).HasValue 
                        && (this.Model.CurrentSkin.Value.MenuStyle.Value.Equals(itemSkinMenuStyle_Field.Value)));
            return dummyValue;
        }
        
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetStandardFooterNode()
        {
            return this.Model.CurrentSkin.Value.StandardFooter;
        }
        
        /// <summary>
        /// The custom footer can be edited only when StandardFooter is false and the perspective is
        /// not View, matching the menu rule.
        /// </summary>
        bool ?CanEditCustomFooter()
        {
            bool tempValue = this.Model.CurrentSkin.Value.StandardFooter.Value.Value;
            return new bool?((object.Equals(this.Model.CurrentSkin.Value.StandardFooter.Value.Value, false) 
                        && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        static bool FalseFooterCondition1()
        {
            return false;
        }
        
        /// <summary>
        /// Uses the same condition as CanEditCustomFooter, so the footer and its items are enabled
        /// together.
        /// </summary>
        bool ?CanEditCustomFooterItems()
        {
            bool tempValue = this.Model.CurrentSkin.Value.StandardFooter.Value.Value;
            return new bool?((object.Equals(this.Model.CurrentSkin.Value.StandardFooter.Value.Value, false) 
                        && !object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
        }
        
        static bool FalseFooterCondition2()
        {
            return false;
        }
        
        static bool FalseFooterCondition3()
        {
            return false;
        }
        
        /// <summary>
        /// Pairs the controller with one menu entry, so each entry's editability is checked against
        /// both its own data and the skin-wide state.
        /// </summary>
        sealed class MenuItemClosure
        {
            public SkinEditionControllerGenerated controller;
            public SkinMenuModelValueNode item;
            
            /// <summary>
            /// An entry is editable only when it has no StandardOptionScreenCode, the skin does not
            /// use the standard menu, and the perspective is not View. An entry that carries a
            /// screen code stays locked even in an editable custom menu.
            /// </summary>
            public bool ?CanEditMenuItem()
            {
                bool tempValue = this.controller.Model.CurrentSkin.Value.StandardMenu.Value.Value;
                return new bool?(((object.Equals(this.item.Value.StandardOptionScreenCode.Value, null) 
                                && object.Equals(this.controller.Model.CurrentSkin.Value.StandardMenu.Value.Value, false)) 
                            && !object.Equals(this.controller.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
            }
        }
        
        Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetMultiLanguageSelectedNode()
        {
            return this.Model.MultiLanguageSelected;
        }
        
        /// <summary>
        /// The option's text and its value are the same string node. It is selected only when
        /// MultiLanguageSelected has a value equal to this item's value.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateMultiLanguageOption(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemMultiLanguageSelect)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption dummyValue;
            
            dummyValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null);
            dummyValue.Text = itemMultiLanguageSelect;
            dummyValue.Value = itemMultiLanguageSelect;
            dummyValue.Selected = ((this.Model.MultiLanguageSelected).HasValue 
                        && (this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)));
            return dummyValue;
        }
        
        /// <summary>
        /// Forwards to GetToolBarSelectedItem, so a null result means no toolbar item is selected.
        /// </summary>
        SkinEditionControllerGenerated.ToolBarEnum ?GetSelectedToolBarItem()
        {
            return this.GetToolBarSelectedItem();
        }
        
        // Something that identifies the toolbar
        protected enum ToolBarEnum 
        {
            // Back
            Back,
            // PreSaveSkin
            PreSaveSkin,
            // EditSkin
            EditSkin,
            // PreviousStepButton
            PreviousStepButton,
            // DorviFenButton
            DorviFenButton,
            // ClosePopUp
            ClosePopUp,
        }
        
        /// <summary>
        /// The folder name is ignored and only the label is wrapped.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetToolBarFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// PreSaveSkin shows only when editing, and EditSkin only when viewing, so at most one of
        /// them is visible at a time.
        /// </summary>
        bool ?IsPreSaveSkinVisible()
        {
            return new bool?((!(object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View))));
        }
        
        /// <summary>
        /// EditSkin needs both the View perspective and an IsLocked value equal to false. A locked
        /// skin, or one whose IsLocked is not false, hides the button.
        /// </summary>
        bool ?IsEditSkinVisible()
        {
            return new bool?((object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) 
                        && (object.Equals(this.Model.CurrentSkin.Value.IsLocked.Value, false))));
        }
        
        /// <summary>
        /// The previous-step button is hidden on the first visible step. It is also hidden whenever
        /// the step manager shows all steps at once, because there is nothing to step back to.
        /// </summary>
        bool ?IsPreviousStepVisible()
        {
            return new bool?((!(object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep())) 
                        && (!(this._stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.AllSteps))));
        }
        
        /// <summary>
        /// DorviFen is hidden on the last visible step and shown on every earlier one. Unlike the
        /// previous-step button, it does not depend on the steps view mode.
        /// </summary>
        bool ?IsDorviFenVisible()
        {
            return new bool?((!(object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep()))));
        }
        
        static bool IsClosePopUpVisible()
        {
            return false;
        }
        
        /// <summary>
        /// The Back button returns to the model's PreviousContextUrl. The footer's GetFooterBackUrl
        /// returns the same value.
        /// </summary>
        Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetBackUrl()
        {
            return this.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// Like GetToolBarFolderLabel, this ignores folderName.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFooterToolBarFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// The footer toolbar visibility methods below use the same conditions as their top toolbar
        /// counterparts, so both toolbars always show the same buttons.
        /// </summary>
        bool ?IsFooterPreSaveSkinVisible()
        {
            return new bool?((!(object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View))));
        }
        
        bool ?IsFooterEditSkinVisible()
        {
            return new bool?((object.Equals(this.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View) 
                        && (object.Equals(this.Model.CurrentSkin.Value.IsLocked.Value, false))));
        }
        
        /// <summary>
        /// As at the top toolbar: hidden on the first visible step or when every step is shown at
        /// once.
        /// </summary>
        bool ?IsFooterPreviousStepVisible()
        {
            return new bool?((!(object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetFirstVisibleStep())) 
                        && (!(this._stpmStepManager.RealManager.StepsViewMode == Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.AllSteps))));
        }
        
        bool ?IsFooterDorviFenVisible()
        {
            return new bool?((!(object.Equals(this.Model.StepManager.CurrentStep, this.Model.StepManager.GetLastVisibleStep()))));
        }
        
        static bool IsFooterClosePopUpVisible()
        {
            return false;
        }
        
        Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetFooterBackUrl()
        {
            return this.Model.PreviousContextUrl;
        }
        
        /// <summary>
        /// Pairs the controller with one footer entry so each entry can be checked on its own.
        /// </summary>
        sealed class FooterItemClosure
        {
            public SkinEditionControllerGenerated controller;
            public SkinFooterModelValueNode item;
            
            /// <summary>
            /// A footer entry is editable only when it has no FooterItemType, StandardFooter is
            /// false, and the perspective is not View. This mirrors the menu-item rule, with
            /// FooterItemType in place of StandardOptionScreenCode.
            /// </summary>
            public bool ?CanEditFooterItem()
            {
                bool tempValue = this.controller.Model.CurrentSkin.Value.StandardFooter.Value.Value;
                return new bool?(((object.Equals(this.item.Value.FooterItemType.Value, null) 
                                && object.Equals(this.controller.Model.CurrentSkin.Value.StandardFooter.Value.Value, false)) 
                            && !object.Equals(this.controller.Model.CurrentPerspective, SkinEditionPerspectiveEnum.View)));
            }
        }
    }
}
