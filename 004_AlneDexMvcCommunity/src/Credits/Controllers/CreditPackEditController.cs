/*
 * Drives a credit pack edit page in three perspectives (create, update and copy) on top of a
 * generated base controller. The init request takes the pack id from the update or create
 * parameter. FillModel then seeds a blank pack or prepares a loaded one for copying, and
 * InitializeElements sets button and date-field visibility for the current perspective. Partial
 * actions render fragments through an HtmlTextWriter and return EmptyResult. Saving persists
 * Model.CreditPackToEdit, and for create or copy it first gives the pack a generated code.
 */
namespace AlneDex.Mvc.Community.Credits.Controllers {
    using AlneDex.Mvc.Community.Credits.Controllers.Generated;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CreditPackEditController : CreditPackEditControllerGenerated {

        /// <summary>
        /// Customize the initialization of additional content for CreditPackEdit during initialization in create/update mode
        /// </summary>
        protected override void FillInitModelRequestMessage(InitCreditPackEditModelRequestMessage req) {
            // The base call runs first, so the id assigned below overrides anything the base puts
            // into CreditPackId.
            base.FillInitModelRequestMessage(req);
            // An update id wins over a create id. A create id means an existing pack is being
            // copied (see CreateInternal). With neither id, CreditPackId keeps whatever the base
            // set.
            if (UpdateobjectId != null) {
                req.CreditPackId = UpdateobjectId.Value;
            } else if (CreateobjectId != null) {
                req.CreditPackId = CreateobjectId.Value;
            }
        }

        /// <summary>
        /// Customize filling the Model from a InitCreditPackEditModelResponseMessage
        /// </summary>
        /// <param name="resp">The response</param>
        protected override void FillModel(InitCreditPackEditModelResponseMessage resp) {
            base.FillModel(resp);
            // Update has no case here, so the pack loaded from the response stays as it is.
            switch(Model.CurrentPerspective) {
                case CreditPackEditPerspectiveEnum.CreditPackCreate:
                    // Create replaces the model with a fresh pack: currency value 0 and state
                    // Active.
                    Model.CreditPackToEdit.Value = new CreditPackModel();
                    Model.CreditPackToEdit.Value.CurrencyValue.Value = 0;
                    Model.CreditPackToEdit.Value.State.Value = BaseStateDataContract.Active;
                    break;

                case CreditPackEditPerspectiveEnum.CreditPackCopy:
                    // Copy works on the pack loaded through the CreateobjectId passed in
                    // FillInitModelRequestMessage.
                    PrepareCreditPackToCopy();
                    break;
            }
        }

        /// <summary>
        /// Turns the loaded pack into a new one. It is marked new, its name is blanked for the user
        /// to re-enter, and its state is reset to Active. FillModel and SaveAsNewInternal both call
        /// it.
        /// </summary>
        private void PrepareCreditPackToCopy() {
            Model.CreditPackToEdit.Value.MarkNew();
            Model.CreditPackToEdit.Value.Name.Value = string.Empty;
            Model.CreditPackToEdit.Value.State.Value = BaseStateDataContract.Active;
        }

        /// <summary>
        /// Initialize elements by toggle element.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            // Create and copy show only the save-and-back buttons, top and bottom. Update shows
            // every button. _btnSaveAndBack is visible in all three cases.
            switch(Model.CurrentPerspective) {
                case CreditPackEditPerspectiveEnum.CreditPackCreate:
                    _btnTopCopyButton.IsVisible = new BooleanValueWrapper(false);
                    _btnTopSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    _btnTopSave.IsVisible = new BooleanValueWrapper(false);
                    _btnCopy.IsVisible = new BooleanValueWrapper(false);
                    _btnSave.IsVisible = new BooleanValueWrapper(false);
                    _btnSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    HideDateFields();
                    break;

                case CreditPackEditPerspectiveEnum.CreditPackUpdate:
                    _btnTopCopyButton.IsVisible = BooleanValueWrapper.TRUE;
                    _btnTopSaveAndBack.IsVisible = new BooleanValueWrapper(false);
                    _btnTopSave.IsVisible = BooleanValueWrapper.TRUE;
                    _btnCopy.IsVisible = BooleanValueWrapper.TRUE;
                    _btnSave.IsVisible = BooleanValueWrapper.TRUE;
                    _btnSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    HideDateFields();
                    break;

                case CreditPackEditPerspectiveEnum.CreditPackCopy:
                    _btnTopCopyButton.IsVisible = new BooleanValueWrapper(false);
                    _btnTopSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    _btnTopSave.IsVisible = new BooleanValueWrapper(false);
                    _btnCopy.IsVisible = new BooleanValueWrapper(false);
                    _btnSave.IsVisible = new BooleanValueWrapper(false);
                    _btnSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
                    HideDateFields();
                    break;
            }
        }

