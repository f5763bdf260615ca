/*
 * Lazily builds four buttons in the perspective-folder container of the password policy
 * bulk-action page. Three of them post the grid selection, the current perspective and the init
 * action to a matching action on the PasswordPolicyManagementBulkAction controller. The fourth
 * runs a client-side close method. Each initializer returns at once if its backing field is
 * already set, so repeat calls keep the first button and its single click trigger. ParentElement
 * is read from the container field when the button is built; if that field is still null, the
 * button gets a null parent, so the container is expected to exist first.
 */
using System.ServiceModel;
using System.Web.Mvc;
using System.Web;
using System;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ReferenceData;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Schema;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DataTypes;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// Generated controller for password policy management bulk actions
    /// </summary>
    public abstract partial class PasswordPolicyManagementBulkActionControllerGenerated
            : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionModel>
    {
        #region ViewElementsIntialization

        /// <summary>
        /// Initialize TblMainTableTrRowTopTdCell1PerpectiveFoldersTopActivateElement element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement()
        {
            // A non-null field means the button was already built, so the method stops here
            // instead of making a second button and attaching a second click trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate != null)
            {
                return;
            }

            // One wrapper object serves as help text, title and caption, so all three show the
            // same "Activate" string.
            var helpText = new StringValueWrapper("Activate");

            // The constructor argument is the HTML Id below, prefixed with the area and controller
            // names.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // Visibility is a delegate, so the model is read each time the flag is
                    // evaluated, not when the button is built. With perspective Activate only this
                    // button of the three action buttons shows; with Deactivate this one is
                    // hidden.
                    return Object.Equals(Model.CurrentPerspective, Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Activate);
                }),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // This branch runs only when the caption is a format wrapper. Each format value
            // becomes an object with an empty id and the value, and the list is written as JSON
            // into the data-sentencevalues attribute.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text is StringFormatValueWrapper)
            {
                var valuesOfWrapperContainerObjects = new List<object>();
                var declaredValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Text as StringFormatValueWrapper;
                // A value without HasValue becomes an empty string. For example, the values "A"
                // and a missing one give [{id:"",value:"A"},{id:"",value:""}].
                foreach (var formatValue in declaredValueWrapper.Values)
                {
                    valuesOfWrapperContainerObjects.Add(new
                    {
                        id = String.Empty,
                        value = formatValue.HasValue ?
                            formatValue.Value :
                            String.Empty
                    });
                }

                // The indexer overwrites any earlier data-sentencevalues entry, so the attribute
                // always holds the list built just above.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesOfWrapperContainerObjects);
            }

            // A click sends an AJAX POST with BlockForm set to ActivatePasswordPolicys in this
            // area. The perspective and init action strings are computed here, once, because the
            // button is only built once; later model changes are not carried into these arguments.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "PasswordPolicyManagementBulkAction",
                ActionName = "ActivatePasswordPolicys",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                {
                    new MVCViewArgument
                    {
                        // The grid id goes through GetId rather than being used as a raw string.
                        // MultiSelection sends every selected row under this argument name, not
                        // just a single one.
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                })
            });

            // The key passed here is ControllerName.ActionName of the trigger above, so renaming
            // the action means changing both strings.
            GetServiceActionConfiguration(new List<string>()
            {
                "PasswordPolicyManagementBulkAction.ActivatePasswordPolicys"
            }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
        }

        /// <summary>
        /// Initialize TblMainTableTrRowTopTdCell1PerpectiveFoldersTopDeactivateElement element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement()
        {
            // This uses the same once-only guard as the Activate initializer; a built button is
            // never rebuilt or given another trigger.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate != null)
            {
                return;
            }

            // The shared wrapper makes the tooltip, title and caption all read "Deactivate".
            var helpText = new StringValueWrapper("Deactivate");

            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // The button shows only in the Deactivate perspective. Because the three
                    // action buttons each test a different enum value, at most one of them is
                    // visible at a time.
                    return Object.Equals(Model.CurrentPerspective, Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.Deactivate);
                }),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // Apart from the field it reads, this is the same format-value-to-JSON conversion as
            // in the Activate initializer.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text is StringFormatValueWrapper)
            {
                var valuesOfWrapperContainerObjects = new List<object>();
                var declaredValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Text as StringFormatValueWrapper;
                foreach (var formatValue in declaredValueWrapper.Values)
                {
                    valuesOfWrapperContainerObjects.Add(new
                    {
                        id = String.Empty,
                        value = formatValue.HasValue ?
                            formatValue.Value :
                            String.Empty
                    });
                }

                // The serialized list replaces any existing data-sentencevalues value on this
                // button.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesOfWrapperContainerObjects);
            }

            // The arguments match the Activate trigger: the multi-selection of the same grid, plus
            // perspective and init action captured now. Only the action name,
            // DeactivatePasswordPolicys, differs.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "PasswordPolicyManagementBulkAction",
                ActionName = "DeactivatePasswordPolicys",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                {
                    new MVCViewArgument
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                })
            });

            // This key has to stay in step with the ActionName of the trigger above.
            GetServiceActionConfiguration(new List<string>()
            {
                "PasswordPolicyManagementBulkAction.DeactivatePasswordPolicys"
            }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
        }

        /// <summary>
        /// Initialize TblMainTableTrRowTopTdCell1PerpectiveFoldersTopSetDefaultElement element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersTopSetDefaultElement()
        {
            // The guard keeps one Set Default button per controller instance and stops duplicate
            // click triggers.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault != null)
            {
                return;
            }

            // The caption, title and help text share this one "Set Default Policy" wrapper.
            var helpText = new StringValueWrapper("Set Default Policy");

            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopSetDefault",
                CssClass = "btn btn-secondary btn-sm",
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // The button is visible only when the model's perspective equals SetDefault,
                    // and the check runs at evaluation time.
                    return Object.Equals(Model.CurrentPerspective, Mvc.Community.Users.Models.PasswordPolicyManagementBulkActionPerspectiveEnum.SetDefault);
                }),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // This is the same optional conversion of format values into a JSON attribute that the
            // other action buttons use.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Text is StringFormatValueWrapper)
            {
                var valuesOfWrapperContainerObjects = new List<object>();
                var declaredValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Text as StringFormatValueWrapper;
                foreach (var formatValue in declaredValueWrapper.Values)
                {
                    valuesOfWrapperContainerObjects.Add(new
                    {
                        id = String.Empty,
                        value = formatValue.HasValue ?
                            formatValue.Value :
                            String.Empty
                    });
                }

                // The attribute holds one {id, value} entry per format value, in the order the
                // values are listed.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesOfWrapperContainerObjects);
            }

            // The trigger posts the selected grid rows to SetDefaultPasswordPolicys by AJAX. The
            // perspective and init action are frozen as strings at this point.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "PasswordPolicyManagementBulkAction",
                ActionName = "SetDefaultPasswordPolicys",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                {
                    new MVCViewArgument
                    {
                        Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                        Value = new MVCViewSelectionArgumentValue()
                        {
                            GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                            MultiSelection = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    }
                })
            });

            // The key pairs the button with SetDefaultPasswordPolicys, the same action its click
            // trigger calls.
            GetServiceActionConfiguration(new List<string>()
            {
                "PasswordPolicyManagementBulkAction.SetDefaultPasswordPolicys"
            }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopSetDefault);
        }

        /// <summary>
        /// Initialize TblMainTableTrRowTopTdCell1PerpectiveFoldersClosePopUpElement element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
        {
            // The close button follows the same build-once rule as the action buttons.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp != null)
            {
                return;
            }

            // The "Close" wrapper is shared by the tooltip, title and caption.
            var helpText = new StringValueWrapper("Close");

            // Unlike the three action buttons, this one sets no CssClass, and it does not depend
            // on the perspective.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Users.PasswordPolicyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
            {
                Controller = this,
                Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
                IsVisible = new DelegateValueWrapper<bool?>(delegate
                {
                    // The button is visible when the model's popup display flag is true or when
                    // IsSupportController is true. Because || short-circuits, IsSupportController
                    // is read only when the flag is false.
                    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
                }),
                ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // This is the same format-value handling as the other buttons, run only when the
            // caption is a format wrapper.
            if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
            {
                var valuesOfWrapperContainerObjects = new List<object>();
                var declaredValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
                foreach (var formatValue in declaredValueWrapper.Values)
                {
                    valuesOfWrapperContainerObjects.Add(new
                    {
                        id = String.Empty,
                        value = formatValue.HasValue ?
                            formatValue.Value :
                            String.Empty
                    });
                }

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesOfWrapperContainerObjects);
            }

            // The click calls the client-side script method CloseModalSupportView with no
            // arguments; unlike the other buttons, no action is posted and the grid selection is
            // not sent.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
            {
                MethodName = "CloseModalSupportView"
            });
        }
        #endregion ViewElementsIntialization
    }
}
