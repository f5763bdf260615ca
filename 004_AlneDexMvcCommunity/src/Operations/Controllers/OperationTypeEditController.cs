/*
 * Drives the create, update and copy screens for an operation type. Initialization first puts the
 * id to update or copy into the init request. FillModel then reduces the selected language to a
 * two-letter code and prepares the edited model for the current perspective, and
 * InitializeElements sets toolbar visibility from that same perspective. Save and save-and-return
 * share one validation and persistence routine whose boolean result decides whether a redirect is
 * written. Copy rewrites the loaded model in place as a new record, and every action writes its
 * output through an HTML writer and returns an empty result.
 */
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Operations.Controllers.Generated;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Operations.Controllers
{
    public class OperationTypeEditController : OperationTypeEditControllerGenerated
    {
        #region Methods to save the model (serialize)

        /// <summary>
        /// Runs the base fill first, then sets the operation type id. When both an update id and a
        /// copy id are present, the copy id wins because it is assigned last.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitOperationTypeEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            if (this.UpdateId != null)
            {
                req.OperationTypeId = this.UpdateId.Value;
            }
            if (this.CopyId != null)
            {
                req.OperationTypeId = this.CopyId.Value;
            }
        }

        protected override void FillModel(InitOperationTypeEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Turns a culture name into its language code, so "en-US" becomes "en"; an unknown
            // culture name makes GetCultureInfo throw.
            Model.MultiLanguageSelected.Value = CultureInfo.GetCultureInfo(Model.MultiLanguageSelected.Value).TwoLetterISOLanguageName;

            switch (Model.CurrentPerspective)
            {
                case OperationTypeEditPerspectiveEnum.OperationTypeCreate:
                    // A plain create gets an empty model with empty market and portal lists and
                    // returns at once. A create with a copy id instead turns the loaded source
                    // record into a new one.
                    if (!CopyId.HasValue)
                    {
                        Model.OperationTypeToEdit.Value = new OperationTypeModel();
                        Model.OperationTypeToEdit.Value.MarketsIds.Value = new NodeBase<Int64ValueNode>();
                        Model.OperationTypeToEdit.Value.PortalsIds.Value = new NodeBase<Int64ValueNode>();
                        return;
                    }
                    CopyOperationType();
                    break;

                //If ViewMode = Update, disable Code field
                case OperationTypeEditPerspectiveEnum.OperationTypeUpdate:
                    Model.OperationTypeToEdit.Value.Code.IsEnabled = false;
                    break;

                case OperationTypeEditPerspectiveEnum.OperationTypeDelete: break;
                default: break;
            }

        }

        /// <summary>
        /// Runs after the base setup, so the visibility set here overrides it. Each button exists
        /// twice, as its own element and as its toolbar placeholder, and both are switched
        /// together.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            switch (Model.CurrentPerspective)
            {
                case OperationTypeEditPerspectiveEnum.OperationTypeCreate:
                    //It is not possible to update the OperationType when creating a new one...
                    _btnUpdateAndReturn.IsVisible = new BooleanValueWrapper(false);
                    _btnCopy.IsVisible = new BooleanValueWrapper(false);
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn.IsVisible = new BooleanValueWrapper(false);
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.IsVisible = new BooleanValueWrapper(false);
                    break;
                case OperationTypeEditPerspectiveEnum.OperationTypeUpdate:
                    Model.OperationTypeToEdit.Value.Code.IsEnabled = false;
                    _btnUpdateAndReturn.IsVisible = BooleanValueWrapper.TRUE;
                    _btnCopy.IsVisible = BooleanValueWrapper.TRUE;
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndReturn.IsVisible = BooleanValueWrapper.TRUE;
                    _tblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCopy.IsVisible = BooleanValueWrapper.TRUE;
                    break;
                default:
                    break;
            }
        }

        /// <remarks>
        /// This is used to handle the save event
        /// </remarks>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // After a successful save, only a new operation type redirects to the management
            // index; an update stays on the page with its message already added to the panel. The
            // redirect is written into the response through the writer, which is why an empty
            // result is returned.
            if (SaveOperationType() && Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeCreate)
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(writer, "Operations", "OperationTypeManagement", "Index");
                }
            }

            return new EmptyResult();
        }

        /// <remarks>
        /// This will save the operation type AND redirect to the previous page.
        /// </remarks>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            if (SaveOperationType())
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // Returns to the stored previous page when one is known, otherwise to the
                    // management index. When saving fails nothing is written, so the error
                    // messages stay on the panel.
                    if (Model.PreviousContextUrl != null)
                    {
                        WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value, true);
                    }
                    else
                    {
                        WriteRedirectToAction(writer, "Operations", "OperationTypeManagement", "Index");
                    }
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult CopyInternal(FormCollection frmData)
        {
            // Copying must come before InitializeElements, because it switches the perspective to
            // create, which hides the copy and update-and-return buttons. Only the reference
            // field, the save button and the change instructions for those two buttons are sent
            // back, so the rest of the page stays as it is.
            CopyOperationType();
            InitializeElements();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtReference.Render(writer);
                _btnSave.Render(writer);
                WriteElementChangeInstructions(writer, _btnCopy);
                WriteElementChangeInstructions(writer, _btnUpdateAndReturn);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns true only after persisting. The checks run in order: a model must be present,
        /// the language list must contain "en", the name must have an English value, and on create
        /// the code must not already exist. Any failure adds one error message and returns false
        /// without persisting.
        /// </summary>
        private bool SaveOperationType()
        {
            if (Model.OperationTypeToEdit.HasValue)
            {
                if (Model.MultiLanguages.Value.Where(i => i.Value == "en").Count() == 0)
                {
                    AddMessageToPanel(MessageType.Error, CommunitySentences.OperationsMessages.OperationTypeEditNoValueForDefaultCulture.Value);
                    return false;
                }
                if (!HasValueForDefaultCulture(Model.OperationTypeToEdit.Value))
                {
                    AddMessageToPanel(MessageType.Error, CommunitySentences.OperationsMessages.OperationTypeEditNoValueForDefaultCulture.Value);
                    return false;
                }

                if (Model.CurrentPerspective == OperationTypeEditPerspectiveEnum.OperationTypeCreate)
                {
                    using (OperationsServiceClient client = new OperationsServiceClient())
                    {
                        // The typed code is sent as the reference to look up, so a duplicate stops
                        // the save before anything is persisted.
                        ValidateOperationTypeExistenceRequestMessage req = new ValidateOperationTypeExistenceRequestMessage(CurrentUserContext);
                        req.OperationTypeReference = Model.OperationTypeToEdit.Value.Code.Value;

                        ValidateOperationTypeExistenceResponseMessage resp = client.ValidateOperationTypeExistence(req);
                        if (resp.OperationExists)
                        {
                            AddMessageToPanel(MessageType.Error, CommunitySentences.OperationsMessages.OperationTypeEditOperationTypeReferenceAlreadyExists.Value);
                            return false;
                        }

                        //We start by persisting the operation:
                        this.Model.OperationTypeToEdit.Value.Persist("en");
                        AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Operations.OperationType", "Business Operation Type", 5));
                        return true;
                    }
                }
                else
                {
                    this.Model.OperationTypeToEdit.Value.Persist("en");
                    AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Operations.OperationType", "Business Operation Type", 5));
                    return true;
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, CommunitySentences.OperationsMessages.OperationTypeEditOperationTypeNotSetProperly.Value);
                return false;
            }
        }

        private bool HasValueForDefaultCulture(OperationTypeModel operationTypeModel)
        {
            // Compares two-letter codes, so a name stored under "en-GB" or "en" counts as English,
            // while one under "fr-FR" does not.
            IEnumerable<LocalizedStringValueNode> languages = operationTypeModel.Name.GetAllValues().Where(o => CultureInfo.GetCultureInfo(o.Language).TwoLetterISOLanguageName == CultureInfo.GetCultureInfo("en").TwoLetterISOLanguageName);

            if (languages == null || languages.Count() <= 0)
            {
                return false;
            }
            return true;
        }

        private void CopyOperationType()
        {
            // Switching to create makes the next save take the create path, including the code
            // existence check.
            Model.CurrentPerspective = OperationTypeEditPerspectiveEnum.OperationTypeCreate;
            Model.OperationTypeToEdit.Value.MarkNew();

            // copyFrom refers to the same object as the model, so the market and portal lists must
            // be read from it before their values are replaced below.
            OperationTypeModel copyFrom = Model.OperationTypeToEdit.Value;

            Model.OperationTypeToEdit.Value.Code.IsEnabled = true;
            // Clears and re-enables the code so that a fresh one is entered for the copy.
            Model.OperationTypeToEdit.Value.Code.Value = "";

            NodeBase<Int64ValueNode> market = copyFrom.MarketsIds.Value;
            // Builds a new list holding the same id nodes; a missing source list leaves the copy
            // with an empty one.
            Model.OperationTypeToEdit.Value.MarketsIds.Value = new NodeBase<Int64ValueNode>();
            if (market != null)
            {
                foreach (Int64ValueNode marketId in market)
                {
                    Model.OperationTypeToEdit.Value.MarketsIds.Value.AddChildNode(marketId);
                }
            }

            NodeBase<Int64ValueNode> portals = copyFrom.PortalsIds.Value;
            Model.OperationTypeToEdit.Value.PortalsIds.Value = new NodeBase<Int64ValueNode>();
            if (portals != null)
            {
                foreach (Int64ValueNode portalId in portals)
                {
                    Model.OperationTypeToEdit.Value.PortalsIds.Value.AddChildNode(portalId);
                }

            }
        }

        protected override ActionResult CreateInternal()
        {
            return base.CreateInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            return base.UpdateInternal();
        }
        #endregion
    }
}
