/*
 * Drives the time zone reference data edit popup by overriding base-controller hooks for cancel,
 * edit, add, save and close. Edit and add fill Model.TimeZoneRefDataItemBeingEdited, which save
 * then reads, sends through CoreServiceClient and, for new items, appends to
 * Model.CurrentReferenceDataList. Cancel does not close the popup but renders a trigger that opens
 * a confirmation popup. Save and close report back to the opener's ReferenceDataEdit action.
 */
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class EditTimeZoneRefDataSupportController : EditTimeZoneRefDataSupportControllerGenerated
    {

        /// <summary>
        /// Handles the cancel button on the edit support view
        /// </summary>
        /// <param name="frmData">Collection of data sent by form</param>
        /// <returns>Empty result</returns>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            // Need to confirm whether the use really wants to cancel
            // If so, show the confirmation view, send to it the add or edit state
            using (var txtWriter = CreateHtmlTextWriter())
            {
                // The perspective enum's string name chooses which ConfirmCancelSupport action
                // opens, so the confirmation popup matches the add or edit mode.
                MVCViewElementOpenSupportViewTrigger confirmationViewTrigger = new MVCViewElementOpenSupportViewTrigger()
                {
                    ControllerName = "ConfirmCancelSupport",
                    ActionName = Model.CurrentPerspective_EditTimeZoneRefData.ToString(),
                    AreaName = "ReferenceData",
                    WrapWithScriptTags = true,
                    ShowScrollBars = false,
                    PopupResizable = true,
                    PopupHeight = 150,
                    PopupWidth = 500
                };


                confirmationViewTrigger.Arguments = new MVCViewArgumentCollection();
                // The argument key is used exactly as written here; renaming it changes the key
                // the confirmation view receives.
                confirmationViewTrigger.Arguments.Add(new MVCViewArgument()
                {
                    Name = "RefenceDataType",
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.EnumValueWrapper<Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract>(Fenlalio.ReferenceData.Services.Contracts.Core.ReferenceDataTypeDataContract.TimeZone)
                });

                // The trigger's script is written into the writer from CreateHtmlTextWriter, which
                // is the only output this action produces, since it returns an EmptyResult.
                confirmationViewTrigger.Render(new MVCViewSpan() { Controller = this }, txtWriter);                
            }


            return new EmptyResult();
        }

        protected override ActionResult EditInternal()
        {
            // If it is edit, find the item with the edit code and set Model.TimeZoneRefDataItemBeingEdited with it
            if (!String.IsNullOrEmpty(this.EditCode))
            {
                // Single throws unless exactly one node in the current list has this code, so
                // EditCode must match one existing item.
                this.Model.TimeZoneRefDataItemBeingEdited.Value =
                       (TimeZoneRefDataModel)this.Model.CurrentReferenceDataList.Value.ChildNodes.Single(item => item.Value.Code == this.EditCode).Value;
            }

            // The base hook runs after the item is set, so it sees the selected item.
            return base.EditInternal();
        }

        protected override ActionResult AddInternal()
        {
            this.Model.TimeZoneRefDataItemBeingEdited.Value = new TimeZoneRefDataModel();
            // New items start inactive, and save sets this again for any new item.
            this.Model.TimeZoneRefDataItemBeingEdited.Value.IsActive.Value = false;

            return base.AddInternal();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            SaveReferenceDataTimeZoneItemResponseMessage result = null;
            IReferenceDataModelValueNode existingTimeZone = null;

            using (var client = new CoreServiceClient())
            {

                if (this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew)
                {
                    // Unsaved items take the current UI culture's language name as their default
                    // language before they are sent.
                    this.Model.TimeZoneRefDataItemBeingEdited.Value.DefaultLanguage.Value = MvcCultureHelper.CurrentLanguage.Name;
                    this.Model.TimeZoneRefDataItemBeingEdited.Value.IsActive.Value = false;
                }

                // Looks up another item with the same code, which catches codes that are already
                // in use when adding; when editing, the item usually finds itself.
                existingTimeZone = this.Model.CurrentReferenceDataList.Value.ChildNodes.FirstOrDefault(refData => refData.Value.Code.Value.Equals(this.Model.TimeZoneRefDataItemBeingEdited.Value.Code.Value));

                // The service is called for any edit, but for an add only when no item has the
                // code. For example, adding a code already in the list skips the call, so result
                // stays null.
                if ((existingTimeZone == null && this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew) || !this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew)
                {
                    SaveReferenceDataTimeZoneItemRequestMessage request = new SaveReferenceDataTimeZoneItemRequestMessage(this.CurrentUserContext)
                    {
                        ItemToSave = CoreModelsAdapter.Transform(this.Model.TimeZoneRefDataItemBeingEdited.Value)
                    };

                    result = client.SaveReferenceDataTimeZoneItem(request);
                }

            }

            // The duplicate case returns here with a warning and the popup stays open; this check
            // must run before the code below reads result.SavedItem, which would be null.
            if (this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew && existingTimeZone != null)
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, CommunitySentences.TenderingMessages.CodeReferenceDataExist.Value);
                return new EmptyResult();
            }

            if (this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew)
            {
                if (this.Model.TimeZoneRefDataItemBeingEdited.Value.IsNew)
                {
                    // The item the service returns is transformed back into a model and appended,
                    // so the list shows it with what the service saved.
                    this.Model.CurrentReferenceDataList.Value.AddChildNode(
                        new IReferenceDataModelValueNode(
                            CoreModelsAdapter.Transform((IReferenceDataModel)null, result.SavedItem)));
                }

                // The opener is told which action happened: ReferenceDataSaved for an add,
                // ReferenceDataUpdated for an edit.
                return this.CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataSaved");
            }
            else
            {
                return this.CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataUpdated");
            }
        }

        protected override ActionResult CloseInternal()
        {
            // The action result from this call is discarded and an EmptyResult is returned
            // instead.
            this.CloseAndCallOpenerAction("ReferenceDataEdit", "Close");

            return new EmptyResult();
        }

        /// <summary>
        /// Compares seven fields by their Value and returns true only if all are equal; the first
        /// mismatch leads to false.
        /// </summary>
        private bool EqualsTimeZone(TimeZoneRefDataModel timeZoneA, TimeZoneRefDataModel timeZoneB)
        {
            if (timeZoneA.Code.Value.Equals(timeZoneB.Code.Value)
                && timeZoneA.DefaultLanguage.Value.Equals(timeZoneB.DefaultLanguage.Value)
                && timeZoneA.Description.Value.Equals(timeZoneB.Description.Value)
                && timeZoneA.HtmlCode.Value.Equals(timeZoneB.HtmlCode.Value))
            {
                if (timeZoneA.IsActive.Value.Equals(timeZoneB.IsActive.Value)
                && timeZoneA.Subdivisions.Value.Equals(timeZoneB.Subdivisions.Value))
                {
                    if (timeZoneA.Order.Value.Equals(timeZoneB.Order.Value))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

    }
}
