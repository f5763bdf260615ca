/*
 * Runs the popup that adds, edits, saves, cancels and closes culture reference data items. Each
 * action reads or changes shared state on Model: CultureRefDataItemBeingEdited holds the item in
 * the form, and CurrentReferenceDataList holds the opener's list. Add or Edit must fill the item
 * before Save reads it. Save sends the item to the core service, adds a newly saved item to the
 * list, and then tells the opener window which event happened.
 */
using AlneDex.Mvc.Community.Helpers;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers
{
    public class EditCultureRefDataSupportController : EditCultureRefDataSupportControllerGenerated
    {
        /// <summary>
        /// Writes a script into the response that opens the ConfirmCancelSupport popup. The popup's
        /// action is named after the current perspective, and the core cultures data type is passed
        /// as its argument. The result is empty because the output has already been written.
        /// </summary>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                // Trigger return
                MVCViewElementOpenSupportViewTrigger editTrigger = new MVCViewElementOpenSupportViewTrigger
                {
                    ControllerName = "ConfirmCancelSupport",
                    ActionName = Model.CurrentPerspective_EditCultureRefData.ToString(),
                    AreaName = "ReferenceData",
                    WrapWithScriptTags = true,
                    PopupHeight = 150,
                    PopupWidth = 500,
                    ShowScrollBars = false,
                    PopupResizable = true,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument()
                        {
                            Name = "RefenceDataType",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.EnumValueWrapper<ReferenceDataTypeDataContract>(ReferenceDataTypeDataContract.CoreCultures)
                        }
                    }
                };

                // The span gives the trigger this controller as its context, and rendering writes
                // through htmlWriter before the using block disposes it.
                editTrigger.Render(new MVCViewSpan { Controller = this }, htmlWriter);
            }

            return new EmptyResult();
        }

        protected override ActionResult EditInternal()
        {
            // The item is taken by code from the loaded list, and Single throws when no item or
            // more than one item has that code.
            if (!string.IsNullOrEmpty(EditCode))
            {
                Model.CultureRefDataItemBeingEdited.Value = (CultureRefDataModel)Model.CurrentReferenceDataList.Value.ChildNodes.Single(item => item.Value.Code == EditCode).Value;
            }

            // Sets the desired culture to the selected language before the base edit runs.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            return base.EditInternal();
        }

        protected override ActionResult AddInternal()
        {
            // A new item starts inactive.
            Model.CultureRefDataItemBeingEdited.Value = new CultureRefDataModel();
            Model.CultureRefDataItemBeingEdited.Value.IsActive.Value = false;
            
            return base.AddInternal();
        }



        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            SaveReferenceDataCultureItemResponseMessage saveResponse = null;

            IReferenceDataModelValueNode CusrrentReferenceData = null;
            using (var coreServiceClient = new CoreServiceClient())
            {
                // Se o objecto esta novo, guarda-o como estando inactivo ATE ter pelo menos 1 culture associada a ele
                if(Model.CultureRefDataItemBeingEdited.Value.IsNew)
                {
                    Model.CultureRefDataItemBeingEdited.Value.IsActive.Value = false;
                }

                // The default language comes from the description's desired language, or from the
                // selected language when there is no description.
                if (Model.CultureRefDataItemBeingEdited.Value.Description != null)
                {
                    Model.CultureRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.CultureRefDataItemBeingEdited.Value.Description.DesiredLanguage;
                }
                else
                {
                    Model.CultureRefDataItemBeingEdited.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
                }

                CusrrentReferenceData = (IReferenceDataModelValueNode)Model.CurrentReferenceDataList.Value.ChildNodes.FirstOrDefault(refData => refData.Value.Code.Value.Equals(Model.CultureRefDataItemBeingEdited.Value.Code.Value));

                // An existing item is always saved. A new item is saved only when no list entry
                // has its code; for example, a new item with code "EN" is not sent when "EN" is
                // already listed, so saveResponse stays null.
                if ((CusrrentReferenceData == null && Model.CultureRefDataItemBeingEdited.Value.IsNew) || !Model.CultureRefDataItemBeingEdited.Value.IsNew)
                {
                    saveResponse = coreServiceClient.SaveReferenceDataCultureItem(new Fenlalio.ReferenceData.Services.Contracts.Core.SaveReferenceDataCultureItemRequestMessage(this.CurrentUserContext) { ItemToSave = CoreModelsAdapter.Transform(Model.CultureRefDataItemBeingEdited.Value) });
                }
            }

            // A new item whose code was found in the list was never sent, so the error is shown
            // and the popup stays open.
            if (Model.CultureRefDataItemBeingEdited.Value.IsNew && CusrrentReferenceData != null)
            {
                // \/ O Objecto for Novo e Existe na Lista
                AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.CodeReferenceDataExist.Value);
                return new EmptyResult();
            }

            if (Model.CultureRefDataItemBeingEdited.Value.IsNew )
            {
                if (Model.CultureRefDataItemBeingEdited.Value.IsNew)
                {
                    // saveResponse is set here, because a new item only gets this far when no
                    // match was found and the save ran. The saved item is added to the list so the
                    // opener can show it.
                    Model.CurrentReferenceDataList.Value.AddChildNode(new IReferenceDataModelValueNode(CoreModelsAdapter.Transform((IReferenceDataModel)null, saveResponse.SavedItem)));
                }

                // The opener gets ReferenceDataSaved for a new item and ReferenceDataUpdated for
                // an existing one.
                return CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataSaved");
            }

            return CloseAndCallOpenerAction("ReferenceDataEdit", "ReferenceDataUpdated");
        }

        protected override ActionResult CloseInternal()
        {
            CloseAndCallOpenerAction("ReferenceDataEdit", "Close");
            return new EmptyResult();
        }


        /// <summary>
        /// Returns true only when default language, HTML code, active flag, description and code
        /// all match by Equals on their values.
        /// </summary>
        private bool EqualsCulture(Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel currencyA, Fenlalio.ReferenceData.Mvc.Core.Models.CultureRefDataModel currencyB)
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
