/*
 * Builds the bottom button toolbar of the event-subscription bulk-action page, with Activate,
 * Deactivate and Delete buttons that are each shown only when the model's current perspective
 * matches them. Each Initialize method creates its element at most once, guarded by a null check
 * on its backing field. The toolbar method stores itself in its field before it builds its
 * children, so each button can use that field as its parent element. A click on a button posts
 * over AJAX to the matching action on the same controller, sending the rows selected in the result
 * grid, the current perspective and the init action.
 */
using AlneDex.Mvc.Community.Events.Models;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// EventSubscriptionCommunityManagementBulkAction
    /// 
    /// Release: Community
    /// 
    /// Description:
    /// 
    /// Default bulk action controller.
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region TBDIVBOTTOMBUTTONSDIV element

        /// <summary>
        /// Builds the bottom toolbar, with a back link on the left and the three bulk buttons plus
        /// a close-popup button on the right. The right-hand buttons are added in that order, which
        /// sets their order in the collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            // Calling this again is harmless because it returns at once after the first run. It
            // reads the top perspective-folders toolbar field, so that toolbar must already be
            // initialized, or reading its DefaultSelected throws a NullReferenceException.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // Create widget
                MVCViewToolBarWidget<PerpectiveFoldersEnum> toolbar = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
                };

                // The field is assigned before any child Initialize call because each button reads
                // this field as its ParentElement. If a button were initialized first, its parent
                // would be null and the null guard would keep that value.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = toolbar;
                //Toolbar: LeftElements
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();

                // The back link goes into LeftElements. The collection is created on the line
                // above, so it is not null when Add runs.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                // The field passed to Add here is the one that the Initialize call above fills in.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                //Toolbar: RightElements
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();

                // Activate comes first in the right-hand group. The three bulk buttons are always
                // added, and IsVisible decides at render time which one of them shows.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);

                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);

                // The close-popup button is added last, so it follows the bulk buttons in
                // RightElements.
                this.InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);

                // This hook runs only after both element collections are filled, so an override
                // sees the complete toolbar. It runs once, together with the creation of the
                // toolbar.
                this.OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        #endregion TBDIVBOTTOMBUTTONSDIV element

        #region BTNPSONTAPACTIVATE element

        /// <summary>
        /// Creates the Activate button and gives it an AJAX call action, set up only on the first
        /// call. It uses the toolbar field as its parent, so call it through the toolbar method.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            // Because of this guard, the click trigger and the service action registration are
            // added only once per controller instance. Without it, repeated calls would stack up
            // duplicate triggers.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper serves as both Text and HelpText, so the tooltip always matches the
                // label.
                StringValueWrapper buttonText = new StringValueWrapper("Activate");
                // Create element
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Activate); }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buttonText,
                    Text = buttonText
                };

                // This branch runs only when the button text is a format wrapper. The plain
                // StringValueWrapper assigned above goes straight to the trigger setup.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    var stringFormatArguments = new List<object>();

                    // Each format value becomes an object with an empty key and its label. A value
                    // with no content gets an empty label, so the list has one entry per value.
                    // For example, "A" followed by an unset value gives
                    // [{key:"",label:"A"},{key:"",label:""}].
                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper).Values)
                    {
                        stringFormatArguments.Add(new { key = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized as JSON into the data-sentencevalues HTML attribute,
                    // where client-side script can read the sentence parts.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatArguments);
                }

                // The trigger is appended to the button's existing OnClick collection and does not
                // replace any triggers already there.
                MVCViewElementTriggerCollection onClickTriggerCollection = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick;

                // BlockForm together with UseAjax posts without reloading the page while the form
                // is blocked. The controller name and AREA_NAME point back to this same
                // bulk-action controller.
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                    ActionName = "ActivateEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // Under this name the selected rows of the result grid are posted.
                            // MultiSelection lets several rows go in one request. GetId builds the
                            // grid id at the moment the button is set up.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                    })
                };

                // After the trigger is added, the service action name is registered against this
                // button. The perspective and initAction arguments above are converted to strings
                // now. The value captured is the one current when the button was created, whereas
                // IsVisible calls its delegate each time it is read.
                onClickTriggerCollection.Add(callActionTrigger);

                //register button service action configurations
                GetServiceActionConfiguration(new List<string>
                {
                    "EventSubscriptionCommunityManagementBulkAction.ActivateEventSubscriptions"
                }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
            }
        }
        #endregion BTNPSONTAPACTIVATE element

        #region BTNDEACTIVATE element

        /// <summary>
        /// Builds the Deactivate button in the same way as Activate. Only three things differ: it
        /// is visible for the Deactivate perspective, it posts to DeactivateEventSubscriptions, and
        /// it registers that service action.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            // Like the other buttons, it is created once, and later calls leave the existing
            // instance and its triggers unchanged.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                // The same wrapper supplies both the label and the tooltip.
                StringValueWrapper buttonText = new StringValueWrapper("Deactivate");
                // Create element
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Deactivate); }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buttonText,
                    Text = buttonText
                };

                // The format-wrapper branch applies only if Text holds a StringFormatValueWrapper.
                // It then fills data-sentencevalues with one key/label entry per value, using
                // empty strings for values that have none.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    var stringFormatArguments = new List<object>();

                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper).Values)
                    {
                        stringFormatArguments.Add(new { key = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }

                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatArguments);
                }

                // The call action is appended to OnClick, so a trigger added to the collection
                // earlier still runs as well.
                MVCViewElementTriggerCollection onClickTriggerCollection = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick;

                // The arguments match those of Activate, so the server receives the same
                // selection, perspective and initAction data, and only the action name differs.
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                    ActionName = "DeactivateEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // This name and the grid id are the same as in the other two buttons,
                            // so all three post the selection from one grid under one name.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                    })
                };

                // As with Activate, the perspective and initAction strings were fixed when this
                // trigger was built.
                onClickTriggerCollection.Add(callActionTrigger);

                //register button service action configurations
                GetServiceActionConfiguration(new List<string>
                {
                    "EventSubscriptionCommunityManagementBulkAction.DeactivateEventSubscriptions"
                }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
            }
        }
        #endregion BTNDEACTIVATE element

        #region BTNREMOVE element

        /// <summary>
        /// Builds the Delete button, which is visible only in the Delete perspective and posts the
        /// selection to DeleteEventSubscriptions. Its ParentElement is read from the toolbar field,
        /// which must already be set.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            // The null guard makes a second call return without doing anything, so the delete
            // trigger is never registered twice.
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete == null)
            {
                // The label and the tooltip share this one wrapper.
                StringValueWrapper buttonText = new StringValueWrapper("Delete");
                // Create element
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDelete",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Equals(this.Model.CurrentPerspective, EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.Delete); }),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = buttonText,
                    Text = buttonText
                };

                // Only a format wrapper produces the data-sentencevalues attribute. Empty keys and
                // empty-string labels stand in for values without content.
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text is StringFormatValueWrapper)
                {
                    var stringFormatArguments = new List<object>();

                    foreach (IValueWrapper<string> value in (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Text as StringFormatValueWrapper).Values)
                    {
                        stringFormatArguments.Add(new { key = string.Empty, label = value.HasValue ? value.Value : string.Empty });
                    }

                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatArguments);
                }

                // The delete call is added to the existing OnClick triggers and does not replace
                // them.
                MVCViewElementTriggerCollection onClickTriggerCollection = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick;

                // Like the other buttons, it posts over AJAX with the form blocked.
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EventSubscriptionCommunityManagementBulkAction",
                    ActionName = "DeleteEventSubscriptions",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The selection posted here is the same multi-row result grid
                            // selection that Activate and Deactivate send.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue
                            {
                                GridId = this.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                    })
                };

                // After this the service action DeleteEventSubscriptions is registered on the
                // button, as each bulk button does for its own action.
                onClickTriggerCollection.Add(callActionTrigger);

                //register button service action configurations
                GetServiceActionConfiguration(new List<string>
                {
                    "EventSubscriptionCommunityManagementBulkAction.DeleteEventSubscriptions"
                }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
            }
        }
        #endregion BTNREMOVE element

    }
}
