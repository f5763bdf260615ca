/// This is a generated file. Do not modify, since your changes will be gone with next generation.

namespace AlneDex.Mvc.Community.Users.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.SOA;

    /// <summary>
    /// Transform method
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Converts users-area settings and query parameters between MVC models and service data
        /// contracts in both directions. Contract-to-model overloads fill a given or new model,
        /// setting each copied field's Value and OriginalValue to the same incoming value.
        /// Model-to-contract overloads copy only fields whose wrapper holds a value. The list
        /// overloads wrap the single-item ones: one maps every child node of a model tree to a
        /// contract list, and the other merges a contract list into a node tree by InternalUID,
        /// updating matched models in place and appending nodes for the rest.
        /// </summary>
        public static AlneDex.Mvc.Community.Users.Models.PasswordSecuritySettingsModel Transform(AlneDex.Mvc.Community.Users.Models.PasswordSecuritySettingsModel model, PasswordSecuritySettingsUpdateDataContract  dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlneDex.Mvc.Community.Users.Models.PasswordSecuritySettingsModel();
                }
                // InternalUID is the key the list merge overloads match on, so it must mirror the
                // contract for later merges to find this model again.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				// Nullable settings overwrite the model only when the contract carries a value; a
				// null in the contract leaves the model's existing Value and OriginalValue as they
				// were.
				if (dc.AttemptsLimit != null)
				{
					model.AttemptsLimit.Value = dc.AttemptsLimit;
					model.AttemptsLimit.OriginalValue = model.AttemptsLimit.Value;
				}
				if (dc.CaptchaEnable != null)
				{
					model.CaptchaEnable.Value = dc.CaptchaEnable;
					model.CaptchaEnable.OriginalValue = model.CaptchaEnable.Value;
				}
                // The identifier collection is converted into a node collection, and it is marked
                // as saved only after both Value and OriginalValue point at it.
                model.RecoveryConfigurationIds.Value = dc.RecoveryConfigurationIds.TransformToNodeCollectionBase();
                model.RecoveryConfigurationIds.OriginalValue = model.RecoveryConfigurationIds.Value;
				model.RecoveryConfigurationIds.MarkAsSaved();
                // VersionNumber is copied unconditionally, unlike the nullable settings above, so
                // a reload always replaces it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// A null or empty contract list returns the tree as passed, which may be null; a new tree
        /// is created only when there is at least one contract to merge.
        /// </summary>
        public static NodeBase<PasswordSecuritySettingsModelValueNode> Transform(NodeBase<PasswordSecuritySettingsModelValueNode> list, CustomListDataContract<PasswordSecuritySettingsUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<PasswordSecuritySettingsModelValueNode>();
                }
                // The paging flag follows the latest contract batch, overwriting any value the
                // tree held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the tree by InternalUID; ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                var nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // new 
                    if (!nodes.ContainsKey(dc.InternalUID))
                    {
                        var newModel = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new PasswordSecuritySettingsModelValueNode(newModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        // Example: tree [A] merged with contracts [A, B, B] gives tree [A, B],
                        // where B is built from the first B and then updated by the second.
                        nodes.Add(dc.InternalUID, newModel);
                    }
                    // existed
                    else
                    {
                        // The matched model is updated in place, so the return value is not
                        // needed; the same instance stays in the tree.
                        AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    /// <summary>
    /// Returns null for a null model; otherwise builds a contract from only those fields whose
    /// wrapper exists and HasValue, leaving the rest at the contract's defaults.
    /// </summary>
    public static GetLastModifiedUsersByCompanyQueryParametersDataContract Transform(GetLastModifiedUsersByCompanyQueryParametersModel model)
    {
        GetLastModifiedUsersByCompanyQueryParametersDataContract dc = null;

        if (model != null)
        {
            dc = new GetLastModifiedUsersByCompanyQueryParametersDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }
            if (model.CompanyId != null && model.CompanyId.HasValue)
            {
                // CompanyId needs a second .Value to reach the value assigned to the contract,
                // unlike StartIdx and EndIdx.
                dc.CompanyId =model.CompanyId.Value.Value;
            }
            if (model.StartIdx != null && model.StartIdx.HasValue)
            {
                dc.StartIdx =model.StartIdx.Value;
            }
            if (model.EndIdx != null && model.EndIdx.HasValue)
            {
                dc.EndIdx =model.EndIdx.Value;
            }
          }

        return dc;
    }

    /// <summary>
    /// Returns null, not an empty list, when the tree is null or has no child nodes; otherwise
    /// yields one contract per child in ChildNodes order, and HasMoreEntities is left unset.
    /// </summary>
    public static CustomListDataContract<GetLastModifiedUsersByCompanyQueryParametersDataContract> Transform(NodeBase<GetLastModifiedUsersByCompanyQueryParametersModelValueNode> models)
    {
    	CustomListDataContract<GetLastModifiedUsersByCompanyQueryParametersDataContract> dcs = null;

    	if (models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<GetLastModifiedUsersByCompanyQueryParametersDataContract>();
            dcs.Items = new CustomList<GetLastModifiedUsersByCompanyQueryParametersDataContract>();
            foreach (var node in models.ChildNodes)
            {
                // A child whose Value is null adds a null item, because the single-model overload
                // returns null for a null model.
                dcs.Items.Add(Transform(node.Value));
            }
        }

        return dcs;
    }
    /// <summary>
    /// Returns the model unchanged, possibly null, when the contract is null. CompanyId is always
    /// overwritten, while StartIdx and EndIdx keep their previous model values when the contract
    /// leaves them null.
    /// </summary>
    public static GetLastModifiedUsersByCompanyQueryParametersModel Transform(GetLastModifiedUsersByCompanyQueryParametersModel model, GetLastModifiedUsersByCompanyQueryParametersDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new GetLastModifiedUsersByCompanyQueryParametersModel();
            }
            model.InternalUID = dc.InternalUID;
            model.CompanyId.Value = dc.CompanyId;
            model.CompanyId.OriginalValue = model.CompanyId.Value;
            {
                // The local copy only serves the HasValue test; the assignment below still reads
                // dc.StartIdx.
                long? o = dc.StartIdx;
                if(o.HasValue)
                {
					model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
            }
            if (dc.EndIdx != null)
            {
				model.EndIdx.Value = dc.EndIdx;
				model.EndIdx.OriginalValue = model.EndIdx.Value;
			}
        }
        return model;
    }

    public static NodeBase<GetLastModifiedUsersByCompanyQueryParametersModelValueNode> Transform(NodeBase<GetLastModifiedUsersByCompanyQueryParametersModelValueNode> list, CustomListDataContract<GetLastModifiedUsersByCompanyQueryParametersDataContract> dcs)
    {
        if (dcs != null && dcs.Count > 0)
        {
            if (list == null)
            {
                list = new NodeBase<GetLastModifiedUsersByCompanyQueryParametersModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Same merge as the settings tree: InternalUID matches are updated in place and the
            // other contracts are appended as new nodes.
            var nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (var dc in dcs.Items)
            {
                // new 
                if (!nodes.ContainsKey(dc.InternalUID))
                {
                    var newModel = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(null, dc);
                    list.AddChildNode(new GetLastModifiedUsersByCompanyQueryParametersModelValueNode(newModel));
                    nodes.Add(dc.InternalUID, newModel);
                }
                // existed
                else
                {
                    AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(nodes[dc.InternalUID], dc);
                }
            }
        }
        return list;
    }
    /// <summary>
    /// As with the company query overload, a null model gives a null contract and only fields with
    /// values are copied; OrderParam, like CompanyId, is unwrapped twice.
    /// </summary>
    public static CompanyUserMembersSearchQueryParametersDataContract Transform(CompanyUserMembersSearchQueryParametersModel model)
    {
        CompanyUserMembersSearchQueryParametersDataContract dc = null;

        if (model != null)
        {
            dc = new CompanyUserMembersSearchQueryParametersDataContract();
            if (model != null)
            {
                dc.InternalUID = model.InternalUID;
            }
            if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
            {
                dc.AllWords2Search =model.AllWords2Search.Value;
            }
            if (model.CompanyCode != null && model.CompanyCode.HasValue)
            {
                dc.CompanyCode =model.CompanyCode.Value;
            }
            if (model.StartIdx != null && model.StartIdx.HasValue)
            {
                dc.StartIdx =model.StartIdx.Value;
            }
            if (model.EndIdx != null && model.EndIdx.HasValue)
            {
                dc.EndIdx =model.EndIdx.Value;
            }

            if (model.OrderParam != null && model.OrderParam.HasValue)
            {
                dc.OrderParam =model.OrderParam.Value.Value;
            }
          }

        return dc;
    }

    public static CustomListDataContract<CompanyUserMembersSearchQueryParametersDataContract> Transform(NodeBase<CompanyUserMembersSearchQueryParametersModelValueNode> models)
    {
    	CustomListDataContract<CompanyUserMembersSearchQueryParametersDataContract> dcs = null;

    	// A null tree or one without child nodes gives null rather than an empty contract list, so
    	// callers must handle null.
    	if (models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<CompanyUserMembersSearchQueryParametersDataContract>();
            dcs.Items = new CustomList<CompanyUserMembersSearchQueryParametersDataContract>();
            foreach (var node in models.ChildNodes)
            {
                dcs.Items.Add(Transform(node.Value));
            }
        }

        return dcs;
    }
    /// <summary>
    /// AllWords2Search, StartIdx, EndIdx and OrderParam are set only when the contract carries
    /// them. CompanyCode is always overwritten, so a null code in the contract sets the model's
    /// code to null.
    /// </summary>
    public static CompanyUserMembersSearchQueryParametersModel Transform(CompanyUserMembersSearchQueryParametersModel model, CompanyUserMembersSearchQueryParametersDataContract dc)
    {
        if (dc != null)
        {
            if (model == null)
            {
                model = new CompanyUserMembersSearchQueryParametersModel();
            }
            model.InternalUID = dc.InternalUID;
            if (dc.AllWords2Search != null)
            {
				model.AllWords2Search.Value = dc.AllWords2Search;
				model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
            }
            model.CompanyCode.Value = dc.CompanyCode;
            model.CompanyCode.OriginalValue = model.CompanyCode.Value;
            {
                long? o = dc.StartIdx;
                if(o.HasValue)
                {
					model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
            }
            if (dc.EndIdx != null)
            {
				model.EndIdx.Value = dc.EndIdx;
				model.EndIdx.OriginalValue = model.EndIdx.Value;
			}
            if (dc.OrderParam != null)
            {
				model.OrderParam.Value = dc.OrderParam;
				model.OrderParam.OriginalValue = model.OrderParam.Value;
			}
        }
        return model;
    }
    }
}
