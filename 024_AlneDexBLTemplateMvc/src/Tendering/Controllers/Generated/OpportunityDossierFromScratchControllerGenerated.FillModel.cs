#region Code Metadata
	/*
	Template file used to generate controllers and all corresponding files.
	The controllers are generated using this template
	using the information in the MetaModel
	A single file {BLName}Controllers{Type}{Main Stream}ManagementController.cs
	contains multiple declarations of controllers and partial controllers.
	*/
#endregion Code Metadata
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.Services.Contracts.Query;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Crm.Models;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Provides controller for OpportunityDossierFromScratch.
	/// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
	{
		/// <summary>
		/// Fills the model with values according to the response message.
		/// </summary>
		/// <param name="resp">The response containing the values.</param>
		protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelResponseMessage resp)
		{
			// Each block below follows one pattern. When the response carries a field, the model
			// property's Value is set from it, and OriginalValue is then set to that same Value,
			// so right after filling the two agree. When the response field is null, the property
			// is left exactly as it was, so a null in the response never clears anything. resp and
			// this.Model are used with no check, so if either is null a NullReferenceException is
			// thrown here.
			if(resp.OpportunityDossier != null)
			{
				// Complex objects go through a domain adapter's Transform, which receives the
				// model's current value together with the service data; whatever Transform returns
				// replaces Value. The adapter class matches the domain of the data (Tendering,
				// Crm, Operations, References, Core, ProcedureTeams, Businessunits, SupportData),
				// and the response property's type selects the overload.
				this.Model.OpportunityDossier.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.OpportunityDossier.Value, resp.OpportunityDossier);
				// OriginalValue is read from Value after the assignment, not from resp, so it
				// holds the transformed model value rather than the raw service object.
				this.Model.OpportunityDossier.OriginalValue = this.Model.OpportunityDossier.Value;
			}
			// The three deadline fields are copied as received, without an adapter. Each is
			// guarded on its own, so a response may set the contract deadline while leaving the
			// proposal deadline untouched.
			if(resp.OpportunityDossierProposalDeadLine != null)
			{
				this.Model.OpportunityDossierProposalDeadLine.Value = resp.OpportunityDossierProposalDeadLine;
				this.Model.OpportunityDossierProposalDeadLine.OriginalValue = this.Model.OpportunityDossierProposalDeadLine.Value;
			}
			if(resp.OpportunityDossierReplySubmissionDeadLine != null)
			{
				this.Model.OpportunityDossierReplySubmissionDeadLine.Value = resp.OpportunityDossierReplySubmissionDeadLine;
				this.Model.OpportunityDossierReplySubmissionDeadLine.OriginalValue = this.Model.OpportunityDossierReplySubmissionDeadLine.Value;
			}
			if(resp.OpportunityDossierContractDeadLine != null)
			{
				this.Model.OpportunityDossierContractDeadLine.Value = resp.OpportunityDossierContractDeadLine;
				this.Model.OpportunityDossierContractDeadLine.OriginalValue = this.Model.OpportunityDossierContractDeadLine.Value;
			}
			// OpportunityLead is converted by the Crm adapter, while the dossier above uses the
			// Tendering adapter.
			if(resp.OpportunityLead != null)
			{
				this.Model.OpportunityLead.Value = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(this.Model.OpportunityLead.Value, resp.OpportunityLead);
				this.Model.OpportunityLead.OriginalValue = this.Model.OpportunityLead.Value;
			}
			if(resp.LeadShowCompanyCreatedMessage != null)
			{
				this.Model.LeadShowCompanyCreatedMessage.Value = resp.LeadShowCompanyCreatedMessage;
				this.Model.LeadShowCompanyCreatedMessage.OriginalValue = this.Model.LeadShowCompanyCreatedMessage.Value;
			}
			if(resp.HasAccessToLead != null)
			{
				this.Model.HasAccessToLead.Value = resp.HasAccessToLead;
				this.Model.HasAccessToLead.OriginalValue = this.Model.HasAccessToLead.Value;
			}
			// List-like fields need both a non-null value and a Count greater than zero. An empty
			// list is treated like a missing one: if the response sends LovOpportunitySource with
			// Count 0, the model keeps whatever options it already held instead of being emptied.
			if(resp.LovOpportunitySource != null && resp.LovOpportunitySource.Count > 0)
			{
				this.Model.LovOpportunitySource.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.LovOpportunitySource.Value, resp.LovOpportunitySource);
				this.Model.LovOpportunitySource.OriginalValue = this.Model.LovOpportunitySource.Value;
			}
			if(resp.LovOpportunityStatus != null && resp.LovOpportunityStatus.Count > 0)
			{
				this.Model.LovOpportunityStatus.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.LovOpportunityStatus.Value, resp.LovOpportunityStatus);
				this.Model.LovOpportunityStatus.OriginalValue = this.Model.LovOpportunityStatus.Value;
			}
			if(resp.DurationTypes != null && resp.DurationTypes.Count > 0)
			{
				this.Model.DurationTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.DurationTypes.Value, resp.DurationTypes);
				this.Model.DurationTypes.OriginalValue = this.Model.DurationTypes.Value;
			}
			// Flags such as ShowBusinessOperation are only tested against null, so a false value
			// is still copied; only an absent value leaves the model flag unchanged.
			if(resp.ShowBusinessOperation != null)
			{
				this.Model.ShowBusinessOperation.Value = resp.ShowBusinessOperation;
				this.Model.ShowBusinessOperation.OriginalValue = this.Model.ShowBusinessOperation.Value;
			}
			// The found-operations list, the search parameters, and the selected operation name
			// and id are four separately guarded blocks. Nothing here ties them together, so a
			// single response may refresh any subset of them.
			if(resp.FoundBusinessOperation != null && resp.FoundBusinessOperation.Count > 0)
			{
				this.Model.FoundBusinessOperation.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(this.Model.FoundBusinessOperation.Value, resp.FoundBusinessOperation);
				this.Model.FoundBusinessOperation.OriginalValue = this.Model.FoundBusinessOperation.Value;
			}
			// BusinessOperationParams is a single object, so only null is checked, with no Count
			// condition.
			if(resp.BusinessOperationParams != null)
			{
				this.Model.BusinessOperationParams.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(this.Model.BusinessOperationParams.Value, resp.BusinessOperationParams);
				this.Model.BusinessOperationParams.OriginalValue = this.Model.BusinessOperationParams.Value;
			}
			if(resp.OpportunityDossierBusinessOperationName != null)
			{
				this.Model.OpportunityDossierBusinessOperationName.Value = resp.OpportunityDossierBusinessOperationName;
				this.Model.OpportunityDossierBusinessOperationName.OriginalValue = this.Model.OpportunityDossierBusinessOperationName.Value;
			}
			if(resp.OpportunityDossierBusinessOperationId != null)
			{
				this.Model.OpportunityDossierBusinessOperationId.Value = resp.OpportunityDossierBusinessOperationId;
				this.Model.OpportunityDossierBusinessOperationId.OriginalValue = this.Model.OpportunityDossierBusinessOperationId.Value;
			}
			if(resp.ShowLead != null)
			{
				this.Model.ShowLead.Value = resp.ShowLead;
				this.Model.ShowLead.OriginalValue = this.Model.ShowLead.Value;
			}
			if(resp.LeadParams != null)
			{
				this.Model.LeadParams.Value = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(this.Model.LeadParams.Value, resp.LeadParams);
				this.Model.LeadParams.OriginalValue = this.Model.LeadParams.Value;
			}
			// The list rule applies here too: FoundLead replaces the model's value only when the
			// response returns at least one lead.
			if(resp.FoundLead != null && resp.FoundLead.Count > 0)
			{
				this.Model.FoundLead.Value = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(this.Model.FoundLead.Value, resp.FoundLead);
				this.Model.FoundLead.OriginalValue = this.Model.FoundLead.Value;
			}
			if(resp.OpportunityDossierLeadTitle != null)
			{
				this.Model.OpportunityDossierLeadTitle.Value = resp.OpportunityDossierLeadTitle;
				this.Model.OpportunityDossierLeadTitle.OriginalValue = this.Model.OpportunityDossierLeadTitle.Value;
			}
			// The lead id and title come from separate response fields and are guarded
			// independently. If only one is sent, the model can hold a refreshed id next to an
			// older title.
			if(resp.OpportunityDossierLeadId != null)
			{
				this.Model.OpportunityDossierLeadId.Value = resp.OpportunityDossierLeadId;
				this.Model.OpportunityDossierLeadId.OriginalValue = this.Model.OpportunityDossierLeadId.Value;
			}
			if(resp.ShowCompany != null)
			{
				this.Model.ShowCompany.Value = resp.ShowCompany;
				this.Model.ShowCompany.OriginalValue = this.Model.ShowCompany.Value;
			}
			if(resp.CompanyParams != null)
			{
				this.Model.CompanyParams.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.CompanyParams.Value, resp.CompanyParams);
				this.Model.CompanyParams.OriginalValue = this.Model.CompanyParams.Value;
			}
			// FoundCompany and CompanyParams both use the References adapter, but only the list
			// needs a non-zero Count.
			if(resp.FoundCompany != null && resp.FoundCompany.Count > 0)
			{
				this.Model.FoundCompany.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.FoundCompany.Value, resp.FoundCompany);
				this.Model.FoundCompany.OriginalValue = this.Model.FoundCompany.Value;
			}
			if(resp.OpportunityDossierContractingCompanyName != null)
			{
				this.Model.OpportunityDossierContractingCompanyName.Value = resp.OpportunityDossierContractingCompanyName;
				this.Model.OpportunityDossierContractingCompanyName.OriginalValue = this.Model.OpportunityDossierContractingCompanyName.Value;
			}
			// FoundLocation uses the Core reference-data adapter, while LocationCode and
			// LocationCodeDescription below are plain copies checked only for null.
			if(resp.FoundLocation != null && resp.FoundLocation.Count > 0)
			{
				this.Model.FoundLocation.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.FoundLocation.Value, resp.FoundLocation);
				this.Model.FoundLocation.OriginalValue = this.Model.FoundLocation.Value;
			}
			if(resp.LocationCode != null)
			{
				this.Model.LocationCode.Value = resp.LocationCode;
				this.Model.LocationCode.OriginalValue = this.Model.LocationCode.Value;
			}
			if(resp.LocationCodeDescription != null)
			{
				this.Model.LocationCodeDescription.Value = resp.LocationCodeDescription;
				this.Model.LocationCodeDescription.OriginalValue = this.Model.LocationCodeDescription.Value;
			}
			if(resp.FoundOpportunityTeam != null && resp.FoundOpportunityTeam.Count > 0)
			{
				this.Model.FoundOpportunityTeam.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.FoundOpportunityTeam.Value, resp.FoundOpportunityTeam);
				this.Model.FoundOpportunityTeam.OriginalValue = this.Model.FoundOpportunityTeam.Value;
			}
			// The selected team id is copied as is; nothing here compares it with the
			// FoundOpportunityTeam or AvaiableTeams lists filled around it.
			if(resp.OpportunityDossierOpportunityTeamId != null)
			{
				this.Model.OpportunityDossierOpportunityTeamId.Value = resp.OpportunityDossierOpportunityTeamId;
				this.Model.OpportunityDossierOpportunityTeamId.OriginalValue = this.Model.OpportunityDossierOpportunityTeamId.Value;
			}
			if(resp.AvaiableTeams != null && resp.AvaiableTeams.Count > 0)
			{
				this.Model.AvaiableTeams.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.AvaiableTeams.Value, resp.AvaiableTeams);
				this.Model.AvaiableTeams.OriginalValue = this.Model.AvaiableTeams.Value;
			}
			// OriginalProcTeamId is tested with HasValue rather than against null, which gives the
			// same result for a nullable value type; the nullable itself is then stored, not its
			// unwrapped value.
			if(resp.OriginalProcTeamId.HasValue)
			{
				this.Model.OriginalProcTeamId.Value = resp.OriginalProcTeamId;
				this.Model.OriginalProcTeamId.OriginalValue = this.Model.OriginalProcTeamId.Value;
			}
			if(resp.Users != null && resp.Users.Count > 0)
			{
				this.Model.Users.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.Users.Value, resp.Users);
				this.Model.Users.OriginalValue = this.Model.Users.Value;
			}
			if(resp.Companies != null && resp.Companies.Count > 0)
			{
				this.Model.Companies.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.Companies.Value, resp.Companies);
				this.Model.Companies.OriginalValue = this.Model.Companies.Value;
			}
			// CompanyUserCodes is the one list that no adapter handles. It is rebuilt as a tree of
			// string nodes, and the model's previous value is dropped rather than passed to a
			// Transform call.
			if(resp.CompanyUserCodes != null && resp.CompanyUserCodes.Count > 0)
			{
				// A fresh root node is created on each fill that reaches this block, so codes from
				// an earlier fill are not carried over.
				this.Model.CompanyUserCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				// Unlike in the other blocks, OriginalValue is assigned before the children exist;
				// the loop below adds them through Value.
				this.Model.CompanyUserCodes.OriginalValue = this.Model.CompanyUserCodes.Value;
				// The guard reads Count, while the loop walks Items. Each item becomes one child
				// in enumeration order, so two codes in the response yield a root with two
				// StringValueNode children in that order.
				foreach (var iter in resp.CompanyUserCodes.Items)
				{
					this.Model.CompanyUserCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(iter));
				}
			};
			// Business units use their own adapter but follow the usual list rule: a null or empty
			// BUs leaves the model's value unchanged.
			if(resp.BUs != null && resp.BUs.Count > 0)
			{
				this.Model.BUs.Value = AlneDex.Mvc.Marketplace.Businessunits.Models.BusinessunitsModelsAdapter.Transform(this.Model.BUs.Value, resp.BUs);
				this.Model.BUs.OriginalValue = this.Model.BUs.Value;
			}
			if(resp.AvaiableUsersGroups != null && resp.AvaiableUsersGroups.Count > 0)
			{
				this.Model.AvaiableUsersGroups.Value = AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamsModelsAdapter.Transform(this.Model.AvaiableUsersGroups.Value, resp.AvaiableUsersGroups);
				this.Model.AvaiableUsersGroups.OriginalValue = this.Model.AvaiableUsersGroups.Value;
			}
			// ShowTeamAlert and UsingTeams are copied independently of the team lists above, so a
			// response can change them without resending AvaiableTeams or AvaiableUsersGroups.
			if(resp.ShowTeamAlert != null)
			{
				this.Model.ShowTeamAlert.Value = resp.ShowTeamAlert;
				this.Model.ShowTeamAlert.OriginalValue = this.Model.ShowTeamAlert.Value;
			}
			if(resp.UsingTeams != null)
			{
				this.Model.UsingTeams.Value = resp.UsingTeams;
				this.Model.UsingTeams.OriginalValue = this.Model.UsingTeams.Value;
			}
			// Contract types and subtypes both go through the SupportData adapter and are guarded
			// separately. A response with types but an empty subtype list updates only the types.
			if(resp.ContractTypes != null && resp.ContractTypes.Count > 0)
			{
				this.Model.ContractTypes.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(this.Model.ContractTypes.Value, resp.ContractTypes);
				this.Model.ContractTypes.OriginalValue = this.Model.ContractTypes.Value;
			}
			if(resp.ContractSubTypes != null && resp.ContractSubTypes.Count > 0)
			{
				this.Model.ContractSubTypes.Value = AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(this.Model.ContractSubTypes.Value, resp.ContractSubTypes);
				this.Model.ContractSubTypes.OriginalValue = this.Model.ContractSubTypes.Value;
			}
			// The lookup text and the start and end indexes are copied as three separate values;
			// nothing here relates the two indexes to each other or to the found lists.
			if(resp.LookupSearchText != null)
			{
				this.Model.LookupSearchText.Value = resp.LookupSearchText;
				this.Model.LookupSearchText.OriginalValue = this.Model.LookupSearchText.Value;
			}
			if(resp.LookupStartIndex != null)
			{
				this.Model.LookupStartIndex.Value = resp.LookupStartIndex;
				this.Model.LookupStartIndex.OriginalValue = this.Model.LookupStartIndex.Value;
			}
			if(resp.LookupEndIndex != null)
			{
				this.Model.LookupEndIndex.Value = resp.LookupEndIndex;
				this.Model.LookupEndIndex.OriginalValue = this.Model.LookupEndIndex.Value;
			}
			// The hook runs once, after every block above has had its chance to update the model,
			// so code in it sees the filled model. Because FillModel is virtual, an override that
			// does not call this base version also skips the hook.
			this.OnAfterFillModel();
		}
	}
}
