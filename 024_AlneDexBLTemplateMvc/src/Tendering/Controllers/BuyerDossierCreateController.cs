/*
 * Drives the screen that creates a buyer dossier. It prepares the dossier model, fills empty
 * currency fields from the company defaults, and lets the user pick a business operation, whose
 * location can become the contract location and whose team association can set the dossier team.
 * It then saves the dossier through the tendering service. All state lives in base.Model, a tree
 * of value nodes whose CurrentDossier node holds the dossier. Most actions change that tree,
 * rebuild one view element, render it through CreateHtmlTextWriter and return EmptyResult, so only
 * the rendered fragments and panel messages go back. The three operation-selection paths share
 * SetDossierLocation and then call the OnOperationSelected action, which picks the team.
 */
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// The view elements used below (_btnSaveCurrentDossierTop, _lkpBusinessOperation,
    /// _divProcedureTeamContainer, _txtProcedureReference, _txtProcedureName, _divApprovalArea) and
    /// the Initialize*Element methods that rebuild them are not declared in this class, so they
    /// come from the generated base controller. Each rebuild is followed by a Render into a fresh
    /// writer, and that pair is how a single element is refreshed on the page.
    /// </summary>
    public class BuyerDossierCreateController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.BuyerDossierCreateControllerGenerated {
        /// <summary>
        /// Builds the full create view. The model is initialised first, an earlier edit model can
        /// then hand over its dossier, and the elements are built last so that they reflect the
        /// final dossier values.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CreateInternal() {
            // Every later step reads nodes of base.Model, including the migration branch,
            // InitializeElements and the view itself, so this initialisation has to come first.
            base.InitModel();
            // A null or empty CreateMigrationPreviousModelKey skips the whole hand-over and leaves
            // the freshly initialised dossier as it is, with no operation name or location lookup.
            if (!string.IsNullOrEmpty(CreateMigrationPreviousModelKey)) {
                // The key must name a BuyerDossierEditModel instance. Its dossier value is
                // assigned into this model's CurrentDossier node, and the dossier's
                // ProfileDocUniqueName is then set to the DocUniqueName of this screen's current
                // step, so the dossier is tied to this step's document rather than to the one it
                // came from.
                AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel previousModel = base.GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>(CreateMigrationPreviousModelKey);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)previousModel.CurrentDossier).Value;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProfileDocUniqueName).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentStep).Value).DocUniqueName).Value;
                // The operation name and location are looked up only when the handed-over dossier
                // carries an operation id. A dossier without one keeps whatever name and main
                // location InitModel produced.
                if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value.HasValue) {
                // Each service client sits in a using block, so it is disposed as soon as its call
                // returns. The location client is nested inside the operation branch, so it is
                // only created once an operation was actually found.
                using (AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient operationsClient = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient()) {
                    // Every request in this controller is built with the current user context as
                    // its caller, so the services act on behalf of the signed-in user.
                    AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage operationRequest = new AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                    ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdRequestMessageGenerated)operationRequest).Id = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value.Value;
                    // The id sent is the dossier's OperationId. Its .Value is safe here because
                    // the enclosing check has already required a value.
                    AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdResponseMessage operationResponse = ((AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClientGenerated)operationsClient).OperationGetById(operationRequest);
                    // A null response or a null QueryResult skips all three updates together: the
                    // operation name, the main location and the contract location identifier keep
                    // their previous values.
                    if ((object)operationResponse != null && (object)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult != null) {
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).Name;
                        // The location is resolved from the LocationUniqueIdentifier carried on
                        // the operation data contract.
                        using (AlneDex.Services.Community.Contracts.Common.CommonServiceClient commonClient = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient()) {
                            AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierRequestMessage locationRequest = new AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                            ((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierRequestMessageGenerated)locationRequest).UniqueIdentifier = ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).LocationUniqueIdentifier;
                            // If this lookup returns nothing, DossierMainLocation is left as it
                            // was. ContractLocationUniqueIdentifier is still copied from the
                            // operation just below, outside this check. For example, an operation
                            // whose location id is not found still sets that id on the dossier
                            // while the main location stays empty.
                            AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierResponseMessage locationResponse = ((AlneDex.Services.Community.Contracts.Common.CommonServiceClientGenerated)commonClient).LocationGetByUniqueIdentifier(locationRequest);
                            if ((object)locationResponse != null && (object)((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierResponseMessageGenerated)locationResponse).QueryResult != null) {
                                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.DossierMainLocation).Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform((AlneDex.Mvc.Community.Common.Models.LocationModel)null, ((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierResponseMessageGenerated)locationResponse).QueryResult);
                            }
                            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ContractLocationUniqueIdentifier).Value = ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).LocationUniqueIdentifier;
                        }
                    }
                }
                }
            }
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this).InitializeElements();
            // InitializeElements is called only after the migration, so the elements are built
            // from the handed-over dossier. The view is then returned under ViewName with the
            // whole model.
            return base.View(ViewName, (object)base.Model);
        }
        /// <summary>
        /// Runs base.FillModel first, which fills the model from the init response, and then
        /// fetches the company defaults. Each of the three currency fields receives the company
        /// currency only if the response left it empty. For example, a ProcedureCurrencyCode that
        /// arrives as "EUR" is kept, while empty range and localization codes both receive the
        /// company's default currency code.
        /// </summary>
        protected override void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelResponseMessage resp) {
            base.FillModel(resp);
            // Always assigned inside the using block before it is read, either the company's
            // default currency code or null.
            string companyCurrencyCode;
            using (AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient companiesClient = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient()) {
                // The defaults are requested by the current user's company code. The same request
                // shape is used in GetDefaultCurrencyCode.
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeRequestMessageGenerated)request).QueryParameters = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryParametersDataContractGenerated)((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeRequestMessageGenerated)request).QueryParameters).Code = this.CurrentUserContext.CurrentCompanyCode;
                // The defaults are fetched through the gateway operation of the companies client.
                // QueryResult is then read as a list of rows.
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeResponseMessage response = ((AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClientGenerated)companiesClient).GetCompanyDefaultValuesByCodeGateway(request);
                // The first row of company defaults is used; an empty result leaves the defaults empty.
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryResultSetDataContract companyDefaults = ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeResponseMessageGenerated)response).QueryResult.FirstOrDefault();
                _ = companyDefaults != null ? ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryResultSetDataContractGenerated)companyDefaults).DefaultLanguageCode : null;
                // When no row came back this is null, and the three checks below then store null
                // in any currency field that was empty, so those fields stay empty.
                companyCurrencyCode = companyDefaults != null ? ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryResultSetDataContractGenerated)companyDefaults).DefaultCurrencyCode : null;
            }
            // HasValue on the node is the emptiness test. Only an empty node is overwritten, so
            // values set by base.FillModel take priority over the company default.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyCode).HasValue) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyCode).Value = companyCurrencyCode;
            }
            // The currency range code follows the same rule and defaults to the same company
            // currency.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyRangeCode).HasValue) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyRangeCode).Value = companyCurrencyCode;
            }
            // The localization currency code follows the same rule as well, so a new dossier can
            // end up with all three codes equal to the company currency.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureLocalizationCurrencyCode).HasValue) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureLocalizationCurrencyCode).Value = companyCurrencyCode;
            }
        }
        /// <summary>
        /// Reads and writes the value held in the model's CurrentStep node, so base-class code that
        /// works through this property sees the same step object that the model holds.
        /// RedirectToAccessErrorPage reaches this override through the base-type cast, because the
        /// property is virtual.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep {
            get {
                return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentStep).Value;
            }
            set {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentStep).Value = value;
            }
        }
        /// <summary>
        /// Exposes the dossier held in CurrentDossier as the procedure document. The property is
        /// read-only here, and the dossier is replaced through the node, not through this property.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument {
            get {
                return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value;
            }
        }
        /// <summary>
        /// Supplies the approval area element to the base controller.
        /// </summary>
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea {
            get {
                return _divApprovalArea;
            }
        }
        /// <summary>
        /// A new, empty list is built on every read. Callers always get zero print elements, and
        /// anything they add to the returned list is not kept.
        /// </summary>
        public override Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> PrintElements {
            get {
                Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> elements = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                return elements;
            }
        }
        /// <summary>
        /// Rebuilds the whole element tree through InitializeElements, which also applies
        /// InitFields again and, for a new dossier without a team, repeats the panel message.
        /// </summary>
        public override void RefresPageElements() {
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this).InitializeElements();
            using (base.CreateHtmlTextWriter()) {
            }
        }
        /// <summary>
        /// The name is the ToString text of the InitAction node, so that node must not be null when
        /// this is called.
        /// </summary>
        public override string GetInitActionName() {
            return ((object)base.Model.InitAction).ToString();
        }
        protected override void ShowHideActions() {
            base.ShowHideActions();
        }
        /// <summary>
        /// The getter returns the model's own node. The setter copies only the string value into
        /// that existing node, so the model keeps its node instance and never stores the node that
        /// was passed in.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey {
            get {
                return base.Model.TaskApprovalModelKey;
            }
            set {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.TaskApprovalModelKey).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)value).Value;
            }
        }
        /// <summary>
        /// Handles the save button. The reference and the name are cleaned first, then the save
        /// button is disabled, and then Save(false) runs. All output goes through rendered
        /// fragments and panel messages, which is why every path ends in EmptyResult.
        /// </summary>
        protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData) {
            // If the reference is flagged by CheckSpecialCharactersCCE, it is cleaned, re-rendered
            // and reported, and the request ends without saving, so the user sees the cleaned text
            // and must save again. Because the reference is checked before the name, a dossier
            // with flagged characters in both fields gets only its reference cleaned on the first
            // attempt and its name on the second.
            if (RemoveSpecialCharactersInReference()) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInReference.Value);
                return new System.Web.Mvc.EmptyResult();
            }
            // This step is reached only with a clean reference. A flagged name stops the save the
            // same way, after the name textbox has been re-rendered with the cleaned text.
            if (RemoveSpecialCharactersInName()) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureRequestWithSpecialCharacterInName.Value);
                return new System.Web.Mvc.EmptyResult();
            }
            // The button is rebuilt, disabled and rendered before the save call. On success
            // nothing renders it again, so it stays disabled in the output. On failure the else
            // branch below renders it again, enabled.
            InitializeSaveCurrentDossierTopElement();
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)_btnSaveCurrentDossierTop).IsEnabled = false;
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_btnSaveCurrentDossierTop).Render(writer);
            }
            // The document action is reported before Save runs, so it is raised whether or not the
            // save then succeeds. The action type value is passed as it is.
            base.OnDocumentExecutedAction((AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName)16);
            // Save has already put its own message on the panel when it returns false. Only a true
            // result adds the success message built for the "Marketplace.Tendering.BuyerDossier"
            // entity.
            if (Save(false)) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)0, base.BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerDossier", "Buyer Dossier", 5));
            } else {
                // The button is rebuilt, enabled and rendered again, so after a failed check or
                // service error the user can correct the data and retry.
                InitializeSaveCurrentDossierTopElement();
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewEnableElement)_btnSaveCurrentDossierTop).IsEnabled = true;
                using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_btnSaveCurrentDossierTop).Render(writer);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Validates the dossier in a fixed order and stops at the first failure, with exactly one
        /// message. The order is team checks (only when teams are used), duplicate users in step
        /// tasks, duration type, budget range, and contract location. It then derives IsPublic and
        /// the procedure country fields, calls SaveProcedure and applies the response. It returns
        /// true only when the service reports no error. FinishDossierAndCreateRequest only decides
        /// what happens after a successful save.
        /// </summary>
        private bool Save(bool FinishDossierAndCreateRequest) {
            // Receives the next dossier step converted from the save response. It is assigned only
            // in the success branches.
            AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel dorviFen;
            // UsingTeams must hold a value at this point, because calling .Value on an empty
            // nullable throws InvalidOperationException.
            System.Nullable<bool> usingTeams = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.UsingTeams).Value;
            if (usingTeams.Value) {
                // Only a new dossier needs a team. An existing dossier without a team passes this
                // check.
                if (((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).IsNew && !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).HasValue) {
                    base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.NoTeamToCreateBuyerDossier.Value);
                    return false;
                }
                // For a new dossier, ValidateTeamsAreaAlert receives the chosen team, the current
                // user's code, the dossier's ProfileDocUniqueName and the permission level value
                // passed as it is. A true result blocks creation with CannotCreateBuyerDossier.
                if (((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).IsNew && AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateTeamsAreaAlert(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).Value, this.CurrentUserContext.UserCode, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProfileDocUniqueName).Value, (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.PermissionLevelsDataContract)3)) {
                    base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.CannotCreateBuyerDossier.Value);
                    return false;
                }
            }
            // This check runs whether or not teams are used. The helper's non-null return is both
            // the failure signal and the panel text, which is why it is called a second time to
            // get the message.
            if (AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team) != null) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ProcedureTeamHasDuplicateUserInStepTasks(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team));
                return false;
            }
            // A duration without a duration type fails. A duration type without a duration, or
            // neither of them, passes. For example, Duration 12 with an empty DurationType stops
            // the save with the expected-duration message.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Duration).HasValue && !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.DurationTypeLovDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).DurationType).HasValue) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditSaveExpectedDurationContractValidation.Value);
                return false;
            }
            // IsEstimatedValueExact must hold a value, because the next line reads .Value from it
            // directly.
            System.Nullable<bool> isEstimatedValueExact = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).IsEstimatedValueExact).Value;
            // The range is checked only for an estimate that is not exact and only when both
            // bounds are set. If either bound is empty, the check is skipped. For example, From
            // 100 and To 50 are both passed to ValidateBudgetRange, and a false result stops the
            // save.
            if (!isEstimatedValueExact.Value && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<decimal>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).BasePriceFrom).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<decimal>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).BasePriceTo).HasValue) {
                // Both .Value reads below are safe because the enclosing condition has already
                // required both bounds to be set.
                System.Nullable<decimal> basePriceFrom = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<decimal>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).BasePriceFrom).Value;
                if (!AlneDex.BLTemplate.Mvc.Helpers.DossierHelper.ValidateBudgetRange(basePriceFrom.Value, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<decimal>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).BasePriceTo).Value.Value)) {
                    base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditBudgetRangeValidation.Value);
                    return false;
                }
            }
            // A missing location blocks the save. Which field counts as the location depends on
            // SameAddressOfOperation.
            bool missingLocation;
            // This flag decides where the location must come from, and an empty flag is treated
            // like false.
            System.Nullable<bool> sameAddressOfOperation = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).SameAddressOfOperation).Value;
            // When the contract is not at the operation's address, or the flag is empty, the
            // dossier's own ContractLocationUniqueIdentifier must be set.
            if (!sameAddressOfOperation.HasValue || !sameAddressOfOperation.Value) {
                missingLocation = !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ContractLocationUniqueIdentifier).HasValue;
            } else {
                // When the contract is at the operation's address, the main location taken over by
                // SetDossierLocation must carry a UniqueIdentifier. SetDossierLocation stores a
                // new LocationModel when no location was found, so this check depends on what that
                // object's UniqueIdentifier holds.
                missingLocation = !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Common.Models.Generated.LocationModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.DossierMainLocation).Value).UniqueIdentifier).HasValue;
            }
            // Either way, a missing location produces the single contract-location message and
            // stops the save.
            if (missingLocation) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.BuyerDossierEditContractLocationValidation.Value);
                return false;
            }
            // HasValue is tested first so that Equals is never called on an empty value. The
            // comparison is the exact, case-sensitive string "ContractingServices", and that
            // justification always forces IsPublic to false before saving.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).JustificationTypeOfContractCode).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).JustificationTypeOfContractCode).Value.Equals("ContractingServices")) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).IsPublic).Value = new System.Nullable<bool>(false);
            }
            // The procedure country code, version and norm are derived from the selected legal
            // framework just before saving. An empty LegalFrameworkCode leaves those three fields
            // untouched.
            if (!string.IsNullOrEmpty(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).LegalFrameworkCode).Value)) {
                // The candidates are the child nodes of the model's LegalFrameworks list.
                System.Collections.Generic.IEnumerable<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode> legalFrameworks = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode>>)base.Model.LegalFrameworks).Value.ChildNodes;
                // FirstOrDefault takes the first item whose UniqueIdentifier equals the dossier's
                // code, so a duplicated identifier resolves to the earlier item. The code must be
                // present among the loaded frameworks, because the three copies below read from
                // the matched item.
                AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode legalFramework = legalFrameworks.Where((AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModelValueNode item) =>
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.SupportData.Models.Generated.LegalFrameworkItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).UniqueIdentifier).Value == ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).LegalFrameworkCode).Value).FirstOrDefault();
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCountryCode).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.SupportData.Models.Generated.LegalFrameworkItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)legalFramework).Value).CountryCode).Value;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCountryVersion).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.SupportData.Models.Generated.LegalFrameworkItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)legalFramework).Value).CountryVersion).Value;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCountryNorm).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.SupportData.Models.Generated.LegalFrameworkItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.SupportData.Models.LegalFrameworkItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)legalFramework).Value).CountryNorm).Value;
            }
            // Declared outside the using block so that the response can still be read after the
            // client has been disposed.
            AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureResponseMessage resp = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                // The request carries the current step, the dossier converted to its data
                // contract, and the team id the screen started with (OriginalProcTeamId).
                AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.Tendering.SaveProcedureRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureRequestMessageGenerated)request).CurrentDossierStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentStep).Value);
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureRequestMessageGenerated)request).Dossier = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value);
                ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureRequestMessageGenerated)request).OriginalTeamId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.OriginalProcTeamId).Value;
                // FillBusinessTransactionProcessInfo runs after the step, dossier and team id are
                // set on the request. It receives the procedure origin side value as it is and the
                // dossier model.
                AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract)0, ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value, null);
                // The single service call of the save. Everything after it depends on resp.
                resp = ((AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClientGenerated)client).SaveProcedure(request);
            }
            // An empty or null ErrorMessage is the only success signal. Any text in it leads to
            // the error branch and a false result.
            if (string.IsNullOrEmpty(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessage)) {
                // If the team on the saved dossier is not among AvaiableTeams, it is added there
                // and selected. For example, with available team ids 4 and 7 and a saved team id
                // of 9, a node for team 9 is appended and becomes the dossier team. When
                // AvaiableTeams or its value is null, this step is skipped.
                if ((object)base.Model.AvaiableTeams != null && (object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>>)base.Model.AvaiableTeams).Value != null) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode> availableTeams = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>>)base.Model.AvaiableTeams).Value;
                    // A match is made by Id only. A listed team whose Id is empty never matches,
                    // and the saved team's Id is read from resp.SavedDossier.Team.
                    bool savedTeamIsAvailable = availableTeams.Exists((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode team) => {
                        System.Nullable<long> teamId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)team).Value).Id).Value;
                        long savedTeamId = ((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.BuyerDossierDataContractGenerated)((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).SavedDossier).Team).Id;
                        return teamId.HasValue && teamId.Value == savedTeamId;
                    });
                    if (!savedTeamIsAvailable) {
                        // The new node wraps a model built from the saved team's data contract
                        // (Transform with null as the target). That same model is then assigned as
                        // the dossier team, so the list and the dossier refer to it together.
                        AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode newTeamNode = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode(AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel)null, ((AlneDex.Services.Marketplace.Contracts.Tendering.Generated.BuyerDossierDataContractGenerated)((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).SavedDossier).Team));
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>>)base.Model.AvaiableTeams).Value.AddChildNode(newTeamNode);
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)newTeamNode).Value;
                        // The team container is rebuilt and rendered only when the team list
                        // changed, so the page shows the added team.
                        InitializeProcedureTeamContainerElement();
                        using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_divProcedureTeamContainer).Render(writer);
                        }
                    }
                }
                // Unlike the other Transform calls here, this one passes the existing dossier
                // model and discards the return value, so its effect is on the dossier object
                // passed in, which takes over what the service saved.
                AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).SavedDossier);
                // Save(false) is the only call shown here, so this branch is the path used. A
                // redirect to the next step happens only when the service sets
                // NeedsRedirectToDorviFen; otherwise the modal just closes.
                if (!FinishDossierAndCreateRequest) {
                    // A redirect happens only when the service asks for one. The target URL is
                    // built from the next step returned by the service and the dossier's
                    // UniqueIdentifier, and the modal is closed in the same call.
                    if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).NeedsRedirectToDorviFen) {
                        // The next step comes back as a data contract and is turned into a
                        // StepMetaDataModel before GetStepUrl can use it.
                        dorviFen = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel)null, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).NextDossierStep);
                        // The dossier's UniqueIdentifier is cast to string for GetStepUrl. The
                        // last argument is passed as null.
                        string stepUrl = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.GetStepUrl(dorviFen, (string)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).UniqueIdentifier, null);
                        base.CloseModalAndRedirectToAction(stepUrl);
                    } else {
                        // Without a redirect request, the save simply closes the modal.
                        base.CloseModal();
                    }
                } else {
                    // With FinishDossierAndCreateRequest true, the next step is converted but not
                    // used for a redirect, and the modal is only closed.
                    dorviFen = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel)null, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).NextDossierStep);
                    base.CloseModal();
                }
            } else {
                // The exact error text "1002" sends the user to the access error page instead of
                // showing a message. Otherwise a non-empty ErrorMessageCode is resolved through
                // GetGlobalSentenceValue, which receives both the code and the raw text. If
                // neither applies, the raw ErrorMessage text is added directly to Messages.
                if (((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessage == "1002") {
                    RedirectToAccessErrorPage();
                } else if (!string.IsNullOrEmpty(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessageCode)) {
                    base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, this.GetGlobalSentenceValue(((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessageCode, ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessage));
                } else {
                    ((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Messages.IMessage>)this.Messages).Add((Fenlalio.CommonLibrary.Messages.IMessage)new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage(){Text = ((AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveProcedureResponseMessageGenerated)resp).ErrorMessage, MessageType = (Fenlalio.CommonLibrary.Messages.MessageType)2});
                }
                // Every error branch returns false, so SaveInternal re-enables the save button
                // whichever way the error was reported.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes a redirect to the common access error page. Its ReturnPage is the catalog
        /// management screen for starting a new procedure profile, built for the current step's
        /// profile. For example, profile name P1 and version 2 give
        /// "{catalogLink}?uniqueName=P1&amp;catalogVersion=2", and that whole URL is wrapped in
        /// UrlValueWrapper before it goes into ReturnPage.
        /// </summary>
        private void RedirectToAccessErrorPage() {
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                string catalogLink = this.GetScreenLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement", "StartNewProcedureProfile");
                // string.Format inserts the profile name and version as they are. Only the
                // finished return URL is wrapped, one line down.
                string returnUrl = string.Format("{0}?uniqueName={1}&catalogVersion={2}", (object)catalogLink, (object)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>)this).CurrentStep).ProfileName, (object)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)((AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierCreateModel>)this).CurrentStep).ProfileVersion);
                // The redirect is written into the response through the writer. The three flags
                // are passed as they are.
                base.WriteRedirectToUrl(writer, string.Format("{0}?ReturnPage={1}", (object)this.GetScreenLink("Common.Common.AccessErrorPage", "Index"), (object)new Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper(returnUrl)), true, false, false);
            }
        }
        /// <summary>
        /// Handles an operation chosen in the lookup's autocomplete. When the contract is at the
        /// operation's address, the operation is accepted only if its location can be resolved. The
        /// lookup is then rendered, and either OnOperationSelected is called or a message explains
        /// the rejection. SameAddressOfOperation must hold a value here, because .Value.Value is
        /// read from it directly.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshOperationLookupAutoCompleteInternal() {
            // Starts as true, so when SameAddressOfOperation is false the operation is always
            // accepted without any location lookup.
            bool locationFound = true;
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).SameAddressOfOperation).Value.Value) {
                // RefreshOperationLookupAutoCompleteId must hold a value on this path, because
                // .Value is passed to SetDossierLocation.
                System.Nullable<long> operationId = RefreshOperationLookupAutoCompleteId;
                locationFound = SetDossierLocation(operationId.Value);
            }
            // An accepted operation stores its id and name. A rejected one clears both, so the
            // dossier never keeps an operation whose location could not be taken over while
            // SameAddressOfOperation is true.
            if (locationFound) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value = RefreshOperationLookupAutoCompleteId;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = RefreshOperationLookupAutoCompleteName;
            } else {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value = default(System.Nullable<long>);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = (string)null;
            }
            // The lookup is rebuilt and rendered in both cases, so the page shows either the
            // accepted operation or an empty field.
            InitializeBusinessOperationElement();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lkpBusinessOperation).Render(writer);
            }
            if (locationFound) {
                // This handler always calls the BuyerDossierCreate OnOperationSelected action. The
                // two other selection handlers choose the target by CurrentControllerName.
                base.CallAction("Tendering", "BuyerDossierCreate", "OnOperationSelected", ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value);
            } else {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Handles an operation picked directly from the list. It follows the same accept-or-clear
        /// rule as the autocomplete handler, then routes OnOperationSelected to the controller that
        /// currently owns the model.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnSelectBusinessOperationInternal() {
            bool locationFound = true;
            // Convert.ToInt64 parses the selected id. The text "42" becomes 42, and a null
            // selection becomes 0, which is then passed on as an operation id.
            long operationId = System.Convert.ToInt64((object)OnSelectBusinessOperationSelectedOperationId);
            // Here too SameAddressOfOperation must hold a value, and only a true flag makes the
            // location lookup decide whether the operation is accepted.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).SameAddressOfOperation).Value.Value) {
                locationFound = SetDossierLocation(operationId);
            }
            // The stored id is the converted number wrapped back into a nullable, and the stored
            // name is the selected operation name.
            if (locationFound) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value = new System.Nullable<long>(operationId);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = OnSelectBusinessOperationSelectedOperationName;
            } else {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value = default(System.Nullable<long>);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = (string)null;
            }
            // The lookup is rendered before the follow-up action is triggered, so the fragment
            // reflects the accepted or cleared operation.
            InitializeBusinessOperationElement();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lkpBusinessOperation).Render(writer);
            }
            // Only an accepted operation triggers the team selection. A rejection shows the
            // null-location message instead.
            if (locationFound) {
                // The create controller is routed to BuyerDossierCreate and the work area
                // controller to EditBuyerDossierSupport. Any other CurrentControllerName triggers
                // nothing, even though the operation has been stored.
                if (base.Model.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierCreateController") {
                    base.CallAction("Tendering", "BuyerDossierCreate", "OnOperationSelected", ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value);
                } else if (base.Model.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkAreaController") {
                    base.CallAction("Tendering", "EditBuyerDossierSupport", "OnOperationSelected", ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value);
                }
            } else {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Sets the dossier team from the selected operation. The operation is fetched, its team
        /// associations are scanned for ones whose ProfileUniqueName matches the current step's
        /// ProfileName, and for each match the team is fetched and applied if it is one of
        /// AvaiableTeams. Nothing happens when the dossier has no operation or AvaiableTeams holds
        /// no value.
        /// </summary>
        protected override System.Web.Mvc.ActionResult OnOperationSelectedInternal() {
            // The node must hold a value, its value must be non-null, and the dossier must carry
            // an operation id before anything is fetched.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).HasValue && (object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).HasValue) {
                System.Nullable<long> operationId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value;
                // The team list must also hold a value, because each candidate team is checked
                // against it below.
                if (operationId.HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>>)base.Model.AvaiableTeams).HasValue) {
                    // Declared outside the using block so that the response can be inspected after
                    // the client has been disposed.
                    AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdResponseMessage operationResponse = null;
                    using (AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient operationsClient = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient()) {
                        AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage operationRequest = new AlneDex.Services.Marketplace.Contracts.Operations.OperationGetByIdRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                        ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdRequestMessageGenerated)operationRequest).Id = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value.Value;
                        operationResponse = ((AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClientGenerated)operationsClient).OperationGetById(operationRequest);
                    }
                    // A null QueryResult reports the fixed text "No BO selected" and leaves the
                    // team unchanged.
                    if ((object)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult == null) {
                        base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, "No BO selected");
                    } else if ((object)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).OperationToTeamAssociations != null && ((Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationCreateDataContract, AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationUpdateDataContract>)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).OperationToTeamAssociations).ExistingEntities.Count > 0) {
                        // Only ExistingEntities.Items are scanned. Each matching association costs
                        // one team lookup.
                        foreach (AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationUpdateDataContract association in ((Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationCreateDataContract, AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationUpdateDataContract>)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationGetByIdResponseMessageGenerated)operationResponse).QueryResult).OperationToTeamAssociations).ExistingEntities.Items) {
                            // The comparison is an exact string equality between the association's
                            // profile name and the current step's ProfileName.
                            if (((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationToTeamAssociationUpdateDataContractGenerated)association).ProfileUniqueName == ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.StepMetaDataModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentStep).Value).ProfileName).Value) {
                                // Declared outside the using block so that the team response can
                                // be checked after the client is disposed.
                                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByUniqueIdentifierResponseMessage teamResponse = null;
                                using (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient teamsClient = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient()) {
                                    AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByUniqueIdentifierRequestMessage teamRequest = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamGetByUniqueIdentifierRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                                    ((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamGetByUniqueIdentifierRequestMessageGenerated)teamRequest).UniqueIdentifier = ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationToTeamAssociationUpdateDataContractGenerated)association).BuyerProcedureTeamUniqueIdentifier;
                                    teamResponse = ((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClientGenerated)teamsClient).ProcedureTeamGetByUniqueIdentifier(teamRequest);
                                }
                                // A fetched team is applied only if its Id matches an entry of
                                // AvaiableTeams. For example, with available ids 4 and 7, a found
                                // team 7 is applied and a found team 9 is ignored. When several
                                // associations match, each accepted one overwrites the previous
                                // one, so the last one wins. The team model is built fresh from
                                // the response rather than taken from the list.
                                if ((object)((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated)teamResponse).QueryResult != null && (object)System.Linq.Enumerable.FirstOrDefault<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>((System.Collections.Generic.IEnumerable<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode>>)base.Model.AvaiableTeams).Value, (AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode team) => {
                                    System.Nullable<long> teamId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)team).Value).Id).Value;
                                    long foundTeamId = ((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated)teamResponse).QueryResult).Id;
                                    return teamId.HasValue && teamId.Value == foundTeamId;
                                }) != null) {
                                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel)null, ((AlneDex.Services.Marketplace.Contracts.ProcedureTeams.Generated.ProcedureTeamGetByUniqueIdentifierResponseMessageGenerated)teamResponse).QueryResult);
                                    // The team container is rebuilt and rendered once for each
                                    // accepted team.
                                    InitializeProcedureTeamContainerElement();
                                    using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                                        ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_divProcedureTeamContainer).Render(writer);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Handles an operation chosen in the lookup popup. The popup model is fetched by
        /// RefreshOperationLookupPopUpModelKey, and its SelectedOperationId and
        /// SelectedOperationName are used. The accept-or-clear rule and the routing by
        /// CurrentControllerName match OnSelectBusinessOperationInternal.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshOperationLookupInternal() {
            // The key must refer to a SelectBusinessOperationModel instance.
            AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBusinessOperationModel popupModel = base.GetModelInstance<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectBusinessOperationModel>(RefreshOperationLookupPopUpModelKey);
            bool locationFound = true;
            // With the contract at the operation's address, the popup's selected id must hold a
            // value, because its .Value is passed to SetDossierLocation.
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).SameAddressOfOperation).Value.Value) {
                System.Nullable<long> selectedOperationId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)popupModel.SelectedOperationId).Value;
                locationFound = SetDossierLocation(selectedOperationId.Value);
            }
            if (locationFound) {
                // The dossier's OperationId node is updated in place with the popup's selected id.
                // On this path the selected id must hold a value too.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode operationIdNode = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId;
                System.Nullable<long> selectedOperationId = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)popupModel.SelectedOperationId).Value;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)operationIdNode).Value = new System.Nullable<long>(selectedOperationId.Value);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)popupModel.SelectedOperationName).Value;
            } else {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).OperationId).Value = default(System.Nullable<long>);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.BusinessOperationName).Value = (string)null;
            }
            // The lookup is rendered before the follow-up action, as in the other selection
            // handlers.
            InitializeBusinessOperationElement();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lkpBusinessOperation).Render(writer);
            }
            // The routing by CurrentControllerName is the same as in
            // OnSelectBusinessOperationInternal. An unmatched name triggers no follow-up.
            if (locationFound) {
                if (base.Model.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierCreateController") {
                    base.CallAction("Tendering", "BuyerDossierCreate", "OnOperationSelected", ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value);
                } else if (base.Model.CurrentControllerName == "AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkAreaController") {
                    base.CallAction("Tendering", "EditBuyerDossierSupport", "OnOperationSelected", ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value);
                }
            } else {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.OperationEditSameAddressOfBusinessOperationINullLocation.Value);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Reloads the dossier team with its repeaters for the given team id, renders the team
        /// container, and asks a parent edit screen to refresh its approve button. Without a team
        /// id, nothing is fetched or rendered.
        /// </summary>
        protected override System.Web.Mvc.ActionResult UpdateViewStatusInternal() {
            System.Nullable<long> teamId = UpdateViewStatusTeamId;
            if (teamId.HasValue) {
                using (AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient client = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClient()) {
                    AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.GetProcedureTeamToRepeatersRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.GetProcedureTeamToRepeatersRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                    ((AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated.GetProcedureTeamToRepeatersRequestMessageGenerated)request).ProcedureTeamId = UpdateViewStatusTeamId.Value;
                    // The team in the response replaces the dossier team as a fresh model built by
                    // Transform with null as the target.
                    AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.GetProcedureTeamToRepeatersResponseMessage response = ((AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.WorkflowSupportServiceClientGenerated)client).GetProcedureTeamToRepeaters(request);
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel)null, ((AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated.GetProcedureTeamToRepeatersResponseMessageGenerated)response).ProcedureTeam);
                }
                // The container is rendered after the team has been replaced, so the page shows
                // the reloaded team.
                InitializeProcedureTeamContainerElement();
                using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_divProcedureTeamContainer).Render(writer);
                }
                // The parent key is everything before the first '.' of this model's key. For
                // example, "abc.def" gives "abc". A key without a dot gives the whole key, so the
                // type check below then tests this model itself.
                string parentModelKey = ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)base.Model.ModelKey).Value.Split(new char[]{'.'})[0];
                object parentModel = base.GetModelInstance(parentModelKey);
                // RefreshApproveButton on BuyerDossierCreate is called with the parent key only
                // when that parent model is a BuyerDossierEditModel.
                if (parentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel) {
                    base.CallAction("Tendering", "BuyerDossierCreate", "RefreshApproveButton", parentModelKey);
                }
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// Loads the operation and tries to take over its location. When found, the location goes
        /// into DossierMainLocation and its UniqueIdentifier into the dossier's
        /// ContractLocationUniqueIdentifier. In every other case, meaning no operation, an empty
        /// location id, a null response or a null result, a new empty LocationModel and a null
        /// identifier are stored instead. Both values are mirrored to a BuyerDossierEditModel
        /// parent, and the return value tells the caller whether a location was found.
        /// </summary>
        private bool SetDossierLocation(long operationId) {
            AlneDex.Mvc.Marketplace.Operations.Models.OperationModel operation = AlneDex.Mvc.Marketplace.Operations.Models.OperationModel.GetById(operationId);
            AlneDex.Mvc.Community.Common.Models.LocationModel location = null;
            // An operation without a LocationUniqueIdentifier skips the service call and ends in
            // the not-found branch.
            if ((object)operation != null && !string.IsNullOrEmpty((string)((AlneDex.Mvc.Marketplace.Operations.Models.Generated.OperationModelGenerated)operation).LocationUniqueIdentifier)) {
                using (AlneDex.Services.Community.Contracts.Common.CommonServiceClient commonClient = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient()) {
                    AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierRequestMessage locationRequest = new AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                    ((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierRequestMessageGenerated)locationRequest).UniqueIdentifier = (string)((AlneDex.Mvc.Marketplace.Operations.Models.Generated.OperationModelGenerated)operation).LocationUniqueIdentifier;
                    AlneDex.Services.Community.Contracts.Common.LocationGetByUniqueIdentifierResponseMessage locationResponse = ((AlneDex.Services.Community.Contracts.Common.CommonServiceClientGenerated)commonClient).LocationGetByUniqueIdentifier(locationRequest);
                    // A null response or null result leaves location null, which the check after
                    // this block handles.
                    if ((object)locationResponse != null && (object)((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierResponseMessageGenerated)locationResponse).QueryResult != null) {
                        location = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform((AlneDex.Mvc.Community.Common.Models.LocationModel)null, ((AlneDex.Services.Community.Contracts.Common.Generated.LocationGetByUniqueIdentifierResponseMessageGenerated)locationResponse).QueryResult);
                    }
                }
                // When found, the main location and the contract location identifier are set
                // together, so they always match.
                if ((object)location != null) {
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.DossierMainLocation).Value = location;
                    ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ContractLocationUniqueIdentifier).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Community.Common.Models.Generated.LocationModelGenerated)location).UniqueIdentifier).Value;
                }
            }
            // This check covers every not-found path at once and always resets both values, so no
            // location from an earlier operation is left behind.
            if ((object)location == null) {
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.DossierMainLocation).Value = new AlneDex.Mvc.Community.Common.Models.LocationModel();
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ContractLocationUniqueIdentifier).Value = (string)null;
            }
            // When the parent model is a BuyerDossierEditModel, it receives the same main location
            // object and the same contract location identifier, so the parent's dossier agrees
            // with this one.
            if ((object)base.Model.ParentModel is AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel) {
                AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel parentModel = (AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel)(object)base.Model.ParentModel;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)parentModel.DossierMainLocation).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Common.Models.LocationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.DossierMainLocation).Value;
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)parentModel.CurrentDossier).Value).ContractLocationUniqueIdentifier).Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ContractLocationUniqueIdentifier).Value;
            }
            // Only a found location counts as success. The callers use this result to accept or
            // clear the operation.
            return (object)location != null;
        }
        /// <summary>
        /// Returns true when the reference contained flagged characters and was replaced by its
        /// cleaned form, with the textbox re-rendered. The result comes from the check, not from
        /// comparing the old and new text. A missing dossier, missing Reference node, or null or
        /// empty reference returns false and changes nothing.
        /// </summary>
        private bool RemoveSpecialCharactersInReference() {
            bool changed = false;
            // The guard goes from the node down to the string so that every step is non-null
            // before CheckSpecialCharactersCCE reads it. Null and "" both count as nothing to
            // clean.
            if ((object)base.Model.CurrentDossier != null && (object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value != null && (object)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference).Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference).Value != "" && Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference).Value)) {
                // The cleaned text from RemoveSpecialCharactersCCE replaces the reference in the
                // model before the textbox is rebuilt, so the rendered field shows the cleaned
                // value.
                string cleanReference = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference).Value);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Reference).Value = cleanReference;
                InitializeProcedureReferenceElement();
                using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtProcedureReference).Render(writer);
                }
                changed = true;
            }
            return changed;
        }
        /// <summary>
        /// Works like RemoveSpecialCharactersInReference but on the dossier Name, and re-renders
        /// the name textbox. SaveInternal calls it only after the reference check has passed.
        /// </summary>
        private bool RemoveSpecialCharactersInName() {
            bool changed = false;
            // The same guard chain as for the reference: every level must be present and the name
            // must be non-empty before the special-character check runs.
            if ((object)base.Model.CurrentDossier != null && (object)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value != null && (object)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name).Value != null && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name).Value != "" && Fenlalio.CommonLibrary.Helpers.StringHelper.CheckSpecialCharactersCCE(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name).Value)) {
                // The cleaned name is written back first, so the rebuilt textbox shows it.
                string cleanName = Fenlalio.CommonLibrary.Helpers.StringHelper.RemoveSpecialCharactersCCE(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name).Value);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Name).Value = cleanName;
                InitializeProcedureNameElement();
                using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_txtProcedureName).Render(writer);
                }
                changed = true;
            }
            return changed;
        }
        /// <summary>
        /// Serves the lookup's autocomplete. It searches the company's operations whose text
        /// contains the typed input, optionally limited to the allowed operation types, stores the
        /// results in FoundBusinessOperations, and renders only the autocomplete part of the
        /// lookup.
        /// </summary>
        protected override System.Web.Mvc.ActionResult GetBusinessOperationsInternal() {
            // Filtering is on only when AllowedOperationTypeFilters holds a value with at least
            // one child. An empty filter list means no type filtering at all, not "no types
            // allowed".
            bool filterOperationTypes = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>)base.Model.AllowedOperationTypeFilters).HasValue && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>)base.Model.AllowedOperationTypeFilters).Value.ChildNodesCount > 0;
            // Filled only when filtering is on. It is sent as null otherwise.
            Fenlalio.CommonLibrary.Collections.StringListDataRecord allowedOperationTypes = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
            if (filterOperationTypes) {
                // Each filter node's string value is copied, in order, into the list sent to the
                // search.
                foreach (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode operationType in ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>>)base.Model.AllowedOperationTypeFilters).Value) {
                    ((Fenlalio.CommonLibrary.Collections.CustomList<string>)allowedOperationTypes).Add(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)operationType).Value);
                }
            }
            using (AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient client = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient()) {
                // This request and the company code below use the static
                // UserContext.CurrentUserContext, while the user code later comes from
                // this.CurrentUserContext.
                AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchRequestMessage request = new AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters = new AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract();
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).OperationFilter = "%" + GetBusinessOperationsInputText.Trim() + "%";
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).StartIdx = new System.Nullable<long>(1L);
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).EndIdx = new System.Nullable<long>(10L);
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).CompanyCode = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).FilterOperationTypes = new System.Nullable<bool>(filterOperationTypes);
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).ActivationState = new System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>((Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)1);
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).AllowedOperationTypes = filterOperationTypes ? allowedOperationTypes : null;
                ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchQueryParametersDataContractGenerated)((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchRequestMessageGenerated)request).QueryParameters).UserCode = this.CurrentUserContext.UserCode;
                // The result list replaces FoundBusinessOperations as a new node list built by
                // Transform with null as the target.
                AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchResponseMessage response = ((AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClientGenerated)client).OperationSupportSearch(request);
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>, Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>>)base.Model.FoundBusinessOperations).Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>)null, ((AlneDex.Services.Marketplace.Contracts.Operations.Generated.OperationSupportSearchResponseMessageGenerated)response).QueryResult);
            }
            // Only the AutoComplete sub-element is rendered, so the rest of the lookup is left
            // unchanged on the page.
            InitializeBusinessOperationElement();
            using (System.Web.UI.HtmlTextWriter writer = base.CreateHtmlTextWriter()) {
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_lkpBusinessOperation.AutoComplete).Render(writer);
            }
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// After the base setup, the screen code for the buyer dossier validation messages is
        /// added. AddIfNew keeps it from being added twice when elements are initialised again.
        /// </summary>
        public override void OnBeforeInitializeElements() {
            base.OnBeforeInitializeElements();
            Fenlalio.CommonLibrary.MvcLib.Controllers.CollectionExtensions.AddIfNew<string>((System.Collections.Generic.ICollection<string>)base.IncludedScreenCodes, "Marketplace.Tendering.BuyerDossier.ValidationMessages");
        }
        /// <summary>
        /// Builds the elements, fills the empty currency fields, and for a new dossier without a
        /// team shows the no-team message. That message is added on every initialisation, and Save
        /// blocks the same case when teams are used.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitFields();
            if (((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).IsNew && !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).Team).HasValue) {
                base.AddMessageToPanel((Fenlalio.CommonLibrary.Messages.MessageType)2, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.NoTeamToCreateBuyerDossier.Value);
            }
        }
        /// <summary>
        /// Each empty currency field receives the company default currency, fetched at most once as
        /// long as it comes back non-empty. A company with no default currency leaves
        /// defaultCurrencyCode null, so each of the three empty fields triggers another call, up to
        /// three in one pass, and all of them end up null.
        /// </summary>
        private void InitFields() {
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyCode).HasValue) {
                // The empty-string start value makes the first empty field trigger the fetch.
                // Later fields reuse the cached code.
                if (string.IsNullOrEmpty(defaultCurrencyCode)) {
                    GetDefaultCurrencyCode();
                }
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyCode).Value = defaultCurrencyCode;
            }
            // Same rule for the currency range code.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyRangeCode).HasValue) {
                if (string.IsNullOrEmpty(defaultCurrencyCode)) {
                    GetDefaultCurrencyCode();
                }
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureCurrencyRangeCode).Value = defaultCurrencyCode;
            }
            // Same rule for the localization currency code.
            if (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureLocalizationCurrencyCode).HasValue) {
                if (string.IsNullOrEmpty(defaultCurrencyCode)) {
                    GetDefaultCurrencyCode();
                }
                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentDossier).Value).ProcedureLocalizationCurrencyCode).Value = defaultCurrencyCode;
            }
        }
        /// <summary>
        /// Fetches the company defaults for the current user's company and caches the language and
        /// currency codes in the instance fields that InitFields reads.
        /// </summary>
        private void GetDefaultCurrencyCode() {
            using (AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient companiesClient = new AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClient()) {
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage request = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller)this.CurrentUserContext);
                ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeRequestMessageGenerated)request).QueryParameters = new AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryParametersDataContract();
                ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryParametersDataContractGenerated)((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeRequestMessageGenerated)request).QueryParameters).Code = this.CurrentUserContext.CurrentCompanyCode;
                // The same gateway call as in FillModel, with the same request shape.
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeResponseMessage response = ((AlneDex.Services.Marketplace.Contracts.Companies.CompaniesServiceClientGenerated)companiesClient).GetCompanyDefaultValuesByCodeGateway(request);
                // The first row is used as in FillModel, and an empty result leaves the defaults empty in the same way.
                AlneDex.Services.Community.Contracts.Companies.GetCompanyDefaultValuesByCodeQueryResultSetDataContract companyDefaults = ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeResponseMessageGenerated)response).QueryResult.FirstOrDefault();
                defaultLanguageCode = companyDefaults != null ? ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryResultSetDataContractGenerated)companyDefaults).DefaultLanguageCode : null;
                // Null when no row came back, which makes InitFields fetch again for the next
                // empty field.
                defaultCurrencyCode = companyDefaults != null ? ((AlneDex.Services.Community.Contracts.Companies.Generated.GetCompanyDefaultValuesByCodeQueryResultSetDataContractGenerated)companyDefaults).DefaultCurrencyCode : null;
            }
        }
        /// <summary>
        /// Adds the document nodes returned by GetDocumentNodesForValidation, with no name filter
        /// and no action type, to the current NodeValidationContext, so they are validated on save.
        /// </summary>
        protected override void AddValidationNodesForSave() {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.AddNodes((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.GetDocumentNodesForValidation((string)null, default(System.Nullable<AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName>)));
            using (new AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBaseOptions(){AvoidFillDefaultValues = true}) {
            }
        }
        /// <summary>
        /// Builds a trigger that opens the Index action of BuyerDossierEditContinueWithTaskAlerts
        /// in the ApprovalWorkflow modal, sized 800 by 600, with a title, a close button and iframe
        /// scrolling. A UniqueIdentifier argument is attached only when the workflow node holds a
        /// value, and Arguments stays null otherwise. The node is dereferenced, so callers must
        /// pass one.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger CreateValidationsConfirmationSupportViewTrigger(string state, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WorkflowUniqueIdentifier = null) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection arguments = null;
            if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)WorkflowUniqueIdentifier).HasValue) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument argument = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "UniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)WorkflowUniqueIdentifier};
                arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection((System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>)new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{argument});
            }
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger();
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)trigger).AreaName = AreaName;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)trigger).ControllerName = "BuyerDossierEditContinueWithTaskAlerts";
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxBaseTrigger)trigger).ModalDialogId = "ApprovalWorkflow";
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)trigger).ActionName = "Index";
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)trigger).DialogWidth = 800;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)trigger).DialogHeight = 600;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)trigger).ShowTitle = true;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)trigger).ModalClose = true;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger)trigger).IframeScrollBar = true;
            ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogCallActionBaseTrigger)trigger).Arguments = arguments;
            return trigger;
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode selection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode supplementarySelection = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
        /// <summary>
        /// The cached company default currency code. "" means not fetched yet, and null means
        /// fetched but absent. InitFields fetches again in both cases.
        /// </summary>
        private string defaultCurrencyCode = "";
        /// <summary>
        /// Written by GetDefaultCurrencyCode from the same company defaults row as the currency.
        /// </summary>
        private string defaultLanguageCode = "";
    }
}
