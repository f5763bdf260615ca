/*
 * Copies company registry field group data contracts from the services layer into
 * CompanyRegistryFieldGroupModel view models. There is one overload for each of the read, create
 * and update contract types, plus list overloads that merge a contract list into a node tree. Each
 * single-item Transform fills an existing model or a new one, writing scalars into both Value and
 * OriginalValue and multilingual texts culture by culture. The list overloads match contracts to
 * existing child nodes by InternalUID, so a repeated call updates the models already in the tree
 * instead of appending copies. Only the read variant fills audit data, and only the update variant
 * copies VersionNumber.
 */
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Class for Converting BLL(DataContracts) Companies into Presentation layer(ViewModels)
    /// </summary>	
    public static partial class CompaniesModelsAdapter
    {
        #region CompanyRegistryFieldGroupModel
        /// <summary>
        /// Merges a read contract into model and returns it; a null dc returns model untouched,
        /// even when model is null, so callers must handle a null result.
        /// </summary>
        public static CompanyRegistryFieldGroupModel Transform(CompanyRegistryFieldGroupModel model, CompanyRegistryFieldGroupDataContract dc)
        {
            if ((dc != null))
            {
                // Creating the model here lets callers pass null to get a fresh one, while passing
                // an existing model overwrites it in place.
                if ((model == null))
                {
                    model = new CompanyRegistryFieldGroupModel();
                }

                // Id and InternalUID are always overwritten, so a model reused for another
                // contract takes on that contract's identity.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so right after the transform both
                // hold what came from the contract.
                model.Id.OriginalValue = model.Id.Value;
                
                // Only the cultures listed in the contract are set through SetValueFromCulture; a
                // null GroupName leaves the model's text as it was.
                if ((dc.GroupName != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.GroupName)
                    {
                        model.GroupName.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                // A null IsCurrentlyVisible skips the assignment, so the model keeps whatever it
                // held before rather than being cleared.
                if ((dc.IsCurrentlyVisible != null))
                {
                    model.IsCurrentlyVisible.Value = dc.IsCurrentlyVisible;
                    model.IsCurrentlyVisible.OriginalValue = model.IsCurrentlyVisible.Value;
                }
                
                if ((dc.WarningMessage != null) && (dc.WarningMessage != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.WarningMessage)
                    {
                        model.WarningMessage.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                // Position and DefaultLanguage are copied with no null check, unlike the guarded
                // fields above.
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                // The nested field list goes through the Transform overload matching the type of
                // dc.Fields, with the model's current Fields value passed as the target.
                if ((dc.Fields != null))
                {
                    model.Fields.Value = Transform(model.Fields.Value, dc.Fields);
                    model.Fields.OriginalValue = model.Fields.Value;
                }
                
                if ((dc.CompanyRegistryConfigFieldGroupsId != null))
                {
                    model.CompanyRegistryConfigFieldGroupsId.Value = dc.CompanyRegistryConfigFieldGroupsId;
                    model.CompanyRegistryConfigFieldGroupsId.OriginalValue = model.CompanyRegistryConfigFieldGroupsId.Value;
                }
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are filled from the contract only in this read overload.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
		
		
		/// <summary>
		/// Merges a page of read contracts into a node tree and returns the tree; a null or empty
		/// dcs returns list unchanged (null if it was null) and leaves HasMoreChildNodes alone.
		/// </summary>
		public static NodeBase<CompanyRegistryFieldGroupModelValueNode> Transform(NodeBase<CompanyRegistryFieldGroupModelValueNode> list, CustomListDataContract<CompanyRegistryFieldGroupDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if ((list == null))
                {
                    list = new NodeBase<CompanyRegistryFieldGroupModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; ToDictionary throws if two
                // existing nodes share one.
                Dictionary<Guid, CompanyRegistryFieldGroupModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (CompanyRegistryFieldGroupDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and the contracts are A, B, B. A is updated in
                    // place, the first B is appended as a new node, and the second B updates that
                    // same B model, leaving two nodes.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the single-model overload for this contract type, since a
                        // bare null would fit several Transform overloads.
                        CompanyRegistryFieldGroupModel model = Transform((CompanyRegistryFieldGroupModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldGroupModelValueNode(model));
                        // Adding the new model to the index is what makes a later contract with
                        // the same InternalUID update it rather than append a duplicate node.
                        models.Add(dc.InternalUID, model);
                        continue;
                    }

                    // The existing model is changed in place, so its node needs no replacement.
                    Transform(models[dc.InternalUID], dc);
                }
            }
            
            return list;
        }

        #endregion CompanyRegistryFieldGroupModel


        #region CompanyRegistryFieldGroupModel
        /// <summary>
        /// Same merge as the read overload but for a create contract; no audit data is filled.
        /// </summary>
        public static CompanyRegistryFieldGroupModel Transform(CompanyRegistryFieldGroupModel model, CompanyRegistryFieldGroupCreateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new CompanyRegistryFieldGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if ((dc.GroupName != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.GroupName)
                    {
                        model.GroupName.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                if ((dc.IsCurrentlyVisible != null))
                {
                    model.IsCurrentlyVisible.Value = dc.IsCurrentlyVisible;
                    model.IsCurrentlyVisible.OriginalValue = model.IsCurrentlyVisible.Value;
                }
                
                if ((dc.WarningMessage != null) && (dc.WarningMessage != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.WarningMessage)
                    {
                        model.WarningMessage.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                if ((dc.Fields != null))
                {
                    model.Fields.Value = Transform(model.Fields.Value, dc.Fields);
                    model.Fields.OriginalValue = model.Fields.Value;
                }
                
                if ((dc.CompanyRegistryConfigFieldGroupsId != null))
                {
                    model.CompanyRegistryConfigFieldGroupsId.Value = dc.CompanyRegistryConfigFieldGroupsId;
                    model.CompanyRegistryConfigFieldGroupsId.OriginalValue = model.CompanyRegistryConfigFieldGroupsId.Value;
                }
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }
		
		
		/// <summary>
		/// Same merge by InternalUID as the read list overload, applied to create contracts, each
		/// converted by the create overload.
		/// </summary>
		public static NodeBase<CompanyRegistryFieldGroupModelValueNode> Transform(NodeBase<CompanyRegistryFieldGroupModelValueNode> list, CustomListDataContract<CompanyRegistryFieldGroupCreateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if ((list == null))
                {
                    list = new NodeBase<CompanyRegistryFieldGroupModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyRegistryFieldGroupModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (CompanyRegistryFieldGroupCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        CompanyRegistryFieldGroupModel model = Transform((CompanyRegistryFieldGroupModel)null, dc);
                        list.AddChildNode(new CompanyRegistryFieldGroupModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                        continue;
                    }

                    Transform(models[dc.InternalUID], dc);
                }
            }
            
            return list;
        }

        #endregion CompanyRegistryFieldGroupModel


        #region CompanyRegistryFieldGroupModel
        /// <summary>
        /// Same merge as the read overload for an update contract, without audit data but with the
        /// version number.
        /// </summary>
        public static CompanyRegistryFieldGroupModel Transform(CompanyRegistryFieldGroupModel model, CompanyRegistryFieldGroupUpdateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new CompanyRegistryFieldGroupModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if ((dc.GroupName != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.GroupName)
                    {
                        model.GroupName.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                if ((dc.IsCurrentlyVisible != null))
                {
                    model.IsCurrentlyVisible.Value = dc.IsCurrentlyVisible;
                    model.IsCurrentlyVisible.OriginalValue = model.IsCurrentlyVisible.Value;
                }
                
                if ((dc.WarningMessage != null) && (dc.WarningMessage != null))
                {
                    foreach (MultiLanguageDataContractValue<String> mValue in dc.WarningMessage)
                    {
                        model.WarningMessage.SetValueFromCulture(mValue.Language, mValue.Value);
                    }
                }
                
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;

                if ((dc.Fields != null))
                {
                    model.Fields.Value = Transform(model.Fields.Value, dc.Fields);
                    model.Fields.OriginalValue = model.Fields.Value;
                }
                
                if ((dc.CompanyRegistryConfigFieldGroupsId != null))
                {
                    model.CompanyRegistryConfigFieldGroupsId.Value = dc.CompanyRegistryConfigFieldGroupsId;
                    model.CompanyRegistryConfigFieldGroupsId.OriginalValue = model.CompanyRegistryConfigFieldGroupsId.Value;
                }
                
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
                // VersionNumber is copied only here, and like the other scalars it becomes its own
                // OriginalValue.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        #endregion CompanyRegistryFieldGroupModel

        }
}
