/*
 * Converts a branch-list view model, whose fields are held in tree-model value wrappers, into
 * three service data contracts: a general one, an update one and a create one. Each single-model
 * method returns null for a null model. Otherwise it builds a new contract and copies only the
 * wrapped fields that carry a value, passes Branches through TransformToCUDList and turns the
 * localized Description into a multi-language collection. Each list overload walks a node's
 * children and calls the matching single-model method on each child's Value. The three shapes
 * differ only at the end: the general contract gets audit data, the update contract gets
 * VersionNumber, and the create contract gets neither.
 */
using AlneDex.Mvc.Community.Properties;
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Translator;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ReferenceData.Mvc.Client.Translator.Properties;
using Fenlalio.CommonLibrary.Common.Providers;
using Fenlalio.CommonLibrary.Mvc;
using AlneDex.CommonBusiness.Mvc.Client.Translator.Properties;
using Fenlalio.CommonLibrary.Collections;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the general contract that goes to the service. Fields whose wrapper is missing or
        /// empty are left at the contract's own defaults and are not cleared. Audit data is added
        /// last.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract Transform (CompanyBranchListModel model)
        {
		    // Stays null when the model is null, so any caller of this method has to handle a null
		    // result.
		    AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract result = null;
		   
		    if (model != null)
		    {
    			result = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract ();

                if (model != null)
                {
                    // InternalUID is copied with no value check, so it always replaces the
                    // contract's default, even with a null.
                    result.InternalUID = model.InternalUID;
                }
                if (model.Branches != null)
                {
                    // Branches is the only nested collection, and its conversion is left entirely
                    // to TransformToCUDList. A null Branches leaves the contract property unset
                    // rather than empty.
                    result.Branches = TransformToCUDList(model.Branches);
                }
                // Every field that follows has two guards. The null check covers a wrapper that
                // was never created, and HasValue covers a wrapper with no value. Here Id is read
                // through two Value levels, from the wrapper and then from what the wrapper holds.
                if (model.Id != null && model.Id.HasValue == true)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    // A new collection is created only when Description has a value, so an absent
                    // description stays unset instead of becoming an empty collection.
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    // Each localized entry becomes one language/value pair, in the order
                    // GetAllValues returns them. For example, entries for "en" and "de" give a
                    // collection of two items.
                    foreach (LocalizedStringValueNode localizedStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValue.Language,
                            Value = localizedStringValue.Value
                        });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue == true)
                {
                    // AccessType is read through two Value levels, as Id is.
                    result.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    // ActivationState is read through two Value levels, as Id is.
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue == true)
                {
                    // Type is read through two Value levels, as Id is.
                    result.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue == true)
                {
                    // OwnerPortalCode, like the other code and language fields below, is read
                    // through one Value level only, unlike Id and the state fields above.
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue == true)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue == true)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Runs after every field is set and is applied only in this general transform. The
                // update and create transforms do not call it.
                ModelHelper.FillAuditData(result, model);
                
            }

		    return result;
        }

        /// <summary>
        /// Turns a node of branch-list values into a list contract. A null node or a node with no
        /// children gives null, not an empty list. A node with three children gives three items in
        /// child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract> Transform(NodeBase<CompanyBranchListModelValueNode> models)
        {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract> result = null;

		    if (models != null && models.HasChildNodes == true)
		    {
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract>();
				// Items has to be created here because the loop below adds to it directly.
				result.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListDataContract>();

				foreach (CompanyBranchListModelValueNode models1 in models.ChildNodes)
				{
					// A child whose Value is null adds a null item, because the single-model
					// Transform returns null for it.
					result.Items.Add(Transform(models1.Value));
				}
		    }

			return result;
        }

        /// <summary>
        /// Does the same field mapping as Transform, with two differences: no audit data is filled,
        /// and VersionNumber is copied at the end.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract TransformToUpdate (CompanyBranchListModel model)
        {
		    AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract result = null;
		   
		    if (model != null)
		    {
    			result = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract ();

                if (model != null)
                {
                    // InternalUID is again copied with no value check.
                    result.InternalUID = model.InternalUID;
                }
                if (model.Branches != null)
                {
                    // Branches goes through the same TransformToCUDList as in the other two
                    // contracts.
                    result.Branches = TransformToCUDList(model.Branches);
                }
                if (model.Id != null && model.Id.HasValue == true)
                {
                    // Id is copied for updates whenever it has a value.
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    // The Description collection is built the same way as in Transform, one pair
                    // per localized entry.
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValue.Language,
                            Value = localizedStringValue.Value
                        });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue == true)
                {
                    // AccessType, ActivationState and Type again unwrap two Value levels.
                    result.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue == true)
                {
                    result.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue == true)
                {
                    // The code and language fields unwrap one Value level here, as in Transform.
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue == true)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue == true)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue == true)
                {
                    // Only the update contract gets VersionNumber. It unwraps two Value levels,
                    // and if the wrapper is missing or empty, the contract keeps its own default.
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
                
            }

		    return result;
        }

        /// <summary>
        /// Follows the same rules as the general list overload: null for a null node or a node with
        /// no children, otherwise one item per child in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract> TransformToUpdate(NodeBase<CompanyBranchListModelValueNode> models)
        {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract> result = null;

		    if (models != null && models.HasChildNodes == true)
		    {
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();
				result.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();

				foreach (CompanyBranchListModelValueNode models1 in models.ChildNodes)
				{
					// Each child goes through the single-model TransformToUpdate, so a child with
					// a null Value adds a null item.
					result.Items.Add(TransformToUpdate(models1.Value));
				}
		    }

			return result;
        }

        /// <summary>
        /// Does the same field mapping as Transform, but with no audit data and no VersionNumber.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract TransformToCreate (CompanyBranchListModel model)
        {
		    AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract result = null;
		   
		    if (model != null)
		    {
    			result = new AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract ();

                if (model != null)
                {
                    // InternalUID is copied as is here too.
                    result.InternalUID = model.InternalUID;
                }
                if (model.Branches != null)
                {
                    // Branches again uses TransformToCUDList.
                    result.Branches = TransformToCUDList(model.Branches);
                }
                if (model.Id != null && model.Id.HasValue == true)
                {
                    // Id is still copied when the model has one, even though this builds a create
                    // contract.
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue == true)
                {
                    // The Description handling matches the other two transforms.
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>
                        {
                            Language = localizedStringValue.Language,
                            Value = localizedStringValue.Value
                        });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue == true)
                {
                    // AccessType, ActivationState and Type unwrap two Value levels, as elsewhere.
                    result.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue == true)
                {
                    result.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue == true)
                {
                    result.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue == true)
                {
                    // The owner codes, unique identifier and default language unwrap one Value
                    // level, as elsewhere.
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue == true)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue == true)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue == true)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                
            }

		    // Null only when the model was null.
		    return result;
        }

        /// <summary>
        /// Gives null for a null node or a node with no children, otherwise one create contract per
        /// child in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract> TransformToCreate(NodeBase<CompanyBranchListModelValueNode> models)
        {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract> result = null;

		    if (models != null && models.HasChildNodes == true)
		    {
				result = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();
				result.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();

				foreach (CompanyBranchListModelValueNode models1 in models.ChildNodes)
				{
					// Each child goes through the single-model TransformToCreate, so a child with
					// a null Value adds a null item.
					result.Items.Add(TransformToCreate(models1.Value));
				}
		    }

			return result;
        }
    }
}
