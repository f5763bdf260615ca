/*
 * Maps service data contracts for type-of-contract lists into MVC models, and converts
 * unit-of-measurement query results in both directions. Each single-item Transform creates a model
 * when handed null, copies each contract field into the model property's Value and then sets
 * OriginalValue to that same value, so freshly loaded fields start unchanged. The list overloads
 * merge a contract list into a NodeBase tree keyed by InternalUID: models already in the tree are
 * updated in place, and unknown ones are created and appended as child nodes. The nested
 * TypeOfContracts collection goes through the Transform overload that matches its type, and the
 * existing value is passed in so that it is merged the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region TranformModelFunctions
        /// <summary>
        /// Returns the given model, or a new one, filled from the update contract; a null dc
        /// returns model untouched, which is null if null was passed. Scalar fields are always
        /// overwritten, but TypeOfContracts, OwnerPortalCode and OwnerCompanyCode change only when
        /// the contract value is non-null, so a null there keeps the model's previous value.
        /// </summary>
        public static TypeOfContractListModel Transform(TypeOfContractListModel model, TypeOfContractListUpdateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                { model = new TypeOfContractListModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue right after each assignment leaves every loaded
                // field with Value equal to OriginalValue.
                model.Id.OriginalValue = model.Id.Value;

                if (dc.TypeOfContracts != null)
                {
                    // The current model value is passed in so that nested items are matched and
                    // updated rather than rebuilt from scratch.
                    model.TypeOfContracts.Value = Transform(model.TypeOfContracts.Value, dc.TypeOfContracts);
                    model.TypeOfContracts.OriginalValue = model.TypeOfContracts.Value;
                }

                // Description entries are applied one by one by language; no step clears the
                // description first.
                if (dc.Description != null)
                    foreach (var cf in dc.Description)
                    { model.Description.SetValueFromCulture(cf.Language, cf.Value); }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;            
            }

            return model;
        }
        /// <summary>
        /// Merges update contracts into the tree. A null or empty dcs returns list as given, even
        /// null, and leaves HasMoreChildNodes alone. Example: the tree holds A and B and dcs holds
        /// B and C; B is updated in place, C is appended, A stays, and the result is A, B, C.
        /// </summary>
        public static NodeBase<TypeOfContractListModelValueNode> Transform(NodeBase<TypeOfContractListModelValueNode> list, CustomListDataContract<TypeOfContractListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<TypeOfContractListModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws an ArgumentException if two existing nodes share an
                // InternalUID, so the tree must hold each id at most once. The dictionary values
                // are the same model objects that the nodes hold, which is what lets the else
                // branch update the tree.
                Dictionary<Guid, TypeOfContractListModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TypeOfContractListModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((TypeOfContractListModel)null, dc);
                        list.AddChildNode(new TypeOfContractListModelValueNode(model));
                        // Registering the new model means that a repeated InternalUID later in the
                        // same dcs updates this node instead of appending a second one.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else { Transform(dictionary[dc.InternalUID], dc); }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the update overload, except that a create contract carries no
        /// VersionNumber, so that field is never set here.
        /// </summary>
        public static TypeOfContractListModel Transform(TypeOfContractListModel model, TypeOfContractListCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                { model = new TypeOfContractListModel(); }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.TypeOfContracts != null)
                {
                    model.TypeOfContracts.Value = Transform(model.TypeOfContracts.Value, dc.TypeOfContracts);
                    model.TypeOfContracts.OriginalValue = model.TypeOfContracts.Value;
                }

                if (dc.Description != null)
                    foreach (var cf in dc.Description)
                    { model.Description.SetValueFromCulture(cf.Language, cf.Value); }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;            
            }

            return model;
        }
        /// <summary>
        /// Same merge as the update-contract list overload, with every item going through the
        /// create-contract mapping.
        /// </summary>
        public static NodeBase<TypeOfContractListModelValueNode> Transform(NodeBase<TypeOfContractListModelValueNode> list, CustomListDataContract<TypeOfContractListCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<TypeOfContractListModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, TypeOfContractListModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TypeOfContractListModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((TypeOfContractListModel)null, dc);
                        list.AddChildNode(new TypeOfContractListModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else { Transform(dictionary[dc.InternalUID], dc); }
                }
            }

            return list;
        }

        /// <summary>
        /// Converts a query result model back into a contract; a null model yields null.
        /// </summary>
        public static HasUnitOfMeasurementBySymbolQueryResultSetDataContract Transform(HasUnitOfMeasurementBySymbolQueryResultSetModel model)
        {
            HasUnitOfMeasurementBySymbolQueryResultSetDataContract dc = null;

            if(model != null)
            {
                dc = new HasUnitOfMeasurementBySymbolQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }

                // The flag is copied only when its wrapper exists and holds a value; the first
                // .Value opens the wrapper and the second opens the nullable. Otherwise dc keeps
                // its default for the field.
                if (model.HasUnitOfMeasurment != null && model.HasUnitOfMeasurment.HasValue)
                { dc.HasUnitOfMeasurment = model.HasUnitOfMeasurment.Value.Value; }
            }

            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Children are
        /// mapped in tree order, and HasMoreEntities is not set here.
        /// </summary>
        public static CustomListDataContract<HasUnitOfMeasurementBySymbolQueryResultSetDataContract> Transform(NodeBase<HasUnitOfMeasurementBySymbolQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<HasUnitOfMeasurementBySymbolQueryResultSetDataContract> dataContracts = null;

            if(models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<HasUnitOfMeasurementBySymbolQueryResultSetDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HasUnitOfMeasurementBySymbolQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                { dataContracts.Items.Add(Transform(model.Value)); }
            }

            return dataContracts;
        }
        /// <summary>
        /// Contract-to-model direction for the query result. HasUnitOfMeasurment is always
        /// overwritten, even when the contract holds only its default value.
        /// </summary>
        public static HasUnitOfMeasurementBySymbolQueryResultSetModel Transform(HasUnitOfMeasurementBySymbolQueryResultSetModel model, HasUnitOfMeasurementBySymbolQueryResultSetDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                { model = new HasUnitOfMeasurementBySymbolQueryResultSetModel(); }

                model.InternalUID = dc.InternalUID;
                model.HasUnitOfMeasurment.Value = dc.HasUnitOfMeasurment;
                model.HasUnitOfMeasurment.OriginalValue = model.HasUnitOfMeasurment.Value;
            }

            return model;
        }
        #endregion
    }
}
