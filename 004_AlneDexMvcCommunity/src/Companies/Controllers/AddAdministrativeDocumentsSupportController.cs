/*
 * Backs a dialog that adds documents to the company registry configuration held in Model.Config.
 * IndexInternal prepares a blank custom document and clears every template's selection flag.
 * OnSelectedDocumentChangeInternal then toggles one template's flag by its code, and
 * AddDocumentsInternal turns each selected template whose code is not yet present into a new
 * mandatory document node. UpdateInternal loads an existing document for editing, and
 * ConfirmDocInternal appends the edited document unless its id is already listed. Several actions
 * re-render form fragments through an HtmlTextWriter and return EmptyResult, while both closing
 * actions call OnDocumentAdded on CompanyRegistryConfigEdit.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Companies.Controllers.Base;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    [SecurityConfiguration()]
    [VirtualPages_Controller(
        "78f1b70b-d410-426e-aa8f-22a4144aeaa1",
        "1.0")]
    public class AddAdministrativeDocumentsSupportController : AddAdministrativeDocumentsSupportControllerGenerated
    {
        protected override ActionResult AddDocumentsInternal()
        {
            if (Model.AdministrativeDocumentAttestationTemplateList?.Value != null)
            {
                foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode document in (Model.AdministrativeDocumentAttestationTemplateList.Value))
                {
                    // The selection flag is a nullable bool, so only an explicit true counts and
                    // templates whose flag is null or false are skipped.
                    if (document.Value?.DocumentTemplateSelected?.Value.HasValue == true && document.Value.DocumentTemplateSelected.Value.Value)
                    {
                        // A template whose code already appears in Documents is not added again,
                        // so confirming twice keeps one node per code. Documents without a
                        // template code never match this check.
                        if (Model.Config.Value.Documents.Value.ChildNodes.FirstOrDefault(o => o.Value.AdministrativeDocumentTemplateCode.HasValue && o.Value.AdministrativeDocumentTemplateCode.Value == document.Value.DocumentTemplateCode.Value) == null)
                        {
                            CompanyRegistryFieldDocModelValueNode administrativeDoc = new CompanyRegistryFieldDocModelValueNode();
                            administrativeDoc.Value = new CompanyRegistryFieldDocModel();
                            // Each new node gets its own generated id, which UpdateInternal and
                            // ConfirmDocInternal later use to find documents.
                            administrativeDoc.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                            administrativeDoc.Value.Name.Value = document.Value.DocumentTemplateName.Value;
                            administrativeDoc.Value.AdministrativeDocumentTemplateCode.Value = document.Value.DocumentTemplateCode.Value;
                            administrativeDoc.Value.CompanyRegistryConfigDocumentsId.Value = Model.Config.Value.Id.Value.Value;
                            // Documents created from templates are always marked mandatory here.
                            administrativeDoc.Value.IsMandatory.Value = true;
                            administrativeDoc.Value.DefaultLanguage.Value = CurrentUserContext.GetLanguageCode();

                            if (Model.Config?.Value != null)
                                if (Model.Config.Value.Documents == null || Model.Config.Value.Documents.Value == null)
                                    Model.Config.Value.Documents.Value = new NodeBase<CompanyRegistryFieldDocModelValueNode>();

                            Model.Config.Value.Documents.Value.AddChildNode(administrativeDoc);
                        }
                    }
                }
            }

            // Closes the dialog and invokes OnDocumentAdded on the opener. This also happens when
            // no template was selected.
            return CloseAndCallOpenerAction("CompanyRegistryConfigEdit", "OnDocumentAdded");
        }

        protected override ActionResult IndexInternal()
        {
            // Makes sure Documents holds a node list, so later actions can add child nodes to it.
            if (Model.Config?.Value != null)
                if (Model.Config.Value.Documents == null || Model.Config.Value.Documents.Value == null)
                    Model.Config.Value.Documents.Value = new NodeBase<CompanyRegistryFieldDocModelValueNode>();

            // Starts the custom document form with a fresh id and the current user's language, and
            // makes its name a required field.
            Model.CustomDocInEdition.Value = new CompanyRegistryFieldDocModel();
            Model.CustomDocInEdition.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
            Model.CustomDocInEdition.Value.DefaultLanguage.Value = CurrentUserContext.GetLanguageCode();
            Model.CustomDocInEdition.Value.SetNameIsRequired();

            // The dialog opens in administrative-document mode.
            Model.SelectedDocType2Add.Value = "ADMINISTRATIVE_DOCUMENT";

            if (Model.AdministrativeDocumentAttestationTemplateList?.Value != null)
            {
                foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode doc in Model.AdministrativeDocumentAttestationTemplateList?.Value)
                {
                    // Clears selections left over from an earlier use of the dialog, so
                    // AddDocumentsInternal only adds what is ticked now.
                    doc.Value.DocumentTemplateSelected.Value = false;
                }
            }

            return base.IndexInternal();
        }

        protected override ActionResult UpdateInternal()
        {
            // UpdateDocId must match the id of an existing document, because First throws when no
            // node matches.
            Model.CustomDocInEdition.Value = Model.Config.Value.Documents.Value.ChildNodes.First(o => o.Value.Id.Value.Value == UpdateDocId.Value).Value;

            // A non-empty template code marks a template-based document, which is not editable. It
            // is replaced by a blank document with a new id and an info message, so confirming
            // adds a new custom document instead.
            if (!string.IsNullOrEmpty(Model.CustomDocInEdition.Value.AdministrativeDocumentTemplateCode.Value))
            {
                //Reset editible fields
                Model.CustomDocInEdition.Value = new CompanyRegistryFieldDocModel();
                Model.CustomDocInEdition.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
                Model.CustomDocInEdition.Value.DefaultLanguage.Value = CurrentUserContext.GetLanguageCode();
                AddMessageToPanel(MessageType.Info, CommunitySentences.CompanyMessages.CannotEditAdminDoc.Value);
            }

            Model.CustomDocInEdition.Value.SetNameIsRequired();
            // Switches the dialog to custom-document mode for the edit.
            Model.SelectedDocType2Add.Value = "CUSTOM";

            return base.UpdateInternal();
        }

        protected override ActionResult OnSelectedDocumentChangeInternal()
        {
            // An empty code is ignored. The lookup compares codes with Equals, which is
            // case-sensitive, and an unknown code changes nothing.
            if (!string.IsNullOrEmpty(OnSelectedDocumentChangeDocumentCode))
            {
                AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode selectedDoc = Model.AdministrativeDocumentAttestationTemplateList.Value.FirstOrDefault(doc => doc.Value.DocumentTemplateCode.Value.Equals(OnSelectedDocumentChangeDocumentCode));
                if (selectedDoc != null && selectedDoc.Value != null)
                {
                    selectedDoc.Value.DocumentTemplateSelected.Value = OnSelectedDocumentChangeValue;
                }
            }

            // The client only needs the model state updated, so no markup is returned.
            return new EmptyResult();
        }

        protected override ActionResult SelectedDocType2AddInternal(FormCollection frmData)
        {
            // Each element is initialized before being written, so the returned fragment reflects
            // the newly chosen document type.
            InitializeFormRowAdminDocElement();
            InitializeFormRowDocCustomElement();
            InitializeMutliLanguageRowElement();

            InitializeToolBarElement();
            InitializeToolBarPlaceholderElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                base.WriteRow(writer, _trFormRowAdminDoc);
                base.WriteRow(writer, _trFormRowDocCustom);
                base.WriteRow(writer, _trMutliLanguageRow);
                _tbToolBar.Render(writer);
                _tbToolBarPlaceholder.Render(writer);
            }
            return new EmptyResult();
        }

        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // A language change only affects the custom document row, so only that row is rebuilt
            // and returned.
            InitializeFormRowDocCustomElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                base.WriteRow(writer, _trFormRowDocCustom);
            }
            return new EmptyResult();
        }

        protected override ActionResult ConfirmDocInternal(FormCollection frmData)
        {
            // The document is added only when no entry has its id, so confirming an edit of an
            // existing document does not add a second entry.
            if (Model.Config.Value.Documents.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == Model.CustomDocInEdition.Value.Id.Value.Value) == null)
                Model.Config.Value.Documents.Value.AddChildNode(new CompanyRegistryFieldDocModelValueNode(Model.CustomDocInEdition.Value));

            return CloseAndCallOpenerAction("CompanyRegistryConfigEdit", "OnDocumentAdded");
        }

        protected override ActionResult OnFilterByCountryChangedInternal()
        {
            Model.SelectedCountryCode.Value = OnFilterByCountryChangedCode;

            foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode doc in Model.AdministrativeDocumentAttestationTemplateList.Value.ChildNodes)
            {
                // Every template is made visible again before filtering, so switching countries
                // never leaves rows hidden by an earlier filter.
                doc.IsVisible = true;
                // An empty country code shows every template. Otherwise codes are compared
                // ignoring case; for example, with "FR" selected, a template with "fr" stays
                // visible and one with "DE" is hidden.
                if (!string.IsNullOrEmpty(Model.SelectedCountryCode.Value) && !doc.Value.CountryCode.Value.Equals(Model.SelectedCountryCode.Value, StringComparison.InvariantCultureIgnoreCase))
                {
                    doc.IsVisible = false;
                }
            }
            // The grid is rebuilt after the visibility changes and sent back as the response.
            InitializeAdministrativeDocumentTemplateGridElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdAdministrativeDocumentTemplateGrid.Render(writer);
            }
            return new EmptyResult();
        }

        public override void InitializeFilterByCountryElement()
        {
            base.InitializeFilterByCountryElement();
            // Labels the first option as all countries, matching the empty code that shows every
            // template.
            _selFilterByCountry.DefaultFirstOptionText = CommunitySentences.CompanyMessages.AllCountries.Value;
        }
    }
}
