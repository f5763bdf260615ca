/*
 * Converts a SkinMenuModel from the MVC layer into three service contract shapes: a general
 * SkinMenuDataContract, a create contract and an update contract. Each shape has a single-model
 * overload and a tree overload. The tree overloads visit only the direct children of the given
 * root node and pass each child's Value to the matching single-model method, which turns the tree
 * into a flat list. The single-model methods copy a property only when its source wrapper exists
 * and reports HasValue, so properties without a value are never assigned. Only the general
 * Transform fills audit data, and only TransformToUpdate copies VersionNumber.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model, so callers, including the tree overload, can receive null
        /// results. Otherwise it builds a new contract, copies each property that carries a value,
        /// converts the two multi-language fields entry by entry, and fills audit data last.
        /// </summary>
        public static SkinMenuDataContract Transform(SkinMenuModel model)
        {
            SkinMenuDataContract serviceModel = null;
            if (model != null)
            {
                serviceModel = new SkinMenuDataContract();
                // InternalUID is copied with no HasValue test, unlike the wrapped properties that
                // follow.
                if (model != null)
                {
                    serviceModel.InternalUID = model.InternalUID;
                }
                // Both tests are needed because the null check short-circuits before HasValue is
                // read on a missing wrapper. When TempId has no value, serviceModel.TempId is not
                // assigned at all.
                if (model.TempId != null && model.TempId.HasValue)
                {
                    serviceModel.TempId = (System.Int64)model.TempId.Value;
                }
                if (model.Position != null && model.Position.HasValue)
                {
                    // The explicit casts here and in the following blocks convert the wrapper's
                    // Value to the contract's property type. Position is the one that goes to
                    // Int32 instead of Int64.
                    serviceModel.Position = (System.Int32)model.Position.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    // The collection is created only when Name has a value. Each language entry
                    // becomes one contract value, so a Name holding texts for two languages yields
                    // a two-item collection with matching Language and Value pairs.
                    serviceModel.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        serviceModel.Name.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.URL != null && model.URL.HasValue)
                {
                    // URL uses the same per-language copy as Name but runs independently, so
                    // either one can be set while the other stays unassigned.
                    serviceModel.URL = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.URL.GetAllValues())
                    {
                        serviceModel.URL.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.StandardOptionScreenCode != null && model.StandardOptionScreenCode.HasValue)
                {
                    // StandardOptionScreenCode, SkinId, Id, ActivationState and DefaultLanguage
                    // follow the same guard-then-cast pattern as TempId.
                    serviceModel.StandardOptionScreenCode = (System.String)model.StandardOptionScreenCode.Value;
                }
                if (model.SkinId != null && model.SkinId.HasValue)
                {
                    serviceModel.SkinId = (System.Int64)model.SkinId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    serviceModel.Id = (System.Int64)model.Id.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    serviceModel.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    serviceModel.DefaultLanguage = (System.String)model.DefaultLanguage.Value;
                }
                // Audit data is filled after every other field, and the helper receives both the
                // contract and the model. The create and update conversions below skip this call.
                ModelHelper.FillAuditData(serviceModel, model);
            }
            return serviceModel;
        }

        /// <summary>
        /// Returns null, not an empty list, when the root is null or has no children. Only the
        /// root's ChildNodes are visited, with no recursion. A root with three children that have
        /// children of their own therefore yields three items. A child whose Value is null adds a
        /// null item, because Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<SkinMenuDataContract> Transform(NodeBase<SkinMenuModelValueNode> models)
        {
            CustomListDataContract<SkinMenuDataContract> serviceModelList = null;
            if (models != null && models.HasChildNodes)
            {
                serviceModelList = new CustomListDataContract<SkinMenuDataContract>();
                // Items is given a new list here so the Add calls in the loop have a target. Items
                // keep ChildNodes order.
                serviceModelList.Items = new CustomList<SkinMenuDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    serviceModelList.Items.Add(Transform(node.Value));
                }
            }
            return serviceModelList;
        }

        /// <summary>
        /// Copies the same fields as Transform and produces the create contract. It does not call
        /// ModelHelper.FillAuditData, so audit fields are not filled by this method.
        /// </summary>
        public static SkinMenuCreateDataContract TransformToCreate(SkinMenuModel model)
        {
            SkinMenuCreateDataContract serviceModel = null;
            if (model != null)
            {
                serviceModel = new SkinMenuCreateDataContract();
                if (model != null)
                {
                    serviceModel.InternalUID = model.InternalUID;
                }
                if (model.TempId != null && model.TempId.HasValue)
                {
                    serviceModel.TempId = (System.Int64)model.TempId.Value;
                }
                if (model.Position != null && model.Position.HasValue)
                {
                    serviceModel.Position = (System.Int32)model.Position.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    serviceModel.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        serviceModel.Name.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.URL != null && model.URL.HasValue)
                {
                    serviceModel.URL = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.URL.GetAllValues())
                    {
                        serviceModel.URL.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.StandardOptionScreenCode != null && model.StandardOptionScreenCode.HasValue)
                {
                    serviceModel.StandardOptionScreenCode = (System.String)model.StandardOptionScreenCode.Value;
                }
                if (model.SkinId != null && model.SkinId.HasValue)
                {
                    serviceModel.SkinId = (System.Int64)model.SkinId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    serviceModel.Id = (System.Int64)model.Id.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    serviceModel.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    serviceModel.DefaultLanguage = (System.String)model.DefaultLanguage.Value;
                }
            }
            return serviceModel;
        }
        /// <summary>
        /// Mirrors the general tree overload: null when the root is null or has no children,
        /// otherwise one create contract per direct child, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<SkinMenuCreateDataContract> TransformToCreate(NodeBase<SkinMenuModelValueNode> models)
        {
            CustomListDataContract<SkinMenuCreateDataContract> serviceModelList = null;
            if (models != null && models.HasChildNodes)
            {
                serviceModelList = new CustomListDataContract<SkinMenuCreateDataContract>();
                serviceModelList.Items = new CustomList<SkinMenuCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    serviceModelList.Items.Add(TransformToCreate(node.Value));
                }
            }
            return serviceModelList;
        }

        /// <summary>
        /// Copies the same fields as TransformToCreate and adds VersionNumber. Like the create
        /// conversion, it does not call the audit helper.
        /// </summary>
        public static SkinMenuUpdateDataContract TransformToUpdate(SkinMenuModel model)
        {
            SkinMenuUpdateDataContract serviceModel = null;
            if (model != null)
            {
                serviceModel = new SkinMenuUpdateDataContract();
                if (model != null)
                {
                    serviceModel.InternalUID = model.InternalUID;
                }
                if (model.TempId != null && model.TempId.HasValue)
                {
                    serviceModel.TempId = (System.Int64)model.TempId.Value;
                }
                if (model.Position != null && model.Position.HasValue)
                {
                    serviceModel.Position = (System.Int32)model.Position.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    serviceModel.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.Name.GetAllValues())
                    {
                        serviceModel.Name.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.URL != null && model.URL.HasValue)
                {
                    serviceModel.URL = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.URL.GetAllValues())
                    {
                        serviceModel.URL.Add(new MultiLanguageDataContractValue<System.String>
                            {
                                Language = item.Language,
                                Value = item.Value
                            });
                    }
                }
                if (model.StandardOptionScreenCode != null && model.StandardOptionScreenCode.HasValue)
                {
                    serviceModel.StandardOptionScreenCode = (System.String)model.StandardOptionScreenCode.Value;
                }
                if (model.SkinId != null && model.SkinId.HasValue)
                {
                    serviceModel.SkinId = (System.Int64)model.SkinId.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    serviceModel.Id = (System.Int64)model.Id.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    serviceModel.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    serviceModel.DefaultLanguage = (System.String)model.DefaultLanguage.Value;
                }
                // VersionNumber is the only field that only the update contract receives. When the
                // model has no version value, the contract's VersionNumber is left unassigned.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    serviceModel.VersionNumber = (System.Int32)model.VersionNumber.Value;
                }
            }
            return serviceModel;
        }
        /// <summary>
        /// Has the same shape as the other tree overloads, with each direct child converted by
        /// TransformToUpdate. A null root or a root without children gives null rather than an
        /// empty list.
        /// </summary>
        public static CustomListDataContract<SkinMenuUpdateDataContract> TransformToUpdate(NodeBase<SkinMenuModelValueNode> models)
        {
            CustomListDataContract<SkinMenuUpdateDataContract> serviceModelList = null;
            if (models != null && models.HasChildNodes)
            {
                serviceModelList = new CustomListDataContract<SkinMenuUpdateDataContract>();
                serviceModelList.Items = new CustomList<SkinMenuUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    serviceModelList.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return serviceModelList;
        }
    }
}
