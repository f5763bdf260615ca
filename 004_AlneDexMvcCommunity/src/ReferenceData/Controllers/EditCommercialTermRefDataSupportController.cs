/*
 * Drives a popup that adds, edits and saves a single commercial term held in the Model's current
 * reference data list. Edit picks the item whose code matches EditCode, and Add starts a blank
 * inactive item. Save sets the default language, checks the code against the list, calls
 * CoreServiceClient, and appends a new item to the list. It then tells the ReferenceDataEdit
 * opener whether the item was saved or updated. Cancel writes a script that opens the
 * ConfirmCancelSupport popup, and Close tells the opener to close.
 */
using AlneDex.Mvc.Community.Helpers;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class EditCommercialTermRefDataSupportController : Generated.EditCommercialTermRefDataSupportControllerGenerated
    {
        /// <summary>
        /// Nothing is saved here. The confirm popup is opened with the current perspective as its
        /// action name, and the commercial term list type is passed as its argument.
        /// </summary>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            // The opening script is rendered straight into the response writer, so the action
            // itself only returns an EmptyResult.
            using (HtmlTextWriter hWriter = base.CreateHtmlTextWriter())
                new MVCViewElementOpenSupportViewTrigger
                {
                    ControllerName = "ConfirmCancelSupport",
                    ActionName = Model.CurrentPerspective_EditCommercialTermRefData.ToString(),
                    AreaName = "ReferenceData",
                    WrapWithScriptTags = true,
                    PopupHeight = 150,
                    PopupWidth = 500,
                    ShowScrollBars = false,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument {Name = "RefenceDataType", Value = new EnumValueWrapper<ReferenceDataTypeDataContract>(ReferenceDataTypeDataContract.CommercialTermRefDataListType)}
                    }
                }.Render(new MVCViewSpan
                {
                    Controller = this
                }, hWriter);

            return new EmptyResult();
        }

        protected override ActionResult EditInternal()
        {
            // With no EditCode the item already being edited is kept. Single throws if no node or
            // more than one node in the list has that code.
            if (!string.IsNullOrEmpty(EditCode))
            {
                // Find Selected Item
                Model.CommercialTermRefDataItemBeingEdited.Value = (CommercialTermRefDataModel)Model.CurrentReferenceDataList.Value.ChildNodes.Single(item => item.Value.Code == EditCode).Value;
            }

            // Switches the multi-language display to the currently selected language before the
            // base edit view is produced.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            return base.EditInternal();
        }

        protected override ActionResult AddInternal()
        {
            // New items start inactive, and Save enforces this again for any item still marked
            // IsNew.
            Model.CommercialTermRefDataItemBeingEdited.Value = new CommercialTermRefDataModel();
            Model.CommercialTermRefDataItemBeingEdited.Value.IsActive.Value = false;

            return base.AddInternal();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            SaveReferenceDataCommercialTermItemResponseMessage recivedMessage = null;
            IReferenceDataModelValueNode referenceDataModelValueNode = null;

            using (CoreServiceClient clt = new CoreServiceClient())
            {
                if (Model.CommercialTermRefDataItemBeingEdited.Value.IsNew)
                {
                    Model.CommercialTermRefDataItemBeingEdited.Value.IsActive.Value = false;
                }

                // The default language follows the description's desired language. It falls back
                // to the selected language only when Description is null.
                if (Model.CommercialTermRefDataItemBeingEdited.Value.Description != null)
                {
                    Model.CommercialTermRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.CommercialTermRefDataItemBeingEdited.Value.Description.DesiredLanguage;
                }
                else
                {
                    Model.CommercialTermRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
                }

                // Check if item exists
                referenceDataModelValueNode = Model.CurrentReferenceDataList.Value.ChildNodes.FirstOrDefault(refData => refData.Value.Code.Value.Equals(Model.CommercialTermRefDataItemBeingEdited.Value.Code.Value));

                // The service is called for an update (IsNew false) or for a new item whose code
                // is not yet in the list. For example, if the list already holds code "X" and a
                // new item also has "X", the node is found and the save is skipped.
                if (referenceDataModelValueNode == null || Model.CommercialTermRefDataItemBeingEdited.Value.IsNew == false)
                {
                    var messageSave = new SaveReferenceDataCommercialTermItemRequestMessage(this.CurrentUserContext)
                    {
                        ItemToSave = CoreModelsAdapter.Transform(Model.CommercialTermRefDataItemBeingEdited.Value)
                    };

                    recivedMessage = clt.SaveReferenceDataCommercialTermItem(messageSave);
                }
            }

            // This is the duplicate-code case skipped above: an error is shown and the popup stays
            // open.
            if (Model.CommercialTermRefDataItemBeingEdited.Value.IsNew && referenceDataModelValueNode != null)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommunitySentences.TenderingMessages.CodeReferenceDataExist.Value);
                return new EmptyResult();
            }
            else if (Model.CommercialTermRefDataItemBeingEdited.Value.IsNew)
            {
                if (Model.CommercialTermRefDataItemBeingEdited.Value.IsNew)
                {
                    // The new item is rebuilt from the SavedItem the service returned, so the list
                    // holds the saved version rather than the edited model.
                    Model.CurrentReferenceDataList.Value.AddChildNode(new IReferenceDataModelValueNode(CoreModelsAdapter.Transform(null, recivedMessage.SavedItem)));
                }
                return CloseAndCallOpenerAction("ReferenceDataEdit", nameof(Generated.ReferenceDataEditControllerGenerated.ReferenceDataSaved));
            }
            else
            {
                // Updates leave the list nodes untouched here, and the opener is told through
                // ReferenceDataUpdated instead.
                return CloseAndCallOpenerAction("ReferenceDataEdit", nameof(Generated.ReferenceDataEditControllerGenerated.ReferenceDataUpdated));
            }
        }

        /// <summary>
        /// Closes through the ReferenceDataEdit opener's Close action without saving anything.
        /// </summary>
        protected override ActionResult CloseInternal()
        {
            CloseAndCallOpenerAction("ReferenceDataEdit", nameof(Generated.ReferenceDataEditControllerGenerated.Close));
            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only when DefaultLanguage, HtmlCode, IsActive, Description and Code all
        /// match by Equals on their Value. The first mismatch found makes it return false.
        /// </summary>
        private bool EqualsCommercialTerm(CommercialTermRefDataModel currencyA, CommercialTermRefDataModel currencyB)
        {
            if (currencyA.DefaultLanguage.Value.Equals(currencyB.DefaultLanguage.Value) && currencyA.HtmlCode.Value.Equals(currencyB.HtmlCode.Value))
            {
                if (currencyA.IsActive.Value.Equals(currencyB.IsActive.Value) && currencyA.Description.Value.Equals(currencyB.Description.Value) && currencyA.Code.Value.Equals(currencyB.Code.Value))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
