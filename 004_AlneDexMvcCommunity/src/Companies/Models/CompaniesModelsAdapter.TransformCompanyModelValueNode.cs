/*
 * Converts company view models, alone or held as child nodes of a tree node, into service data
 * contracts for several company shapes: full company, logo, drop-down, generic information and
 * team information. Each shape has a single-model method and a list method. The single-model
 * method copies InternalUID whenever the model is non-null, and copies every other field only when
 * its wrapper is non-null and HasValue. The list method walks the node's ChildNodes and passes
 * each child's Value to the matching single-model method.
 */
using System.Linq;


using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models {
	public static partial class CompaniesModelsAdapter {


		// Transform 
		public static CustomListDataContract<CompanyDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> models) {
			// The result stays null when models is null or has no child nodes, so callers get null
			// rather than an empty list and must check for it.
			CustomListDataContract<CompanyDataContract> result =  null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<CompanyDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyDataContract>();
				// Items are added in the order ChildNodes yields them; the loop itself does not
				// recurse into grandchildren.
				foreach (CompanyModelValueNode childNode in models.ChildNodes) {
					// Each child's Value goes through the Transform overload that takes a single
					// value, so the list holds one contract per child.
					result.Items.Add(Transform(childNode.Value));
				}
			}
			return result;
		}

		// Transform 
		public static CompanyCompanyLogoDataContract TransformToCompanyLogo(CompanyModel model) {
			CompanyCompanyLogoDataContract result =  null;
			if (model != null) {
				result = new CompanyCompanyLogoDataContract();
				if (model != null) {
					// Property: InternalUID is inherited from EntityDataContract.
					result.InternalUID = model.InternalUID;
				}
				// Id is unwrapped twice, first the wrapper's Value and then that value's own
				// Value; when the wrapper is null or has no value, result.Id keeps its default.
				if (model.Id != null && model.Id.HasValue) {
					// Property: Id is inherited from CompanyCompanyLogoDataContractGenerated.
					result.Id = model.Id.Value.Value;
				}
				// Each field is guarded on its own, so a model with only LogoImageName set yields
				// a contract with LogoImageKey left at its default and LogoImageName filled.
				if (model.LogoImageKey != null && model.LogoImageKey.HasValue) {
					// Property: LogoImageKey is inherited from CompanyCompanyLogoDataContractGenerated.
					result.LogoImageKey = model.LogoImageKey.Value;
				}
				if (model.LogoImageName != null && model.LogoImageName.HasValue) {
					// Property: LogoImageName is inherited from CompanyCompanyLogoDataContractGenerated.
					result.LogoImageName = model.LogoImageName.Value;
				}
			}
			// Returns null for a null model, otherwise a new contract even if no optional field
			// had a value.
			return result;
		}

		// Transform 
		public static CustomListDataContract<CompanyCompanyLogoDataContract> TransformToCompanyLogo(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> models) {
			CustomListDataContract<CompanyCompanyLogoDataContract> result =  null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<CompanyCompanyLogoDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyCompanyLogoDataContract>();
				foreach (CompanyModelValueNode childNode in models.ChildNodes) {
					// A child whose Value is null adds a null entry, because
					// TransformToCompanyLogo returns null for a null model; the item count
					// therefore always equals the child count.
					result.Items.Add(TransformToCompanyLogo(childNode.Value));
				}
			}
			return result;
		}

		// Transform 
		public static CompanyDropDownDataContract TransformToDropDown(CompanyModel model) {
			CompanyDropDownDataContract result =  null;
			if (model != null) {
				result = new CompanyDropDownDataContract();
				if (model != null) {
					// Property: InternalUID is inherited from EntityDataContract.
					result.InternalUID = model.InternalUID;
				}
				// Same double unwrap as the logo shape: the wrapper's Value, then its Value,
				// copied only when the wrapper is non-null and HasValue.
				if (model.Id != null && model.Id.HasValue) {
					// Property: Id is inherited from CompanyDropDownDataContractGenerated.
					result.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue) {
					// Property: Code is inherited from CompanyDropDownDataContractGenerated.
					result.Code = model.Code.Value;
				}
				// Code and Name are checked separately, so a drop-down contract can carry a Code
				// with no Name or the reverse.
				if (model.Name != null && model.Name.HasValue) {
					// Property: Name is inherited from CompanyDropDownDataContractGenerated.
					result.Name = model.Name.Value;
				}
			}
			return result;
		}

		// Transform 
		public static CustomListDataContract<CompanyDropDownDataContract> TransformToDropDown(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> models) {
			CustomListDataContract<CompanyDropDownDataContract> result =  null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<CompanyDropDownDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyDropDownDataContract>();
				foreach (CompanyModelValueNode childNode in models.ChildNodes) {
					// Like the other list methods, a null child Value becomes a null entry rather
					// than being skipped.
					result.Items.Add(TransformToDropDown(childNode.Value));
				}
			}
			return result;
		}

		// Transform 
		public static CompanyGenericInformationDataContract TransformToGenericInformation(CompanyModel model) {
			CompanyGenericInformationDataContract result =  null;
			if (model != null) {
				result = new CompanyGenericInformationDataContract();
				if (model != null) {
					// Property: InternalUID is inherited from EntityDataContract.
					result.InternalUID = model.InternalUID;
				}
				if (model.Code != null && model.Code.HasValue) {
					// Property: Code is inherited from CompanyGenericInformationDataContractGenerated.
					result.Code = model.Code.Value;
				}
				if (model.Name != null && model.Name.HasValue) {
					// Property: Name is inherited from CompanyGenericInformationDataContractGenerated.
					result.Name = model.Name.Value;
				}
				// Contact is not copied as is but converted by CommonModelsAdapter.Transform, so
				// the contract gets that adapter's contract type for the contact value.
				if (model.Contact != null && model.Contact.HasValue) {
					// Property: Contact is inherited from CompanyGenericInformationDataContractGenerated.
					result.Contact = CommonModelsAdapter.Transform(model.Contact.Value);
				}
				// DUNS follows the same rule: it is left at its default unless the model's DUNS
				// wrapper exists and HasValue.
				if (model.DUNS != null && model.DUNS.HasValue) {
					// Property: DUNS is inherited from CompanyGenericInformationDataContractGenerated.
					result.DUNS = model.DUNS.Value;
				}
			}
			return result;
		}

		// Transform 
		public static CustomListDataContract<CompanyGenericInformationDataContract> TransformToGenericInformation(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> models) {
			CustomListDataContract<CompanyGenericInformationDataContract> result =  null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<CompanyGenericInformationDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGenericInformationDataContract>();
				foreach (CompanyModelValueNode childNode in models.ChildNodes) {
					result.Items.Add(TransformToGenericInformation(childNode.Value));
				}
			}
			return result;
		}

		// Transform 
		public static CompanyCompanyTeamInformationDataContract TransformToCompanyTeamInformation(CompanyModel model) {
			CompanyCompanyTeamInformationDataContract result =  null;
			if (model != null) {
				result = new CompanyCompanyTeamInformationDataContract();
				if (model != null) {
					// Property: InternalUID is inherited from EntityDataContract.
					result.InternalUID = model.InternalUID;
				}
				if (model.Code != null && model.Code.HasValue) {
					// Property: Code is inherited from CompanyCompanyTeamInformationDataContractGenerated.
					result.Code = model.Code.Value;
				}
				// The two team settings are guarded independently; either may be set without the
				// other.
				if (model.TeamsManagementSettingsTeams != null && model.TeamsManagementSettingsTeams.HasValue) {
					// Property: TeamsManagementSettingsTeams is inherited from CompanyCompanyTeamInformationDataContractGenerated.
					result.TeamsManagementSettingsTeams = model.TeamsManagementSettingsTeams.Value;
				}
				if (model.TeamsManagementSettingsTeamsForAPP != null && model.TeamsManagementSettingsTeamsForAPP.HasValue) {
					// Property: TeamsManagementSettingsTeamsForAPP is inherited from CompanyCompanyTeamInformationDataContractGenerated.
					result.TeamsManagementSettingsTeamsForAPP = model.TeamsManagementSettingsTeamsForAPP.Value;
				}
			}
			// Returns null only for a null model; a non-null model always gives a contract with
			// InternalUID copied.
			return result;
		}

		// Transform 
		public static CustomListDataContract<CompanyCompanyTeamInformationDataContract> TransformToCompanyTeamInformation(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyModelValueNode> models) {
			CustomListDataContract<CompanyCompanyTeamInformationDataContract> result =  null;
			// A null node or one without child nodes returns null, matching the other list
			// methods.
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<CompanyCompanyTeamInformationDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyCompanyTeamInformationDataContract>();
				foreach (CompanyModelValueNode childNode in models.ChildNodes) {
					// Each child goes through TransformToCompanyTeamInformation, so null child
					// values give null items at the same positions.
					result.Items.Add(TransformToCompanyTeamInformation(childNode.Value));
				}
			}
			return result;
		}
	}
}
