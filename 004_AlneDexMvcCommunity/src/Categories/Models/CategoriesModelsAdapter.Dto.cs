/*
 * Converts between the Community service's category data contracts and the MVC view models. The
 * CategoriesGroup overloads copy a create or update contract into a CategoriesGroupModel. Each
 * field's Value and OriginalValue are set to the same value, so a freshly filled model shows no
 * pending edits. The list overloads merge a contract page into an existing node tree, keyed by
 * InternalUID, so nodes the tree already holds are updated in place rather than duplicated. The
 * CategoryMapping methods go the other way: they build contracts from models and node trees,
 * copying only the fields that hold a value.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc.Enums.Exclusions;
using Fenlalio.CommonLibrary.Common.Primitives;
using Fenlalio.CommonLibrary.Services.Contracts.Exclusions;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Common.Models.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Common;

using Fenlalio.Translator.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.ReferenceData.Mvc.Models;
using DTO = AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;

using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// Класс для преобразования DTO в модели представления и обратно для бизнес-сущности CategoriesGroup
    /// </summary>
    public static partial class CategoriesModelsAdapter
    {
        #region модели в DTO
        #region создание
        /// <summary>
        /// Преобразование DTO создания в модель представления
        /// </summary>
        /// <param name="model">модель представления</param>
        /// <param name="dc">DTO создания</param>
        /// <returns>модель представления с заполенеными полями из DTO</returns>
        public static CategoriesGroupModel Transform(CategoriesGroupModel model, DTO.CategoriesGroupCreateDataContract dc)
        {
            // A null contract leaves the model untouched, so the given model, possibly null, is
            // returned as is.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoriesGroupModel();
                }

                // InternalUID is the key the list overloads use to match contracts to existing
                // nodes, so it must be copied before the model is added to a tree.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A missing CategoryId does not clear the field, so when an existing model is
                // refreshed its earlier CategoryId and OriginalValue survive.
                if (dc.CategoryId != null)
                {
                    model.CategoryId.Value = dc.CategoryId;
                    model.CategoryId.OriginalValue = model.CategoryId.Value;
                }

                if (dc.VirtualCategory != null)
                {
                    // The global:: qualifier is needed because inside this namespace the bare name
                    // CategoriesModelsAdapter binds to this class, not to the CommonBusiness
                    // adapter that handles the nested virtual category. The current Value is
                    // passed in so that adapter can refill it rather than replace it.
                    model.VirtualCategory.Value = global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
                    model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
                }

                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }

        /// <summary>
        /// Преобразование списка DTO создания в список моделей представления
        /// </summary>
        /// <param name="list">список моделей представления</param>
        /// <param name="dcs">список DTO создания</param>
        /// <returns>список моделей представления с заполенеными полями из DTO</returns>
        public static NodeBase<CategoriesGroupModelValueNode> Transform(NodeBase<CategoriesGroupModelValueNode> list, CustomListDataContract<DTO.CategoriesGroupCreateDataContract> dcs)
        {
            // A null or empty page leaves the tree unchanged, HasMoreChildNodes included, and a
            // null list stays null.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<CategoriesGroupModelValueNode>();
                }

                // Paging state is taken from the latest page, so after merging a final page
                // HasMoreChildNodes becomes false even if earlier pages set it true.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Nodes already in the tree must have distinct InternalUIDs and non-null values,
                // because ToDictionary throws on a duplicate key.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DTO.CategoriesGroupCreateDataContract dc in dcs.Items)
                {
                    // Items whose InternalUID is not yet known become new child nodes, appended in
                    // page order.
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CategoriesGroupModel)null, dc);
                        list.AddChildNode(new CategoriesGroupModelValueNode(model));
                        // Registering the new model at once means a UID repeated within the same
                        // page updates that model. For UIDs A, B, A the tree gains two nodes, and
                        // the second A overwrites the first A's fields.
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored here because the model already exists
                        // and is filled in place.
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region чтение
        /// <summary>
        /// Преобразование DTO о чтение в модель представления
        /// </summary>
        /// <param name="model">модель представления</param>
        /// <param name="dc">DTO чтения</param>
        /// <returns>модель представления с заполенеными полями из DTO</returns>
        public static CategoriesGroupModel Transform(CategoriesGroupModel model, DTO.CategoriesGroupUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoriesGroupModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Same rule as the create overload: without a CategoryId the model keeps whatever
                // category it already had.
                if (dc.CategoryId.HasValue)
                {
                    model.CategoryId.Value = dc.CategoryId;
                    model.CategoryId.OriginalValue = model.CategoryId.Value;
                }

                if (dc.VirtualCategory != null)
                {
                    model.VirtualCategory.Value = global::AlneDex.CommonBusiness.Mvc.Categories.Models.CategoriesModelsAdapter.Transform(model.VirtualCategory.Value, dc.VirtualCategory);
                    model.VirtualCategory.OriginalValue = model.VirtualCategory.Value;
                }

                model.Active.Value = dc.Active;
                model.Active.OriginalValue = model.Active.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Only the update contract carries VersionNumber, so models filled from create
                // contracts keep their previous version value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Преобразование списка DTO о чтение в список моделей представления
        /// </summary>
        /// <param name="list">список моделей представления</param>
        /// <param name="dcs">список DTO чтения</param>
        /// <returns>список моделей представления с заполенеными полями из DTO</returns>
        public static NodeBase<CategoriesGroupModelValueNode> Transform(NodeBase<CategoriesGroupModelValueNode> list, CustomListDataContract<DTO.CategoriesGroupUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<CategoriesGroupModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (DTO.CategoriesGroupUpdateDataContract dc in dcs.Items)
                {
                    if (!existingItems.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((CategoriesGroupModel)null, dc);
                        list.AddChildNode(new CategoriesGroupModelValueNode(model));
                        existingItems.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingItems[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        #endregion

        #region Отображение
        /// <summary>
        /// Преобразование модели представления в DTO
        /// </summary>
        /// <param name="model">модель представления</param>
        /// <returns>DTO с заполенеными полями из модели представления</returns>
        public static DTO.CategoryMappingDataContract Transform(CategoryMappingModel model)
        {
            // A null model yields a null contract, not an empty one.
            DTO.CategoryMappingDataContract result = null;

            if (model != null)
            {
                result = new DTO.CategoryMappingDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // Each field is copied only when its wrapper exists and holds a value; otherwise
                // the contract field keeps its default from construction.
                if (model.FromCode != null && model.FromCode.HasValue)
                {
                    result.FromCode = model.FromCode.Value;
                }
                if (model.FromVersion != null && model.FromVersion.HasValue)
                {
                    result.FromVersion = model.FromVersion.Value;
                }
                if (model.FromNorm != null && model.FromNorm.HasValue)
                {
                    result.FromNorm = model.FromNorm.Value;
                }
                if (model.ToCode != null && model.ToCode.HasValue)
                {
                    result.ToCode = model.ToCode.Value;
                }
                if (model.ToVersion != null && model.ToVersion.HasValue)
                {
                    result.ToVersion = model.ToVersion.Value;
                }
                if (model.ToNorm != null && model.ToNorm.HasValue)
                {
                    result.ToNorm = model.ToNorm.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The model's Id value is itself unwrapped with a second .Value to get the
                    // plain value the contract field takes.
                    result.Id = model.Id.Value.Value;
                }

                // Audit fields are added only on this path; TransformToCreate builds its contract
                // without them.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Преобразование списка моделей представления в список DTO
        /// </summary>
        /// <param name="models">список моделей представления</param>
        /// <returns>список DTO с заполенеными полями из моделей представления</returns>
        public static CustomListDataContract<DTO.CategoryMappingDataContract> Transform(NodeBase<CategoryMappingModelValueNode> models)
        {
            // A null tree or one without child nodes gives a null result, so callers must check
            // for null rather than for an empty list.
            CustomListDataContract<DTO.CategoryMappingDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DTO.CategoryMappingDataContract>();
                result.Items = new CustomList<DTO.CategoryMappingDataContract>();

                // Contracts are added in child-node order, one per node, using the single-model
                // overload above, so a node with a null value adds a null entry.
                foreach (CategoryMappingModelValueNode item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }
                
        /// <summary>
        /// Преобразование модели представления в DTO создания
        /// </summary>
        /// <param name="model">модель представления</param>
        /// <returns>DTO создания с заполенеными полями из модели представления</returns>
        public static DTO.CategoryMappingCreateDataContract TransformToCreate(CategoryMappingModel model)
        {
            // Same field rules as Transform, but with the create contract type and no audit data.
            DTO.CategoryMappingCreateDataContract result = null;

            if (model != null)
            {
                result = new DTO.CategoryMappingCreateDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                // As above, an absent or empty wrapper leaves the contract's default for that
                // field.
                if (model.FromCode != null && model.FromCode.HasValue)
                {
                    result.FromCode = model.FromCode.Value;
                }
                if (model.FromVersion != null && model.FromVersion.HasValue)
                {
                    result.FromVersion = model.FromVersion.Value;
                }
                if (model.FromNorm != null && model.FromNorm.HasValue)
                {
                    result.FromNorm = model.FromNorm.Value;
                }
                if (model.ToCode != null && model.ToCode.HasValue)
                {
                    result.ToCode = model.ToCode.Value;
                }
                if (model.ToVersion != null && model.ToVersion.HasValue)
                {
                    result.ToVersion = model.ToVersion.Value;
                }
                if (model.ToNorm != null && model.ToNorm.HasValue)
                {
                    result.ToNorm = model.ToNorm.Value;
                }
                // Id is copied here too, with the same double unwrap as in Transform.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Преобразование списка моделей представления в список DTO создания
        /// </summary>
        /// <param name="models">список моделей представления</param>
        /// <returns>список DTO создания с заполенеными полями из моделей представления</returns>
        public static CustomListDataContract<DTO.CategoryMappingCreateDataContract> TransformToCreate(NodeBase<CategoryMappingModelValueNode> models)
        {
            // Mirrors the list Transform: a null or childless tree gives null, and otherwise each
            // child node becomes one create contract in the same order.
            CustomListDataContract<DTO.CategoryMappingCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DTO.CategoryMappingCreateDataContract>();
                result.Items = new CustomList<DTO.CategoryMappingCreateDataContract>();

                foreach (CategoryMappingModelValueNode item in models.ChildNodes)
                {
                    // This calls the single-model TransformToCreate, so the resulting items carry
                    // no audit data.
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }
            return result;
        }
        #endregion
        #endregion
    }
}
