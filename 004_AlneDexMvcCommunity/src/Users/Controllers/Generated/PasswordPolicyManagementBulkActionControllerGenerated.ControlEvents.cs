/*
 * Builds, on first request only, the bottom toolbar of the password-policy bulk-action page and
 * three of its buttons: Activate, Deactivate and Set Default Policy. The toolbar initializer runs
 * each element's initializer, then places the Back link on the left and the four buttons on the
 * right. Each button is shown only when Model.CurrentPerspective matches its action. A click posts
 * the grid's multi-row selection, the perspective and the init action to the matching action on
 * PasswordPolicyManagementBulkAction over AJAX. Every initializer checks its own field for null,
 * so repeated calls reuse the elements already built.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Upload;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Users.Models;

    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel>
    {
        #region Control Events
        /// <summary>
        /// Builds the bottom toolbar and fills it. It must run after
        /// _tblMainTableTrRowTopTdCell1TbPerpectiveFolders is assigned, because the constructor
        /// reads that field's DefaultSelected and Selected and would throw a NullReferenceException
        /// if it were null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // The null check makes this initializer idempotent: a second call leaves the existing
            // toolbar and its element collections untouched instead of building duplicates.
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null))
            {
                // Copying DefaultSelected and Selected from the top perspective toolbar keeps both
                // toolbars on the same folder. The translation function ignores the folder name
                // and wraps the label unchanged.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new MVCViewToolBarWidget<PerpectiveFoldersEnum>()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
                // Each side gets a fresh collection before anything is added, since the Add calls
                // below go through these properties.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                // Each element initializer is called just before its field is added, so the field
                // holds a built element rather than null when it goes into the collection.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                // The right-hand buttons are added in this order: Activate, Deactivate, Set
                // Default, Close PopUp. That order is the order they are stored in RightElements.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopSetDefaultElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault);
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // The page hook runs last, after both collections are complete, so any override
                // sees the full set of elements and can adjust or reorder them.
                OnPageToolBarInitialize(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        /// <summary>
        /// Builds the Activate button once and attaches its click trigger. ParentElement points at
        /// the bottom toolbar field, so the toolbar should normally exist before this runs; here
        /// the toolbar initializer calls it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // Guarding on the field lets the toolbar initializer and any other caller share one
            // button instance.
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null))
            {
                // IsVisible is a delegate, so the perspective check runs each time visibility is
                // read, not once now. For example, with CurrentPerspective equal to Deactivate,
                // this button reports false and the Deactivate button reports true.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate", this)
                {
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  object.Equals(Model.CurrentPerspective, PasswordPolicyManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                };
                // The label is a plain literal wrapper.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text = new StringValueWrapper("Activate");
                // HelpText is given the same wrapper object as Text, so the tooltip always shows
                // the label.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text;
                // This block runs only when the label is a format wrapper. For each format
                // argument it records an entry with an empty translation and the argument's value,
                // or an empty string when the argument has no value. The list is then serialized
                // into the data-sentencevalues HTML attribute. For example, two arguments, one
                // with value "5" and one without, give two entries with arguments "5" and "".
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var customList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (var stringFormatArgument in stringFormatValueWrapper.Values)
                        customList.Add(new
                        {
                            translation = string.Empty,
                            argument = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                        });
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customList);
                }
                // The trigger posts over AJAX and blocks the form while the request is pending.
                // The grid selection argument is resolved from the result grid's id through GetId
                // and allows several rows. The perspective and initAction values are turned into
                // strings at this point, so the request carries the values the model had when the
                // button was built, not later ones.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PasswordPolicyManagementBulkAction",
                    ActionName = "ActivatePasswordPolicys",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
             new MVCViewArgument {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue{GridId=this.GetId ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") , MultiSelection=true }},
             new MVCViewArgument {Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument {Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },
         })
                });
                // Passes the button together with the one service action key it calls. The same
                // key naming scheme, controller name plus action name, is used by the other two
                // buttons.
                GetServiceActionConfiguration(new List<string> { "PasswordPolicyManagementBulkAction.ActivatePasswordPolicys" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        /// <summary>
        /// Builds the Deactivate button and its trigger once. It follows the same steps as the
        /// Activate initializer; only the visible perspective, the label and the target action
        /// differ.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null))
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate", this)
                {
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  object.Equals(Model.CurrentPerspective, PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate)),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                };
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text = new StringValueWrapper("Deactivate");
                // Tooltip and label share one wrapper object, so they cannot differ.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text;
                // The format-argument serialization is skipped unless the label is a format
                // wrapper. Arguments without a value are written as empty strings.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var customList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (var stringFormatArgument in stringFormatValueWrapper.Values)
                        customList.Add(new
                        {
                            translation = string.Empty,
                            argument = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                        });
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customList);
                }
                // Posts the selected grid rows to DeactivatePasswordPolicys. The perspective and
                // initAction strings are the values the model held when this button was first
                // built.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PasswordPolicyManagementBulkAction",
                    ActionName = "DeactivatePasswordPolicys",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
             new MVCViewArgument {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue{GridId=this.GetId ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") , MultiSelection=true }},
             new MVCViewArgument {Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument {Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },
         })
                });
                // Links the button to the DeactivatePasswordPolicys service action key.
                GetServiceActionConfiguration(new List<string> { "PasswordPolicyManagementBulkAction.DeactivatePasswordPolicys" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        /// <summary>
        /// Builds the Set Default Policy button and its trigger once, using the same steps as the
        /// Activate and Deactivate initializers.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopSetDefaultElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault == null))
            {
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault", this)
                {
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopSetDefault",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  object.Equals(Model.CurrentPerspective, PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault)),
                    ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                };
                // The label is a plain literal; the sentence-values attribute below is added only
                // if it is a format wrapper.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text = new StringValueWrapper("Set Default Policy");
                // The tooltip reuses the label wrapper.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.HelpText = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text;
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text is StringFormatValueWrapper)
                {
                    var customList = new List<object>();
                    var stringFormatValueWrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Text as StringFormatValueWrapper;
                    // One entry is added per format argument, so a label with no arguments
                    // produces an empty JSON list in the attribute.
                    foreach (var stringFormatArgument in stringFormatValueWrapper.Values)
                        customList.Add(new
                        {
                            translation = string.Empty,
                            argument = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                        });
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(customList);
                }
                // Like the other two actions, SetDefaultPasswordPolicys receives the whole
                // multi-row selection, plus the perspective and initAction captured when this
                // button was built.
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PasswordPolicyManagementBulkAction",
                    ActionName = "SetDefaultPasswordPolicys",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
             new MVCViewArgument {Name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value=new MVCViewSelectionArgumentValue{GridId=this.GetId ("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") , MultiSelection=true }},
             new MVCViewArgument {Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString()) },
             new MVCViewArgument {Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString()) },
         })
                });
                // Links this button to the SetDefaultPasswordPolicys service action key. Its
                // results depend on GetServiceActionConfiguration and are not visible in this
                // code.
                GetServiceActionConfiguration(new List<string> { "PasswordPolicyManagementBulkAction.SetDefaultPasswordPolicys" }, this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopSetDefault);
            }
        }
        #endregion
    }
}