        /// <summary>
        /// Renders just the title, the save and copy buttons and the name field, which are the
        /// elements that change when switching to copy mode. These must already be initialized by
        /// InitializeElementsForSaveAsNew.
        /// </summary>
        private void WriteElementsForSaveAsNew() {
            using(HtmlTextWriter wrt = CreateHtmlTextWriter()) {
                _spnPageTitle.Render(wrt);
                _btnSave.Render(wrt);
                _btnTopSave.Render(wrt);
                _btnSaveAndBack.Render(wrt);
                _btnTopSaveAndBack.Render(wrt);
                _btnCopy.Render(wrt);
                _btnTopCopyButton.Render(wrt);
                _txtName.Render(wrt);
            }
        }

        /// <summary>
        /// Initializes only the elements that WriteElementsForSaveAsNew renders, then applies
        /// copy-mode visibility. _btnSaveAndBack is not set here and keeps its initialized
        /// visibility. Date fields are not touched.
        /// </summary>
        private void InitializeElementsForSaveAsNew() {
            InitializeMainFormElement();
            InitializePageTitleElement();
            InitializeSaveElement();
            InitializeTopSaveElement();
            InitializeSaveAndBackElement();
            InitializeTopSaveAndBackElement();
            InitializeCopyElement();
            InitializeTopCopyButtonElement();
            InitializeNameElement();
            _btnTopCopyButton.IsVisible = new BooleanValueWrapper(false);
            _btnTopSaveAndBack.IsVisible = BooleanValueWrapper.TRUE;
            _btnTopSave.IsVisible = new BooleanValueWrapper(false);
            _btnCopy.IsVisible = new BooleanValueWrapper(false);
            _btnSave.IsVisible = new BooleanValueWrapper(false);
        }

        /// <summary>
        /// Despite its name, this shows as well as hides. Permanent shows only the number-of-days
        /// box, Specific shows only the start and end dates, and no value hides all three. Each
        /// input's label follows the input.
        /// </summary>
        private void HideDateFields() {
            if(Model.CreditPackToEdit.Value.ExpirationPeriod.Value == CreditPackExpirationPeriodDataContract.Permanent) {
                _dtmbEndDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                _dtmbEndDate.IsVisible = new BooleanValueWrapper(false);
                _dtmbStartDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                _dtmbStartDate.IsVisible = new BooleanValueWrapper(false);
                _nbxNumberDays.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _nbxNumberDays.IsVisible = BooleanValueWrapper.TRUE;
            } else if(Model.CreditPackToEdit.Value.ExpirationPeriod.Value == CreditPackExpirationPeriodDataContract.Specific) {
                _dtmbEndDate.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _dtmbEndDate.IsVisible = BooleanValueWrapper.TRUE;
                _dtmbStartDate.AssociatedLabel.IsVisible = BooleanValueWrapper.TRUE;
                _dtmbStartDate.IsVisible = BooleanValueWrapper.TRUE;
                _nbxNumberDays.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                _nbxNumberDays.IsVisible = new BooleanValueWrapper(false);
            } else {
                // A non-null period other than Permanent or Specific matches no branch, so
                // visibility stays as the elements were initialized.
                if(!Model.CreditPackToEdit.Value.ExpirationPeriod.Value.HasValue) {
                    _dtmbEndDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                    _dtmbEndDate.IsVisible = new BooleanValueWrapper(false);
                    _dtmbStartDate.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                    _dtmbStartDate.IsVisible = new BooleanValueWrapper(false);
                    _nbxNumberDays.AssociatedLabel.IsVisible = new BooleanValueWrapper(false);
                    _nbxNumberDays.IsVisible = new BooleanValueWrapper(false);
                }
            }
        }

