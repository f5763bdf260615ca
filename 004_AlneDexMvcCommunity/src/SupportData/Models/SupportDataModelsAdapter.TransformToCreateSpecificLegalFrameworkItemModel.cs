/*
 * Converts a specific legal framework item between its MVC model and its service data contracts,
 * in both directions. TransformToCreate builds a create contract from a model, copying only fields
 * whose value holder exists and has a value; its list overload does this for each child node of a
 * tree node. Transform fills a model from a returned contract, creating the model when none is
 * given and setting each copied field's Value and OriginalValue together. Its list overload merges
 * a contract list into a node tree keyed by InternalUID, so repeated calls update models in place
 * instead of duplicating them.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region To Create DataContracts

        /// <summary>
        /// Returns null for a null model. A field whose holder is null or has no value is left at
        /// the contract's default, so only fields the model carries a value for are filled.
        /// </summary>
        public static SpecificLegalFrameworkItemCreateDataContract TransformToCreate(SpecificLegalFrameworkItemModel model)
        {
            SpecificLegalFrameworkItemCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new SpecificLegalFrameworkItemCreateDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                // The contract's Name stays null when the model has no name, rather than becoming
                // an empty collection; otherwise it gets one entry per language from GetAllValues.
                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var v in model.Name.GetAllValues())
                    {
                        dataContract.Name.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = v.Language,
                            Value = v.Value
                        });
                    }
                }
                if (model.BASECode != null && model.BASECode.HasValue)
                {
                    // BASECode, Id and Disabled are read through a further .Value, unlike the
                    // string-like fields below, so the contract receives the inner value.
                    dataContract.BASECode = model.BASECode.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dataContract.CountryCode = model.CountryCode.Value;
                }
                if (model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dataContract.CountryVersion = model.CountryVersion.Value;
                }
                if (model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dataContract.CountryNorm = model.CountryNorm.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var v in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>
                        {
                            Language = v.Language,
                            Value = v.Value
                        });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dataContract.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dataContract.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dataContract.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SpecificLegalFrameworksId != null && model.SpecificLegalFrameworksId.HasValue)
                {
                    dataContract.SpecificLegalFrameworksId = model.SpecificLegalFrameworksId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. Otherwise there
        /// is one contract per child in child order; a child whose Value is null adds a null entry,
        /// since the single-model overload returns null for it.
        /// </summary>
        public static CustomListDataContract<SpecificLegalFrameworkItemCreateDataContract> TransformToCreate(NodeBase<SpecificLegalFrameworkItemModelValueNode> models)
        {
            CustomListDataContract<SpecificLegalFrameworkItemCreateDataContract> dataContracts = null;
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<SpecificLegalFrameworkItemCreateDataContract>();
                dataContracts.Items = new CustomList<SpecificLegalFrameworkItemCreateDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    dataContracts.Items.Add(TransformToCreate(child.Value));
                }
            }

            return dataContracts;
        }
        #endregion

        #region Models from DataContracts
        /// <summary>
        /// When dc is null the given model is returned untouched, even if that is null. Setting
        /// OriginalValue to the same value right after Value leaves both starting out equal to the
        /// contract.
        /// </summary>
        public static SpecificLegalFrameworkItemModel Transform(SpecificLegalFrameworkItemModel model, SpecificLegalFrameworkItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SpecificLegalFrameworkItemModel();
                }

                model.InternalUID = dc.InternalUID;

                // Id, BASECode, Disabled, UniqueIdentifier and DefaultLanguage are copied
                // unconditionally, so a null in the contract overwrites an existing value.
                // CountryCode, CountryVersion, CountryNorm, ExternalID and MappingID are copied
                // only when non-null, so an existing value survives a null.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Languages are set one by one without clearing first, so a language missing from
                // the contract keeps whatever text the model already had for it.
                if (dc.Name != null)
                {
                    foreach (var v in dc.Name)
                    {
                        model.Name.SetValueFromCulture(v.Language, v.Value);
                    }
                }
                model.BASECode.Value = dc.BASECode;
                model.BASECode.OriginalValue = model.BASECode.Value;
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
                if (dc.CountryVersion != null)
                {
                    model.CountryVersion.Value = dc.CountryVersion;
                    model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                }
                if (dc.CountryNorm != null)
                {
                    model.CountryNorm.Value = dc.CountryNorm;
                    model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var v in dc.Description)
                    {
                        model.Description.SetValueFromCulture(v.Language, v.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // This id is nullable and is checked with HasValue; when it has no value, the
                // model's existing id stays.
                if (dc.SpecificLegalFrameworksId.HasValue)
                {
                    model.SpecificLegalFrameworksId.Value = dc.SpecificLegalFrameworksId;
                    model.SpecificLegalFrameworksId.OriginalValue = model.SpecificLegalFrameworksId.Value;
                }

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit fields are filled last, through the shared helper, from the same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the given list is returned as is, possibly null, and
        /// HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<SpecificLegalFrameworkItemModelValueNode> Transform(NodeBase<SpecificLegalFrameworkItemModelValueNode> list, CustomListDataContract<SpecificLegalFrameworkItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SpecificLegalFrameworkItemModelValueNode>();
                }

                // ToDictionary throws if two existing children share an InternalUID, so the tree
                // must hold each InternalUID at most once before this call.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Get the existing items
                var existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SpecificLegalFrameworkItemModel model;
                foreach (var dc in dcs.Items)
                {
                    // For example, if the tree holds A and dcs holds A, B, B, then A is updated, B
                    // is added once, and the second B updates that new model because it was added
                    // to existingModels. Children absent from dcs stay in the tree.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the single-model overload, which then creates a fresh
                        // model.
                        model = Transform((SpecificLegalFrameworkItemModel)null, dc);

                        list.AddChildNode(new SpecificLegalFrameworkItemModelValueNode(model));
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so its node and its
                        // position in the tree stay the same.
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion
    }
}
