/*
 * Converts CompanyModel values from the MVC layer into several company data contracts, each
 * copying a different subset of the model's fields. Each single-model overload returns null for a
 * null model. Otherwise it copies InternalUID and then only those fields whose wrapper is non-null
 * and reports HasValue, leaving the rest at the contract's defaults. Each tree overload walks the
 * child nodes of a NodeBase, passes every child's Value to the matching single-model overload, and
 * collects the results in order inside a CustomListDataContract.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.Companies.Models
{ 
		public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must null-check before reading Items. For a node with three children the result holds
		/// three items in the order the children are enumerated, each built by the
		/// TransformToUpdate overload that takes a CompanyModel.
		/// </summary>
		public static CustomListDataContract<CompanyUpdateDataContract> TransformToUpdate(NodeBase<CompanyModelValueNode> models)
		{
			CustomListDataContract<CompanyUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyUpdateDataContract>();
				// Items is assigned before the loop so the Add calls below have a list to fill.
				result.Items = new CustomList<CompanyUpdateDataContract>();
				foreach (CompanyModelValueNode model in models.ChildNodes)
					result.Items.Add(TransformToUpdate(model.Value));
			}
			return result;
		}

		/// <summary>
		/// Copies only Id, Name and VAT besides InternalUID. InternalUID is taken whenever the
		/// model exists, while each other field needs its wrapper to be non-null and HasValue, so
		/// an unset Name leaves the contract's Name at its default.
		/// </summary>
		public static CompanyRideGroupDataContract TransformToRideGroup(CompanyModel model)
		{
			CompanyRideGroupDataContract result = null;
			
					if (model != null)
			{
				result = new CompanyRideGroupDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
							// Id goes through two Value reads, the wrapper's and then the nullable
							// it stores, the same double read used for the flags further down.
							if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if (model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
				if (model.VAT != null && model.VAT.HasValue)
					result.VAT = model.VAT.Value;
			}
			return result;
		}

		/// <summary>
		/// Returns null for a null or childless node. A child whose Value is null contributes a
		/// null entry, because the single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<CompanyRideGroupDataContract> TransformToRideGroup(NodeBase<CompanyModelValueNode> models)
		{
			CustomListDataContract<CompanyRideGroupDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyRideGroupDataContract>();
				result.Items = new CustomList<CompanyRideGroupDataContract>();
				foreach (CompanyModelValueNode model in models.ChildNodes)
					result.Items.Add(TransformToRideGroup(model.Value));
			}
			return result;
		}

		/// <summary>
		/// This is the narrowest conversion: only InternalUID and Id are carried over, and every
		/// other field of the contract keeps its default.
		/// </summary>
		public static CompanyCompanyIdDataContract TransformToCompanyId(CompanyModel model)
		{
			CompanyCompanyIdDataContract result = null;
			
					if (model != null)
			{
				result = new CompanyCompanyIdDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
							if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
			}
			return result;
		}

		/// <summary>
		/// Take a node with two children, the first holding a model with Id 5 and the second a
		/// model with no Id set. The result has two items: the first with Id 5, the second with Id
		/// left at its default.
		/// </summary>
		public static CustomListDataContract<CompanyCompanyIdDataContract> TransformToCompanyId(NodeBase<CompanyModelValueNode> models)
		{
			CustomListDataContract<CompanyCompanyIdDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyCompanyIdDataContract>();
				result.Items = new CustomList<CompanyCompanyIdDataContract>();
				foreach (CompanyModelValueNode model in models.ChildNodes)
					result.Items.Add(TransformToCompanyId(model.Value));
			}
			return result;
		}

		/// <summary>
		/// Copies the code, name, status, VAT, logo, trust, logical and external id, team-access
		/// and identifier-type fields. IsGroup, unlike IsActive, is read through a single Value, so
		/// its stored value is assigned directly.
		/// </summary>
		public static CompanyReferencedCompanyByCodeAttrGroupDataContract TransformToReferencedCompanyByCodeAttrGroup(CompanyModel model)
		{
			CompanyReferencedCompanyByCodeAttrGroupDataContract result = null;
			
					if (model != null)
			{
				result = new CompanyReferencedCompanyByCodeAttrGroupDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
							if (model.Code != null && model.Code.HasValue)
					result.Code = model.Code.Value;
				if (model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
				if (model.LegalName != null && model.LegalName.HasValue)
					result.LegalName = model.LegalName.Value;
				if (model.CommercialName != null && model.CommercialName.HasValue)
					result.CommercialName = model.CommercialName.Value;
				// IsActive, FenlalioTrust and the limited-access flags need a second Value because
				// the stored value is itself nullable; reading it when that inner value is empty
				// would throw.
				if (model.IsActive != null && model.IsActive.HasValue)
					result.IsActive = model.IsActive.Value.Value;
				if (model.IsGroup != null && model.IsGroup.HasValue)
					result.IsGroup = model.IsGroup.Value;
				if (model.VAT != null && model.VAT.HasValue)
					result.VAT = model.VAT.Value;
				if (model.LogoImageName != null && model.LogoImageName.HasValue)
					result.LogoImageName = model.LogoImageName.Value;
				if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue)
					result.FenlalioTrust = model.FenlalioTrust.Value.Value;
				if (model.LogicalId != null && model.LogicalId.HasValue)
					result.LogicalId = model.LogicalId.Value;
				if (model.ExternalId != null && model.ExternalId.HasValue)
					result.ExternalId = model.ExternalId.Value;
				if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue)
					result.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
				if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue)
					result.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
				if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue)
					result.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;
				if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue)
					result.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;
				if (model.IdentifierTypeCode != null && model.IdentifierTypeCode.HasValue)
					result.IdentifierTypeCode = model.IdentifierTypeCode.Value;
			}
			return result;
		}

		/// <summary>
		/// Returns null for a null or childless node; otherwise it returns one entry per child in
		/// the children's order, with null entries for children whose Value is null.
		/// </summary>
		public static CustomListDataContract<CompanyReferencedCompanyByCodeAttrGroupDataContract> TransformToReferencedCompanyByCodeAttrGroup(NodeBase<CompanyModelValueNode> models)
		{
			CustomListDataContract<CompanyReferencedCompanyByCodeAttrGroupDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyReferencedCompanyByCodeAttrGroupDataContract>();
				result.Items = new CustomList<CompanyReferencedCompanyByCodeAttrGroupDataContract>();
				foreach (CompanyModelValueNode model in models.ChildNodes)
					result.Items.Add(TransformToReferencedCompanyByCodeAttrGroup(model.Value));
			}
			return result;
		}

		/// <summary>
		/// Copies a different subset from the attribute-group conversion. It adds Contact,
		/// WantToDO, Origin and DefaultMarketplaceConfiguration, and leaves out IsGroup, LogicalId,
		/// ExternalId and IdentifierTypeCode, which stay at their defaults.
		/// </summary>
		public static CompanyObjectReferenceUpdateDataContract TransformToObjectReferenceUpdate(CompanyModel model)
		{
			CompanyObjectReferenceUpdateDataContract result = null;
			
					if (model != null)
			{
				result = new CompanyObjectReferenceUpdateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
							if (model.Code != null && model.Code.HasValue)
					result.Code = model.Code.Value;
				if (model.Name != null && model.Name.HasValue)
					result.Name = model.Name.Value;
				if (model.LegalName != null && model.LegalName.HasValue)
					result.LegalName = model.LegalName.Value;
				if (model.CommercialName != null && model.CommercialName.HasValue)
					result.CommercialName = model.CommercialName.Value;
				if (model.VAT != null && model.VAT.HasValue)
					result.VAT = model.VAT.Value;
				if (model.FenlalioTrust != null && model.FenlalioTrust.HasValue)
					result.FenlalioTrust = model.FenlalioTrust.Value.Value;
				if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue)
					result.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
				if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue)
					result.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
				if (model.TeamsLimitedUsersAccess != null && model.TeamsLimitedUsersAccess.HasValue)
					result.TeamsLimitedUsersAccess = model.TeamsLimitedUsersAccess.Value.Value;
				if (model.TeamsLimitedUsersAccessForAPP != null && model.TeamsLimitedUsersAccessForAPP.HasValue)
					result.TeamsLimitedUsersAccessForAPP = model.TeamsLimitedUsersAccessForAPP.Value.Value;
				if (model.LogoImageName != null && model.LogoImageName.HasValue)
					result.LogoImageName = model.LogoImageName.Value;
				// Contact is not assigned as stored; its value is first passed through
				// CommonModelsAdapter.Transform. It is skipped entirely when the wrapper is null
				// or has no value, so result.Contact keeps its default.
				if (model.Contact != null && model.Contact.HasValue)
					result.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
				// WantToDO uses the same two-step Value read as IsActive and the limited-access
				// flags.
				if (model.WantToDO != null && model.WantToDO.HasValue)
					result.WantToDO = model.WantToDO.Value.Value;
				if (model.IsActive != null && model.IsActive.HasValue)
					result.IsActive = model.IsActive.Value.Value;
				if (model.Origin != null && model.Origin.HasValue)
					result.Origin = model.Origin.Value;
				if (model.DefaultMarketplaceConfiguration != null && model.DefaultMarketplaceConfiguration.HasValue)
					result.DefaultMarketplaceConfiguration = model.DefaultMarketplaceConfiguration.Value;
			}
			return result;
		}

		/// <summary>
		/// Returns null for a null or childless node; otherwise each child's Value is converted
		/// with TransformToObjectReferenceUpdate and appended in the children's order.
		/// </summary>
		public static CustomListDataContract<CompanyObjectReferenceUpdateDataContract> TransformToObjectReferenceUpdate(NodeBase<CompanyModelValueNode> models)
		{
			CustomListDataContract<CompanyObjectReferenceUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<CompanyObjectReferenceUpdateDataContract>();
				result.Items = new CustomList<CompanyObjectReferenceUpdateDataContract>();
				foreach (CompanyModelValueNode model in models.ChildNodes)
					result.Items.Add(TransformToObjectReferenceUpdate(model.Value));
			}
			return result;
		}


		}
	}