        protected override ActionResult RefreshDateFieldsInternal() {
            // The main form is initialized here only if it does not exist yet. This happens before
            // the three date elements are initialized.
            if(_frmMainForm == null) {
                InitializeMainFormElement();
            }
            InitializeEndDateElement();
            InitializeStartDateElement();
            InitializeNumberDaysElement();
            // The posted expiration period overwrites the model value before HideDateFields reads
            // it. Visibility therefore follows the user's new choice rather than the stored one.
            Model.CreditPackToEdit.Value.ExpirationPeriod.Value = RefreshDateFieldsExpirationPeriodValue;
            HideDateFields();
            // All three inputs are rendered with their labels, visible or not, so each one's new
            // visibility state is written out.
            using(HtmlTextWriter wrt = CreateHtmlTextWriter()) {
                _dtmbEndDate.AssociatedLabel.Render(wrt);
                _dtmbEndDate.Render(wrt);
                _dtmbStartDate.AssociatedLabel.Render(wrt);
                _dtmbStartDate.Render(wrt);
                _nbxNumberDays.AssociatedLabel.Render(wrt);
                _nbxNumberDays.Render(wrt);
            }
            return new EmptyResult();
        }

        private void SaveCreditPack() {
            // Create and copy get a code made of the name plus a random non-negative int. For
            // example, name "Gold" with Next() returning 12345 gives "Gold12345". Update keeps the
            // existing code.
            if(Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCreate || Model.CurrentPerspective == CreditPackEditPerspectiveEnum.CreditPackCopy) {
                Model.CreditPackToEdit.Value.Code.Value = Model.CreditPackToEdit.Value.Name.Value + new System.Random().Next();
            }
            Model.CreditPackToEdit.Value.Persist();
            // The success message uses the update action text whatever the perspective.
            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildEntitiesSuccessMessages(CreditsMessages.Res.Entity_CreditPack, CreditsMessages.Res.Entity_CreditPackGender, CreditsMessages.Res.Entity_UpdateSuccessAction));
        }

        /// <summary>
        /// Persists the pack and posts a message, and writes nothing else.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData) {
            SaveCreditPack();
            return new EmptyResult();
        }

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData) {
            SaveCreditPack();
            //redirect back
            using(HtmlTextWriter wrt = CreateHtmlTextWriter()) {
                // The redirect to the Index action of CreditPackManagement in Credits is written
                // into the response body instead of being returned as a redirect result.
                WriteRedirectToAction(wrt, "Credits", "CreditPackManagement", "Index", null, false);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Nothing is persisted here. The perspective switches to copy, the loaded pack is cleared
        /// for copying, and the changed elements are re-rendered. A later save then takes the
        /// create/copy branch and assigns a new code.
        /// </summary>
        protected override ActionResult SaveAsNewInternal(FormCollection frmData) {
            Model.CurrentPerspective = CreditPackEditPerspectiveEnum.CreditPackCopy;
            PrepareCreditPackToCopy();
            InitializeElementsForSaveAsNew();
            WriteElementsForSaveAsNew();
            return new EmptyResult();
        }

        protected override ActionResult CreateInternal() {
            // A create request carrying an existing id is treated as a copy. The perspective is
            // set before the base call, so it is already in effect while base.CreateInternal runs.
            if(CreateobjectId != null) {
                Model.CurrentPerspective = CreditPackEditPerspectiveEnum.CreditPackCopy;
            }
            return base.CreateInternal();
        }
    }
}
