/*
 * Drives a modal support view for adding fields to one company registry field group, overriding
 * hooks of its generated base controller. AddInternal seeds a new field and the group in edition
 * from the request's group id and language. The chosen field type then decides the path: for
 * "CUSTOM", the confirm buttons stay hidden and each existing custom field is moved from the
 * available list into the group by AddCustomFieldToGroupInternal; for other types, ConfirmInternal
 * saves the field through the companies service and appends the returned field. The model keeps
 * two languages: MultiLanguageSelected, the one currently being edited, and
 * MultiLanguageBaseSelectedLanguage, remembered at open. Confirm and close restore the base
 * language. Partial updates are written straight to the response through CreateHtmlTextWriter, and
 * those actions return EmptyResult.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers
{
    using AlneDex.Mvc.Community.Helpers;
    using System;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Fills in the modal's behaviour and per-row checkbox rules on top of the generated
    /// controller. The button, row and model fields it uses come from that base.
    /// </summary>
    public class AddFieldsToFieldGroupSupportController : Generated.AddFieldsToFieldGroupSupportControllerGenerated
    {
        /// <summary>
        /// Initializes the toolbar close popup field
        /// </summary>
        public override void InitializeToolBarClosePopUpElement()
        {
            // The base call creates the button first; only a button it created gets its click
            // rewired.
            base.InitializeToolBarClosePopUpElement();

            if (_tbToolBarBtnClosePopUp != null)
            {
                // Clears whatever click triggers the base attached, so a click runs only the close
                // action added below.
                _tbToolBarBtnClosePopUp.OnClick.Clear();
                MVCViewElementTriggerCollection onClickCollection = _tbToolBarBtnClosePopUp.OnClick;

                // Posts by AJAX to this controller's CloseModalSupportView action and blocks the
                // form while the call runs. That action restores the base language before the
                // modal closes.
                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
                onClickTrigger.AreaName = AreaName;
                onClickTrigger.ControllerName = ControllerName;
                onClickTrigger.ActionName = "CloseModalSupportView";
                onClickTrigger.UseAjax = true;
                onClickTrigger.BlockForm = true;
                onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Post;

                onClickCollection.Add(onClickTrigger);
            }
        }

        /// <summary>
        /// Initializes the toolbar close popup field
        /// </summary>
        public override void InitializeToolBarPlaceholderClosePopUpElement()
        {
            // Same rewiring as the main toolbar close button, applied to the placeholder toolbar
            // copy, so both close paths restore the language.
            base.InitializeToolBarPlaceholderClosePopUpElement();

            if (_tbToolBarPlaceholderBtnClosePopUp != null)
            {
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Clear();
                MVCViewElementTriggerCollection onClickCollection = _tbToolBarPlaceholderBtnClosePopUp.OnClick;

                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
                onClickTrigger.AreaName = AreaName;
                onClickTrigger.ControllerName = ControllerName;
                onClickTrigger.ActionName = "CloseModalSupportView";
                onClickTrigger.UseAjax = true;
                onClickTrigger.BlockForm = true;
                onClickTrigger.Method = System.Web.Mvc.HttpVerbs.Post;

                onClickCollection.Add(onClickTrigger);
            }
        }

        /// <summary>
        /// Event invoked to add a new FieldGroup
        /// </summary>
        /// <returns>Invocation result</returns>
        protected override ActionResult AddInternal()
        {
            // Both a group id and a language are required. Otherwise nothing is initialized, the
            // base add is never called, and an empty result is returned.
            if (AddFieldGroupId != null && !string.IsNullOrEmpty(AddSelectedLanguage))
            {
                // A fresh field model is linked to the target group, so the later save attaches it
                // to that group.
                Model.FieldInEdition.Value = new Models.CompanyRegistryFieldModel();
                Model.FieldInEdition.Value.CompanyRegistryFieldGroupFieldsId.Value = AddFieldGroupId;
                // Both languages start out equal. The base value is what ConfirmInternal and
                // CloseModalSupportViewInternal restore later.
                Model.MultiLanguageBaseSelectedLanguage.Value = AddSelectedLanguage;
                Model.MultiLanguageSelected.Value = AddSelectedLanguage;

                // The group id is expected to match one of the configured field groups. The
                // matching group becomes the one that confirmed or selected fields are appended
                // to.
                Model.GroupInEdition.Value = Model.Config.Value.FieldGroups.Value
                    .FirstOrDefault(field => field.Value.Id.Value.Value == AddFieldGroupId).Value;
                return base.AddInternal();
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Event that handles the edition of some fields in configure custom field
        /// </summary>
        /// <param name="frmData">The form</param>
        /// <returns>Invocation result</returns>
        protected override ActionResult OpenQuestionEditInternal(FormCollection frmData)
        {
            // Builds a trigger that opens a second modal, the question-configuration view. It
            // passes the group id and the field's current name, data type (as an int wrapper),
            // mandatory, editable, buyer and supplier flags as arguments.
            MVCViewElementOpenNewModalSupportViewTrigger editTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                AreaName = "Companies",
                ControllerName = "ConfigureCustomFieldQuestionSupport",
                ActionName = "Index",
                ModalDialogId = "ConfigureCustomFieldQuestionSupportModal",
                Arguments = new MVCViewArgumentCollection(new[]
                {
                new MVCViewArgument()
                {
                    Name = "fieldGroupId",
                    Value = Model.GroupInEdition.Value.Id
                },
                new MVCViewArgument()
                {
                    Name = "fieldName",
                    Value = Model.FieldInEdition.Value.FieldName
                },
                new MVCViewArgument()
                {
                    Name = "dataType",
                    Value = new IntValueWrapper((int)Model.FieldInEdition.Value.DataType.Value)
                },
                new MVCViewArgument()
                {
                    Name = "isMandatory",
                    Value = Model.FieldInEdition.Value.IsMandatory
                },
                new MVCViewArgument()
                {
                    Name = "isEditable",
                    Value = Model.FieldInEdition.Value.IsEditable
                },
                new MVCViewArgument()
                {
                    Name = "availableToBuyer",
                    Value = Model.FieldInEdition.Value.AvailableToBuyers
                },
                new MVCViewArgument()
                {
                    Name = "availableToSupplier",
                    Value = Model.FieldInEdition.Value.AvailableToSuppliers
                },
            }),
            };

            // A throwaway button bound to this controller gives the trigger an element to render
            // against. It is never added to the page.
            MVCViewElement element = new MVCViewButton() { Controller = this };

            //Render the script so that when we add a new custom field through the form (with AJAX) we arent unable to open the form again
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Wraps the trigger's script in a script block so the client runs it when the AJAX
                // response arrives. Per the existing comment, this keeps the question modal
                // openable again after a field was added through the form.
                writer.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                editTrigger.Render(element, writer);
                writer.Write("</script>");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Event that handles the confirmation of adding a custom field to a group
        /// field group
        /// </summary>
        /// <param name="frmData">The form</param>
        /// <returns>Invocation result</returns>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Records the language being edited as the field's default, then puts the model back
            // on the base language before saving.
            Model.FieldInEdition.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;
            Model.MultiLanguageSelected.Value = Model.MultiLanguageBaseSelectedLanguage.Value;

            using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client =
                                new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
            {
                // When the field has any names but none tagged "en", an English name taken from
                // the NewField sentence is added. Every saved named field therefore carries an
                // English entry.
                if (Model.FieldInEdition.Value.FieldName.HasValue)
                {
                    NodeBase<LocalizedStringValueNode> txts = Model.FieldInEdition.Value.FieldName.GetAllValues();
                    if (!txts.ChildNodes.Any(c => c.Language == "en"))
                    {
                        Model.FieldInEdition.Value.FieldName.GetAllValues().AddChildNode(
                            new LocalizedStringValueNode(Community.Helpers.CommunitySentences.CompanyMessages.NewField.Value,
                            "en"));
                    }
                }

                // The request carries the current user context and the field model converted to
                // its service contract.
                AlneDex.Services.Community.Contracts.Companies.SaveCompanyRegistryFieldRequestMessage saveRequest =
                    new AlneDex.Services.Community.Contracts.Companies.SaveCompanyRegistryFieldRequestMessage(CurrentUserContext)
                    {
                        CompanyRegistryField = Models.CompaniesModelsAdapter.Transform(Model.FieldInEdition.Value)
                    };

                AlneDex.Services.Community.Contracts.Companies.SaveCompanyRegistryFieldResponseMessage saveResponse = client
                    .SaveCompanyRegistryField(saveRequest);

                // A null or unsuccessful response skips the block and falls through to the
                // language reset below. The modal stays open.
                if (saveResponse != null && saveResponse.Success)
                {
                    // Creates an empty field list for the group when it holds none, so the saved
                    // field can be appended.
                    if (Model.GroupInEdition.Value.Fields == null || Model.GroupInEdition.Value.Fields.Value == null)
                    {
                        Model.GroupInEdition.Value.Fields.Value = new NodeBase<Models.CompanyRegistryFieldModelValueNode>();
                    }

                    // Converts the field returned by the service back into a model node; the first
                    // argument passed to the adapter is null.
                    Models.CompanyRegistryFieldModelValueNode newField = new Models.CompanyRegistryFieldModelValueNode(
                       Models.CompaniesModelsAdapter.Transform(null, saveResponse.CompanyRegistryFieldSave));

                    // Appends at the end. For example, a group with 3 fields gives the new one
                    // position 4.
                    newField.Value.Position.Value = Model.GroupInEdition.Value.Fields.Value.ChildNodesCount + 1;
                    // Copies the default language recorded at the start of the confirm onto the
                    // new node.
                    newField.Value.DefaultLanguage.Value = Model.FieldInEdition.Value.DefaultLanguage.Value;

                    Model.GroupInEdition.Value.Fields.Value.AddChildNode(newField);

                    // Closes the modal and calls OnCompanyRegistryFieldAdd on the opener view
                    // CompanyRegistryConfigEdit, which receives the updated group.
                    return CloseModalAndCallOpenerAction("CompanyRegistryConfigEdit", "OnCompanyRegistryFieldAdd");
                }
            }

            // Undoes the earlier switch to the base language, so after a failed save the form
            // stays in the language the user was editing.
            Model.MultiLanguageSelected.Value = Model.FieldInEdition.Value.DefaultLanguage.Value;
            return new EmptyResult();
        }

        /// <summary>
        /// Event that handles the selection of a custom field to add to the current
        /// field group
        /// </summary>
        /// <param name="frmData">The form</param>
        /// <returns>Invocation result</returns>
        protected override ActionResult AddCustomFieldToGroupInternal(FormCollection frmData)
        {
            // Same empty-list guard as in ConfirmInternal, so the chosen field can be appended.
            if (Model.GroupInEdition.Value.Fields == null || Model.GroupInEdition.Value.Fields.Value == null)
            {
                Model.GroupInEdition.Value.Fields.Value = new NodeBase<Models.CompanyRegistryFieldModelValueNode>();
            }

            // The posted id must belong to a field still in the available list. First throws if
            // none matches, for example when the same field is submitted twice.
            Models.CompanyRegistryFieldModelValueNode customFieldFound = Model.AvailableCustomFields.Value.ChildNodes
            .First(o => o.Value.Id.Value.Value == AddCustomFieldToGroupFieldId.Value);

            // Puts the field last in the group (count + 1) and gives it the language currently
            // being edited as its default.
            customFieldFound.Value.Position.Value = Model.GroupInEdition.Value.Fields.Value.ChildNodesCount + 1;
            customFieldFound.Value.DefaultLanguage.Value = Model.MultiLanguageSelected.Value;

            // Moves the node rather than copying it. Removing it from the available list keeps it
            // from being offered or added again.
            Model.GroupInEdition.Value.Fields.Value.AddChildNode(customFieldFound);
            Model.AvailableCustomFields.Value.RemoveChildNode(customFieldFound);


            // Rebuilds the selection row so the re-rendered list no longer shows the moved field.
            InitializeFormRowSelectCustomElement();

            // Tells the opener CompanyRegistryConfigEdit, through OnFieldAddedToGroup with this
            // model's key, that the group changed, while the modal stays open for further picks.
            CallOpenerActionFromModal(AreaName, "CompanyRegistryConfigEdit", "OnFieldAddedToGroup", ModelKey.Value, null);

            // Only the rebuilt selection row is written back to replace the one on the page.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trFormRowSelectCustom);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Runs after the base has built all elements. A missing field type is treated as "CUSTOM"
        /// and stored as such. In that mode both confirm buttons are hidden, because custom fields
        /// are added one at a time through AddCustomFieldToGroupInternal instead of Confirm.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            if (Model.SelectedFieldType2Add.Value == null || Model.SelectedFieldType2Add.Value.Equals("CUSTOM"))
            {
                Model.SelectedFieldType2Add.Value = "CUSTOM";

                //Hides confirm
                _btnConfirmButton.IsVisible = BooleanValueWrapper.FALSE;
                _tbToolBarPlaceholderBtnConfirmButton.IsVisible = BooleanValueWrapper.FALSE;
            }

        }
        /// <summary>
        /// Locks the mandatory flag for the NIF, NAME and CompanyShortName known field types. The
        /// flag is disabled on the item before the base call builds the checkbox from it; other
        /// rows are left as they are.
        /// </summary>
        public override MVCViewCheckBox InitializeCustomFieldIsMandatoryElement(MVCViewElement parent,
            Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            // Both the wrapper's HasValue and a non-null value are checked before reading the
            // enum, so rows without a known type are skipped.
            if (item.Value.KnownFieldType.HasValue)
            {
                if (item.Value.KnownFieldType.Value != null)
                {
                    switch (item.Value.KnownFieldType.Value.Value)
                    {
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NIF:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CompanyShortName:
                            item.Value.IsMandatory.IsEnabled = false;
                            break;
                    }
                }
            }
            return base.InitializeCustomFieldIsMandatoryElement(parent, item, rowIdxCustomFieldsList);
        }

        /// <summary>
        /// Same rule as the mandatory checkbox, applied to the buyer-availability flag: disabled
        /// for NIF, NAME and CompanyShortName.
        /// </summary>
        public override MVCViewCheckBox InitializeCustomFieldIsBuyerFieldElement(MVCViewElement parent,
            Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            if (item.Value.KnownFieldType.HasValue)
            {
                if (item.Value.KnownFieldType.Value != null)
                {
                    switch (item.Value.KnownFieldType.Value.Value)
                    {
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NIF:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CompanyShortName:
                            item.Value.AvailableToBuyers.IsEnabled = false;
                            break;
                    }
                }
            }
            return base.InitializeCustomFieldIsBuyerFieldElement(parent, item, rowIdxCustomFieldsList);
        }

        /// <summary>
        /// Same rule again for the supplier-availability flag: disabled for NIF, NAME and
        /// CompanyShortName.
        /// </summary>
        public override MVCViewCheckBox InitializeCustomFieldIsSupplierFieldElement(MVCViewElement parent,
            Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            if (item.Value.KnownFieldType.HasValue)
            {
                if (item.Value.KnownFieldType.Value != null)
                {
                    switch (item.Value.KnownFieldType.Value.Value)
                    {
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NIF:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CompanyShortName:
                            item.Value.AvailableToSuppliers.IsEnabled = false;
                            break;
                    }
                }
            }
            return base.InitializeCustomFieldIsSupplierFieldElement(parent, item, rowIdxCustomFieldsList);
        }

        /// <summary>
        /// Disables the editable flag for every known type that IsEditableField rejects, a longer
        /// list than the other three checkboxes use.
        /// </summary>
        public override MVCViewCheckBox InitializeCustomFieldIsEditableElement(MVCViewElement parent,
            Models.CompanyRegistryFieldModelValueNode item, int rowIdxCustomFieldsList)
        {
            if (!IsEditableField(item.Value))
            {
                item.Value.IsEditable.IsEnabled = false;
            }

            return base.InitializeCustomFieldIsEditableElement(parent, item, rowIdxCustomFieldsList);
        }
        /// <summary>
        /// Returns false for eleven known types: NIF, NAME, CompanyShortName, CAE, the country and
        /// site-country types, the administrative-division types and the city types. Any field
        /// without a known type, or with another type, returns true.
        /// </summary>
        private bool IsEditableField(Models.CompanyRegistryFieldModel field)
        {
            if (field.KnownFieldType.HasValue)
            {
                if (field.KnownFieldType.Value != null)
                {
                    switch (field.KnownFieldType.Value.Value)
                    {
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NIF:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.NAME:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CompanyShortName:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CAE:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.COUNTRYOFORIGIN:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.SITECOUNTRY:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.COUNTRY:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.SITEADMINISTRATIVEDIVISION:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.ADMINISTRATIVEDIVISION:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.SITECITY:
                        case AlneDex.Services.Community.Contracts.Companies.CompanyRegistryKnownFieldDataContract.CITY:
                            return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Operation to execute when the MultiLanguage is changed
        /// </summary>
        /// <param name="frmData">Form with data</param>
        /// <returns>Invocation result</returns>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Rebuilds both selection rows so they reflect the newly chosen language, then writes
            // both back to replace the rows on the page.
            InitializeFormRowSelectCustomElement();
            InitializeFormRowSelectExtendedElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trFormRowSelectCustom);
                WriteRow(writer, _trFormRowSelectExtended);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Operation to execute when the SelectedFieldType2Add is changed
        /// </summary>
        /// <param name="frmData">Form with data</param>
        /// <returns>Invocation result</returns>
        protected override ActionResult SelectedFieldType2AddInternal(FormCollection frmData)
        {
            // Rebuilds the rows and both confirm buttons before their visibility is set, so the
            // values set below apply to the freshly built buttons.
            InitializeFormRowSelectCustomElement();
            InitializeFormRowSelectExtendedElement();
            InitializeConfirmButtonElement();
            InitializeToolBarPlaceholderConfirmButtonElement();

            // The comparison with "CUSTOM" is exact and case-sensitive; any other value shows the
            // confirm buttons.
            if (Model.SelectedFieldType2Add.Value.Equals("CUSTOM"))
            {
                //Hides confirm
                _btnConfirmButton.IsVisible = BooleanValueWrapper.FALSE;
                _tbToolBarPlaceholderBtnConfirmButton.IsVisible = BooleanValueWrapper.FALSE;
            }
            else
            {
                //Shows confirm
                _btnConfirmButton.IsVisible = BooleanValueWrapper.TRUE;
                _btnConfirmButton.CssClass = "btn btn-main btn-sm"; // Restore class after use without javascript

                _tbToolBarPlaceholderBtnConfirmButton.IsVisible = BooleanValueWrapper.TRUE;
                // The placeholder toolbar button gets the same class as the main confirm button.
                _tbToolBarPlaceholderBtnConfirmButton.CssClass = "btn btn-main btn-sm";
            }


            // Writes both rows and both confirm buttons to the response so the client can swap
            // them in together.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trFormRowSelectCustom);
                WriteRow(writer, _trFormRowSelectExtended);
                _btnConfirmButton.Render(writer);
                _tbToolBarPlaceholderBtnConfirmButton.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Invoked when the modal is to be closed
        /// </summary>
        /// <returns>Invocation result</returns>
        protected override ActionResult CloseModalSupportViewInternal()
        {
            // Restores the base language and updates the model's desired culture to match before
            // closing, so any language switch made inside the modal is undone.
            Model.MultiLanguageSelected.Value = Model.MultiLanguageBaseSelectedLanguage.Value;
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            return CloseModal();
        }
    }
}
