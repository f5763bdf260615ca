/*
 * Copies the data of a second-step buyer dossier init response into the page model, field by
 * field, and then calls the OnAfterFillModel hook. Each model field holds a Value and an
 * OriginalValue, and after a copy both are set to the same result. A field is only written when
 * the response has data for it; otherwise the model keeps whatever it already held. Nested objects
 * go through the adapter Transform methods, plain values are assigned directly, and simple lists
 * are rebuilt as tree nodes.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
        /// <summary><para>BuyerDossierEditSecondStepControllerGenerated class, inherits ProcedureDocumentControllerBaseBase</para><para>Inherits the <c>ProcedureDocumentControllerBaseBase</c> class located in the <c>AlneDex.ProcurementProcedureProfile.Engine.Mvc</c><para>Namespace: AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.</para></para></summary>
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        protected virtual void FillModel(InitBuyerDossierEditSecondStepModelResponseMessage resp)
        {
            // The downcast throws InvalidCastException if the response is not of the generated
            // message type, so callers must pass that runtime type.
            InitBuyerDossierEditSecondStepModelResponseMessageGenerated init = (InitBuyerDossierEditSecondStepModelResponseMessageGenerated)resp;
            // Nullable flags are copied only when the response has a value, so a null flag leaves
            // the model's earlier value in place instead of clearing it.
            if (init.CanChangeTeam.HasValue)
            {
                Model.CanChangeTeam.Value = init.CanChangeTeam;
                // OriginalValue is read back from Value after the assignment, so the two always
                // hold the same value once a field has been filled from the response.
                Model.CanChangeTeam.OriginalValue = Model.CanChangeTeam.Value;
            }
            if (init.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = init.HasAccessToManageTeam;
                Model.HasAccessToManageTeam.OriginalValue = Model.HasAccessToManageTeam.Value;
            }
            if (init.CurrentStep != null)
            {
                // Transform gets the model's current value together with the response data, and
                // its result replaces Value; the same pattern is used for every adapter call
                // below.
                Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, init.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            if (init.CurrentDossier != null)
            {
                Model.CurrentDossier.Value = TenderingModelsAdapter.Transform(Model.CurrentDossier.Value, init.CurrentDossier);
                Model.CurrentDossier.OriginalValue = Model.CurrentDossier.Value;
            }
            if (init.DisplayLanguageRefData != null)
            {
                Model.DisplayLanguageRefData.Value = CoreModelsAdapter.Transform(Model.DisplayLanguageRefData.Value, init.DisplayLanguageRefData);
                Model.DisplayLanguageRefData.OriginalValue = Model.DisplayLanguageRefData.Value;
            }
            if (init.SelectedLanguageRefData != null)
            {
                Model.SelectedLanguageRefData.Value = CoreModelsAdapter.Transform(Model.SelectedLanguageRefData.Value, init.SelectedLanguageRefData);
                Model.SelectedLanguageRefData.OriginalValue = Model.SelectedLanguageRefData.Value;
            }
            // Collections need both a non-null reference and at least one element, so an empty
            // list from the response is treated like a missing one and does not overwrite the
            // model.
            if (init.LanguageOptions != null && init.LanguageOptions.Count > 0)
            {
                Model.LanguageOptions.Value = CommonModelsAdapter.Transform(Model.LanguageOptions.Value, init.LanguageOptions);
                Model.LanguageOptions.OriginalValue = Model.LanguageOptions.Value;
            }
            if (init.LanguageOptionsSelected != null && init.LanguageOptionsSelected.Count > 0)
            {
                // A fresh node replaces any earlier selection rather than appending to it.
                Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned before any child is added, and the loop below adds
                // children only through Value.
                Model.LanguageOptionsSelected.OriginalValue = Model.LanguageOptionsSelected.Value;
                // Children are added in the order of Items; for example Items of "en" and "fr"
                // give a node with two StringValueNode children, "en" first.
                foreach (string language in init.LanguageOptionsSelected.Items)
                {
                    Model.LanguageOptionsSelected.Value.AddChildNode(new StringValueNode(language));
                }
            }
            if (init.AvaiableTeams != null && init.AvaiableTeams.Count > 0)
            {
                // Team, user, company and group lists below follow the same non-empty rule, each
                // through the adapter matching its model type.
                Model.AvaiableTeams.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableTeams.Value, init.AvaiableTeams);
                Model.AvaiableTeams.OriginalValue = Model.AvaiableTeams.Value;
            }
            if (init.ShowTeamAlert.HasValue)
            {
                Model.ShowTeamAlert.Value = init.ShowTeamAlert;
                Model.ShowTeamAlert.OriginalValue = Model.ShowTeamAlert.Value;
            }
            if (init.UsingTeams.HasValue)
            {
                Model.UsingTeams.Value = init.UsingTeams;
                Model.UsingTeams.OriginalValue = Model.UsingTeams.Value;
            }
            if (init.Users != null && init.Users.Count > 0)
            {
                Model.Users.Value = ReferencesModelsAdapter.Transform(Model.Users.Value, init.Users);
                Model.Users.OriginalValue = Model.Users.Value;
            }
            if (init.Companies != null && init.Companies.Count > 0)
            {
                Model.Companies.Value = ReferencesModelsAdapter.Transform(Model.Companies.Value, init.Companies);
                Model.Companies.OriginalValue = Model.Companies.Value;
            }
            if (init.CompanyUserCodes != null && init.CompanyUserCodes.Count > 0)
            {
                // Company user codes are rebuilt the same way as the selected languages: a new
                // node, OriginalValue set, then one StringValueNode per code.
                Model.CompanyUserCodes.Value = new NodeBase<StringValueNode>();
                Model.CompanyUserCodes.OriginalValue = Model.CompanyUserCodes.Value;
                foreach (string code in init.CompanyUserCodes.Items)
                {
                    Model.CompanyUserCodes.Value.AddChildNode(new StringValueNode(code));
                }
            }
            if (init.BUs != null && init.BUs.Count > 0)
            {
                Model.BUs.Value = BusinessunitsModelsAdapter.Transform(Model.BUs.Value, init.BUs);
                Model.BUs.OriginalValue = Model.BUs.Value;
            }
            if (init.AvaiableUsersGroups != null && init.AvaiableUsersGroups.Count > 0)
            {
                Model.AvaiableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(Model.AvaiableUsersGroups.Value, init.AvaiableUsersGroups);
                Model.AvaiableUsersGroups.OriginalValue = Model.AvaiableUsersGroups.Value;
            }
            if (init.DocumentsList != null && init.DocumentsList.Count > 0)
            {
                Model.DocumentsList.Value = DocumentsModelsAdapter.Transform(Model.DocumentsList.Value, init.DocumentsList);
                Model.DocumentsList.OriginalValue = Model.DocumentsList.Value;
            }
            // Reference values such as SignatureType are checked only for null, with no element
            // count, and are assigned as they are without an adapter.
            if (init.SignatureType != null)
            {
                Model.SignatureType.Value = init.SignatureType;
                Model.SignatureType.OriginalValue = Model.SignatureType.Value;
            }
            if (init.SelectedDocs != null && init.SelectedDocs.Count > 0)
            {
                // Selected document ids become a node of Int64ValueNode children; for example
                // items 5 and 9 give two children holding 5 and 9 in that order.
                Model.SelectedDocs.Value = new NodeBase<Int64ValueNode>();
                Model.SelectedDocs.OriginalValue = Model.SelectedDocs.Value;
                foreach (long item in init.SelectedDocs.Items)
                {
                    Model.SelectedDocs.Value.AddChildNode(new Int64ValueNode(item));
                }
            }
            // SignAllDocumentIds is copied directly and only a null value is skipped, unlike
            // SelectedDocs, which is rebuilt as a node.
            if (init.SignAllDocumentIds != null)
            {
                Model.SignAllDocumentIds.Value = init.SignAllDocumentIds;
                Model.SignAllDocumentIds.OriginalValue = Model.SignAllDocumentIds.Value;
            }
            if (init.SaveToCompanyDocs.HasValue)
            {
                Model.SaveToCompanyDocs.Value = init.SaveToCompanyDocs;
                Model.SaveToCompanyDocs.OriginalValue = Model.SaveToCompanyDocs.Value;
            }
            // The custom owner codes and types are copied separately, each under its own null
            // check, so one can be filled while the other keeps its earlier value.
            if (init.CustomOwnerCodes != null)
            {
                Model.CustomOwnerCodes.Value = init.CustomOwnerCodes;
                Model.CustomOwnerCodes.OriginalValue = Model.CustomOwnerCodes.Value;
            }
            if (init.CustomOwnerTypes != null)
            {
                Model.CustomOwnerTypes.Value = init.CustomOwnerTypes;
                Model.CustomOwnerTypes.OriginalValue = Model.CustomOwnerTypes.Value;
            }
            if (init.IsEditable.HasValue)
            {
                Model.IsEditable.Value = init.IsEditable;
                Model.IsEditable.OriginalValue = Model.IsEditable.Value;
            }
            if (init.AllowedCurrencies != null && init.AllowedCurrencies.Count > 0)
            {
                // Allowed currencies are rebuilt as a new string node, so only the currencies in
                // this response remain in Value.
                Model.AllowedCurrencies.Value = new NodeBase<StringValueNode>();
                Model.AllowedCurrencies.OriginalValue = Model.AllowedCurrencies.Value;
                foreach (string item in init.AllowedCurrencies.Items)
                {
                    Model.AllowedCurrencies.Value.AddChildNode(new StringValueNode(item));
                }
            }
            if (init.DismissWorkflow.HasValue)
            {
                Model.DismissWorkflow.Value = init.DismissWorkflow;
                Model.DismissWorkflow.OriginalValue = Model.DismissWorkflow.Value;
            }
            // PerformerComment and PerformerCommentId are checked separately, so the comment text
            // can be filled while the id keeps its earlier value, or the reverse.
            if (init.PerformerComment != null)
            {
                Model.PerformerComment.Value = init.PerformerComment;
                Model.PerformerComment.OriginalValue = Model.PerformerComment.Value;
            }
            if (init.PerformerCommentId.HasValue)
            {
                Model.PerformerCommentId.Value = init.PerformerCommentId;
                Model.PerformerCommentId.OriginalValue = Model.PerformerCommentId.Value;
            }
            // The hook runs once after all fields have been handled, including when the response
            // filled none of them, so overrides see the finished model.
            OnAfterFillModel();
        }
    }
}
