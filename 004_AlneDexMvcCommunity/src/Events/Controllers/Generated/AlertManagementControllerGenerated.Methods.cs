///------------------------------------------------------------------------------------------
/// <summary>
///     Auto-generated class that represents the UI markup for Events/AlertManagement
///
///     SYSTEM GENERATED CODE: Any changes to this file will be lost when the code is regenerated.
/// </summary>
///------------------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    ///     SYSTEM GENERATED CODE: Any changes to this file will be lost when the code is regenerated.
    /// </summary>
    public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
    {
        #region Methods

        #region Init Elements Methods

        // Initilizes the Select Association
        public virtual MVCViewCheckBox InitializeSelectAssociationCheckElement(MVCViewElement checkColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            StringValueWrapper atTitle = "";
            // Id and Name both end with the grid row index, so row 3 yields
            // "chkSelectAssociationCheck_3" and each row's checkbox stays distinct. The empty
            // title wrapper is shared by HelpText and Title, so both are blank.
            MVCViewCheckBox chkSelectAssociationCheck = new MVCViewCheckBox("Community.Events.AlertManagement.chkSelectAssociationCheck@")
				{
					Controller = this,
					Id = string.Format("chkSelectAssociationCheck_{0}", rowIdxAlertGroupAssocationGrid),
					Name = string.Format("chkSelectAssociationCheck_{0}", rowIdxAlertGroupAssocationGrid),
					ParentElement = checkColColumn,
					HelpText = atTitle,
					Title = atTitle
				};
            // A click sends an Ajax GET to UpdateSelectedAssocationList on this controller in
            // AREA_NAME, with the form blocked during the call. The row's association Id is read
            // from item.Value while the trigger is built, so item must already hold a value when
            // this method runs.
            chkSelectAssociationCheck.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "AlertManagement",
                ActionName = "UpdateSelectedAssocationList",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(
                    new[] {
						new MVCViewArgument() { Name = "id", Value = item.Value.Id }
                    })
            });

            // The key "AlertManagement.UpdateSelectedAssocationList" is built from the controller
            // and action names used in the trigger above, so change it together with them.
            GetServiceActionConfiguration(new[] { "AlertManagement.UpdateSelectedAssocationList" }, chkSelectAssociationCheck);

            return chkSelectAssociationCheck;
        }

        // Initilizes the Assocation Name
        public virtual MVCViewLabel InitializeAssocationNameValueElement(MVCViewElement assocationNameColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            // ValueNode is a lambda, so the label reads item.Value.Name each time the delegate is
            // invoked, not once here.
            MVCViewLabel lblAssocationNameValue = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("lblAssocationNameValue_{0}", rowIdxAlertGroupAssocationGrid),
                ValueNode = () => item.Value.Name,
                ParentElement = assocationNameColColumn
            };

            // Text stays null when the item or its Name has no value. A null Text fails the "is
            // StringFormatValueWrapper" test below, so no sentence-values attribute is written for
            // that row.
            lblAssocationNameValue.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            if (lblAssocationNameValue.Text is StringFormatValueWrapper)
            {
                // Each format argument becomes one {Name, Value} entry with an empty Name, in
                // argument order. An argument without a value becomes an empty string, so two
                // arguments with the second missing give [{"", a}, {"", ""}].
                var sentenceValues = new List<object>();
                var value = lblAssocationNameValue.Text as StringFormatValueWrapper;
                foreach (var arg in value.Values)
                {
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = arg.HasValue ? arg.Value : string.Empty
                    });
                }
                // The list is serialized into the data-sentencevalues attribute through
                // JsonHelper's HTML-attribute serializer.
                lblAssocationNameValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //For highlighting nodeId
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                // This runs only when Name exists and is enabled. It attaches to the model node an
                // identifier named like this label's Id, which links the node back to this row's
                // label for highlighting. Keep both formats identical if either changes.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeIdentifier.Name = string.Format("lblAssocationNameValue_{0}", rowIdxAlertGroupAssocationGrid);
                item.Value.Name.NodeId = nodeIdentifier;
            }

            return lblAssocationNameValue;
        }

        // Initilizes the Email Event Type
        public virtual MVCViewLabel InitializeEmailEventTypeValueElement(MVCViewElement eventTypeColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            // AddIfNew registers the EmailEventType screen code only once, however many rows call
            // this method.
            this.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EmailEventType");
            // The label code is the screen-code prefix plus the row's event type value. A value V
            // gives "CommonBusiness.Events.EmailEventType.V", so item.Value.EmailEventType is read
            // at this point.
            MVCViewLabel lblEmailEventTypeValue = new MVCViewLabel("CommonBusiness.Events.EmailEventType." + item.Value.EmailEventType.Value)
            {
                Controller = this,
                Id = string.Format("lblEmailEventTypeValue_{0}", rowIdxAlertGroupAssocationGrid),
                ValueNode = () => item.Value.EmailEventType,
                ParentElement = eventTypeColColumn
            };

            // This follows the same rule as the name label. Text is null unless both the item and
            // its EmailEventType have values, and a null Text skips the sentence-values step.
            lblEmailEventTypeValue.Text = (item.HasValue && item.Value.EmailEventType.HasValue) ? item.Value.EmailEventType : null;
            if (lblEmailEventTypeValue.Text is StringFormatValueWrapper)
            {
                // Format arguments are converted into empty-named {Name, Value} pairs exactly as
                // in the name label, with missing values as empty strings.
                var sentenceValues = new List<object>();
                var value = lblEmailEventTypeValue.Text as StringFormatValueWrapper;
                foreach (var arg in value.Values)
                {
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = arg.HasValue ? arg.Value : string.Empty
                    });
                }
                lblEmailEventTypeValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            //For highlighting nodeId
            if (item.HasValue && item.Value.EmailEventType != null && item.Value.EmailEventType.IsEnabled)
            {
                // The identifier name repeats the label Id format "lblEmailEventTypeValue_{row}",
                // so the enabled model node points at this row's label.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EmailEventType);
                nodeIdentifier.Name = string.Format("lblEmailEventTypeValue_{0}", rowIdxAlertGroupAssocationGrid);
                item.Value.EmailEventType.NodeId = nodeIdentifier;
            }

            return lblEmailEventTypeValue;
        }

        // Initilizes the Alert Group
        public virtual MVCViewLabel InitializeAlertGroupValueElement(MVCViewElement alertGroupColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            // This label gets only an Id, a parent and a controller. No ValueNode or Text is taken
            // from item here.
            MVCViewLabel lblAlertGroupValue = new MVCViewLabel()
            {
                Controller = this,
                Id = string.Format("lblAlertGroupValue_{0}", rowIdxAlertGroupAssocationGrid),
                ParentElement = alertGroupColColumn
            };
            // The check tests whatever Text the label holds after construction. When it is a
            // format wrapper, its arguments become the same empty-named pairs in
            // data-sentencevalues.
            if (lblAlertGroupValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var value = lblAlertGroupValue.Text as StringFormatValueWrapper;
                foreach (var arg in value.Values)
                {
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = arg.HasValue ? arg.Value : string.Empty
                    });
                }
                lblAlertGroupValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return lblAlertGroupValue;
        }

        // Initilizes the Edit Link
        public virtual MVCViewLink InitializeEditLinkElement(MVCViewElement actionColColumn, EmailAlertGroupAssociationModelValueNode item, int rowIdxAlertGroupAssocationGrid)
        {
            // The one "Edit" wrapper serves as help text, title and visible link text.
            StringValueWrapper atTitle = "Edit";
            // OpenInNewWindow is a delegate wrapper that always returns false, so the link stays
            // in the current window.
            MVCViewLink lnkEditLink = new MVCViewLink("Community.Events.AlertManagement.lnkEditLink@")
            {
                Controller = this,
                Id = string.Format("lnkEditLink_{0}", rowIdxAlertGroupAssocationGrid),
                ParentElement = actionColColumn,
                HelpText = atTitle,
                Title = atTitle,
                Text = atTitle,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Any format arguments in the link text are turned into empty-named pairs for
            // data-sentencevalues, as with the labels above.
            if (lnkEditLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var value = lnkEditLink.Text as StringFormatValueWrapper;
                foreach (var arg in value.Values)
                {
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = arg.HasValue ? arg.Value : string.Empty
                    });
                }
                lnkEditLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A click opens the modal "AlertGroupAssociationModal" showing the Update action of
            // AlertGroupAssociationSupport for this row's Id. Escape does not close the modal, but
            // ModalClose is enabled. The callback URL targets OnAssociationAdded on this
            // controller and is built from Model.ModelKey.Value, so the model key must be set
            // while rows are built.
            lnkEditLink.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "AlertGroupAssociationModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "AlertGroupAssociationSupport",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(
                    new[] {
						new MVCViewArgument() { Name = "id", Value = item.Value.Id }
                    }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AlertManagement", "OnAssociationAdded", false)
            });
            // The caller receives the configured link to place under the action column.
            return lnkEditLink;
        }

        // Initilizes the Alert Groups Fieldset
        public virtual void InitializeAlertGroupsFieldsetElement()
        {
            // The null guard makes repeated calls harmless: the fieldset and its repeater child
            // are created and linked only on the first call.
            if (_fdsAlertGroupsFieldset == null)
            {
                // One string serves as help text, title and legend. SentenceCode names a separate
                // help-text sentence.
                StringValueWrapper lang0_1 = "Alert Groups > Template";
                // ParentElement is read from _frmMainFormDivMainDivDivFormDiv at this moment, so
                // that form div should be initialized before this method runs. ChildElements
                // starts as an empty collection so the Add below has a target.
                _fdsAlertGroupsFieldset = new MVCViewFieldSet("Community.Events.AlertManagement.fdsAlertGroupsFieldset")
                {
                    Controller = this,
                    Id = "fdsAlertGroupsFieldset",
                    ParentElement = _frmMainFormDivMainDivDivFormDiv,
                    HelpText = lang0_1,
                    Title = lang0_1,
                    Legend = lang0_1,
                    SentenceCode = "Community.Events.AlertManagement.fdsAlertGroupsFieldset.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The repeater initializer runs before the Add because the Add reads the field
                // that the initializer fills.
                this.InitializeAlertGroupsFieldsetAlertGroupRepeaterElement();
                _fdsAlertGroupsFieldset.ChildElements.Add(_fdsAlertGroupsFieldsetRptAlertGroupRepeater);
            }
        }
        #endregion
        #endregion
    }
}
