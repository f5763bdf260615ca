/*
 * Converts email-template and email-content query results in both directions between view models
 * and service data contracts. The single-item converters do the field mapping. The collection
 * converters wrap them: the model-to-contract direction builds a flat contract list from a node's
 * children. The contract-to-model direction merges incoming contracts into an existing node tree,
 * keyed by InternalUID, so repeated loads update existing items instead of duplicating them.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise builds a contract and copies only the fields
        /// whose wrapper reports a value, leaving the rest at the contract's defaults.
        /// </summary>
        public static GetAllEmailTemplateQueryResultSetDataContract Transform(GetAllEmailTemplateQueryResultSetModel model)
        {
            GetAllEmailTemplateQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetAllEmailTemplateQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value is itself nullable, so a second Value unwraps it; the
                    // HasValue check above is what guards this path.
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null rather than an empty collection when the node is null or has no children,
        /// so callers must handle both outcomes.
        /// </summary>
        public static CustomListDataContract<GetAllEmailTemplateQueryResultSetDataContract> Transform(NodeBase<GetAllEmailTemplateQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllEmailTemplateQueryResultSetDataContract> dataContractCollection = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractCollection = new CustomListDataContract<GetAllEmailTemplateQueryResultSetDataContract>();
                dataContractCollection.Items = new CustomList<GetAllEmailTemplateQueryResultSetDataContract>();
                foreach (GetAllEmailTemplateQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child is mapped in its original order; a child whose Value is null
                    // contributes a null entry, because the single-item overload returns null for
                    // it.
                    dataContractCollection.Items.Add(Transform(node.Value));
                }
            }

            return dataContractCollection;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null, from the contract; a null
        /// contract leaves the model untouched and returns it as passed, which may be null.
        /// </summary>
        public static GetAllEmailTemplateQueryResultSetModel Transform(GetAllEmailTemplateQueryResultSetModel model, GetAllEmailTemplateQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllEmailTemplateQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the just-assigned Value makes both start equal, so the
                // loaded contract value becomes the baseline for this field.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node tree by InternalUID. For example, with existing nodes A
        /// and B and incoming contracts B and C, B is updated in place and C is appended, leaving
        /// A, B, C. A null or empty contract list returns the list unchanged, possibly still null,
        /// and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<GetAllEmailTemplateQueryResultSetModelValueNode> Transform(NodeBase<GetAllEmailTemplateQueryResultSetModelValueNode> list, CustomListDataContract<GetAllEmailTemplateQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllEmailTemplateQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already present so each incoming contract can be matched
                // without scanning the list; existing nodes must have distinct InternalUID values,
                // since ToDictionary throws on a duplicate key.
                var itemsHashTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetAllEmailTemplateQueryResultSetModel item;
                foreach (var dataContract in dcs.Items)
                {
                    if (!itemsHashTable.ContainsKey(dataContract.InternalUID))
                    {
                        item = Transform(null, dataContract);

                        list.AddChildNode(new GetAllEmailTemplateQueryResultSetModelValueNode(item));
                        // Recording the new item here means a later contract in the same batch
                        // with the same InternalUID updates this item rather than adding a second
                        // node.
                        itemsHashTable.Add(dataContract.InternalUID, item);
                    }
                    else
                    {
                        // The matched model is updated in place, so the returned value is not
                        // needed and the node keeps its position in the list.
                        Transform(itemsHashTable[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same shape as the template converter, extended with the content fields; Id and Template
        /// are each unwrapped twice, while the text fields are copied directly.
        /// </summary>
        public static GetEmailContentByIdQueryResultSetDataContract Transform(GetEmailContentByIdQueryResultSetModel model)
        {
            GetEmailContentByIdQueryResultSetDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new GetEmailContentByIdQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.BodyHTMLCode != null && model.BodyHTMLCode.HasValue)
                {
                    dataContract.BodyHTMLCode = model.BodyHTMLCode.Value;
                }

                if (model.TitleHTMLCode != null && model.TitleHTMLCode.HasValue)
                {
                    dataContract.TitleHTMLCode = model.TitleHTMLCode.Value;
                }

                if (model.Subject != null && model.Subject.HasValue)
                {
                    dataContract.Subject=model.Subject.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage= model.DefaultLanguage.Value;
                }

                if( model.Template!= null && model.Template.HasValue)
                {
                    dataContract.Template= model.Template.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Produces null for a missing or childless node, and otherwise one contract per child in
        /// order, via the single-item overload above.
        /// </summary>
        public static CustomListDataContract<GetEmailContentByIdQueryResultSetDataContract> Transform(NodeBase<GetEmailContentByIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetEmailContentByIdQueryResultSetDataContract> dataContractCollection = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractCollection = new CustomListDataContract<GetEmailContentByIdQueryResultSetDataContract>();
                dataContractCollection.Items = new CustomList<GetEmailContentByIdQueryResultSetDataContract>();
                foreach (GetEmailContentByIdQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dataContractCollection.Items.Add(Transform(node.Value));
                }
            }

            return dataContractCollection;
        }

        /// <summary>
        /// Every field is written from the contract with its OriginalValue matched to the new
        /// Value. The model's field wrappers are dereferenced without null checks, so each must
        /// already exist on the model passed in or created here.
        /// </summary>
        public static GetEmailContentByIdQueryResultSetModel Transform(GetEmailContentByIdQueryResultSetModel model, GetEmailContentByIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetEmailContentByIdQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.BodyHTMLCode.Value = dc.BodyHTMLCode;
                model.BodyHTMLCode.OriginalValue = model.BodyHTMLCode.Value;
                model.TitleHTMLCode.Value = dc.TitleHTMLCode;
                model.TitleHTMLCode.OriginalValue = model.TitleHTMLCode.Value;
                model.Subject.Value = dc.Subject;
                model.Subject.OriginalValue = model.Subject.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.Template.Value = dc.Template;
                model.Template.OriginalValue = model.Template.Value;
            }

            return model;
        }

        /// <summary>
        /// Uses the same InternalUID-keyed merge as the template list. Matching contracts refresh
        /// their existing models, and new ones are appended in the order received.
        /// HasMoreChildNodes is copied from the contract list's HasMoreEntities.
        /// </summary>
        public static NodeBase<GetEmailContentByIdQueryResultSetModelValueNode> Transform(NodeBase<GetEmailContentByIdQueryResultSetModelValueNode> list, CustomListDataContract<GetEmailContentByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetEmailContentByIdQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds the lookup from nodes already present before any merging, so its keys
                // must be unique for the same reason as in the template merge.
                var itemsHashTable = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetEmailContentByIdQueryResultSetModel item;
                foreach (var dataContract in dcs.Items)
                {
                    if (!itemsHashTable.ContainsKey(dataContract.InternalUID))
                    {
                        item = Transform(null, dataContract);

                        list.AddChildNode(new GetEmailContentByIdQueryResultSetModelValueNode(item));
                        itemsHashTable.Add(dataContract.InternalUID, item);
                    }
                    else
                    {
                        Transform(itemsHashTable[dataContract.InternalUID], dataContract);
                    }
                }
            }

            return list;
        }
    }
}
