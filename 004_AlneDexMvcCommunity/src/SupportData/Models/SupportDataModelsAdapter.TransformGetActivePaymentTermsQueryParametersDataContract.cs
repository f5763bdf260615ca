/*
 * Converts support-data records between MVC models and service data contracts, in three
 * directions. One path turns a model, or a node tree of models, into a contract or a contract list
 * for sending. Another writes a contract into a model, creating it when none is given. A third
 * merges a contract list into a node tree keyed by InternalUID: it refreshes the models already
 * present and appends new ones. The list and merge methods call the single-item overloads, so a
 * field mapping changed there affects every list built from it.
 */
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.ListModels;

using AlneDex.Mvc.Community.SupportData.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.BaseClasses;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		
		
		/// <summary>
		/// Merges a batch of payment-term parameter contracts into the node tree and returns it. A
		/// null or empty batch returns the tree untouched, which is null if none was passed.
		/// Example: a tree holding UIDs A and B with a batch B, C, C refreshes B, appends C once,
		/// then refreshes C again, giving A, B, C.
		/// </summary>
		public static NodeBase<GetActivePaymentTermsQueryParametersModelValueNode> Transform(NodeBase<GetActivePaymentTermsQueryParametersModelValueNode> list, CustomListDataContract<GetActivePaymentTermsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActivePaymentTermsQueryParametersModelValueNode>();
                }

                // Each call overwrites the paging flag with the latest batch's value, so the tree
                // reports whether more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This lookup covers only nodes already in the tree. ToDictionary throws if two
                // existing nodes share an InternalUID, so the tree must hold unique UIDs before
                // the merge.
                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetActivePaymentTermsQueryParametersModel model;

                foreach (var item in dcs.Items)
                {
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);

                        list.AddChildNode(new GetActivePaymentTermsQueryParametersModelValueNode(model));
                        // Registering the new model here means a later item in the same batch with
                        // this UID updates it instead of adding a second node.
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so this branch has effect only when the
                        // overload changes the passed model in place.
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a contract from a model and returns null for a null model. ExternalID is copied
        /// only when its wrapper exists and holds a value; otherwise the contract field keeps its
        /// default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract Transform(GetAllTypeOfContractExternalIDQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; };
                if (model.ExternalID != null && model.ExternalID.HasValue) { dc.ExternalID = model.ExternalID.Value; };
            }
            return dc;
        }
		
		/// <summary>
		/// Maps every child node's model, in child order, into a new contract list. It returns null
		/// rather than an empty list when the tree is null or has no children. The paging flag is
		/// not carried back into the contract list.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract> Transform(NodeBase<GetAllTypeOfContractExternalIDQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
		
        /// <summary>
        /// Writes a contract into a model, creating the model when null is passed, and returns the
        /// same instance it changed. A null contract returns the given model unchanged, which may
        /// be null.
        /// </summary>
        public static GetAllTypeOfContractExternalIDQueryResultSetModel Transform(GetAllTypeOfContractExternalIDQueryResultSetModel model, AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllTypeOfContractExternalIDQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                // Unlike the other fields in this file, ExternalID is assigned without a presence
                // check, so the model's ExternalID wrapper must exist before this line runs.
                model.ExternalID.Value = dc.ExternalID;
                // Copying Value into OriginalValue makes the loaded value the field's starting
                // point, so any later difference between the two comes from edits made after this
                // load.
                model.ExternalID.OriginalValue = model.ExternalID.Value;
            }
            return model;
        }
		
		/// <summary>
		/// Same merge as the payment-term overload. A null model argument makes the
		/// contract-to-model overload create each new entry, and existing entries are refreshed in
		/// place through the same overload.
		/// </summary>
		public static NodeBase<GetAllTypeOfContractExternalIDQueryResultSetModelValueNode> Transform(NodeBase<GetAllTypeOfContractExternalIDQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllTypeOfContractExternalIDQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllTypeOfContractExternalIDQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetAllTypeOfContractExternalIDQueryResultSetModel model;

                foreach (var item in dcs.Items)
                {
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);

                        list.AddChildNode(new GetAllTypeOfContractExternalIDQueryResultSetModelValueNode(model));
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
		
		/// <summary>
		/// Builds a query-parameter contract from the model, or returns null for a null model. Each
		/// field is copied only when its wrapper exists and has a value, so absent fields stay at
		/// the contract's defaults.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract Transform(GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; };
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; };
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { dc.GetAuditFields = model.GetAuditFields.Value; };
            }
            return dc;
        }
		
		/// <summary>
		/// Returns null for a missing or childless tree; otherwise converts each child's model in
		/// order through the single-model overload above.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract> Transform(NodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
		
        /// <summary>
        /// Fills or creates the parameters model from a contract. Fields the contract leaves null
        /// are skipped, so merging a contract with missing fields into an existing model keeps that
        /// model's earlier values rather than clearing them.
        /// </summary>
        public static GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel Transform(GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                // GetAuditFields is a nullable on the contract. It must both be non-null and carry
                // a value before it replaces the model's value and original value.
                if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }
		
		/// <summary>
		/// Same merge pattern again: unknown UIDs get a fresh model wrapped in a new node, and
		/// known UIDs update the model already in the tree.
		/// </summary>
		public static NodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode> Transform(NodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel model;

                foreach (var item in dcs.Items)
                {
                    if (!existing.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);

                        list.AddChildNode(new GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode(model));
                        existing.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existing[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds the create/read contract for a contract-type to sub-procedure-type link, or
        /// returns null for a null model. FreeTextIsMandatory and Id take the wrapper's value and
        /// then unwrap that value again to the contract's plain type, while
        /// TypeOfContractExternalID and ParentId take the wrapper's value once.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract Transform(TypeOfContractToSubProcedureTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; };
                if (model.TypeOfContractExternalID != null && model.TypeOfContractExternalID.HasValue) { dc.TypeOfContractExternalID = model.TypeOfContractExternalID.Value; };
                if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue) { dc.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value; };
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; };
                if (model.ParentId != null && model.ParentId.HasValue) { dc.ParentId = model.ParentId.Value; };
                // Audit data is filled only in this contract; TransformToUpdate maps the same
                // fields but sends VersionNumber instead and skips audit data.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
		
		/// <summary>
		/// Converts each child model, in order, with the create/read overload above, so every item
		/// also gets audit data. A null or childless tree yields null.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract> Transform(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
		
		/// <summary>
		/// Builds the update contract from the same four fields as the create/read mapping plus
		/// VersionNumber, each copied only when present. A model without a version value leaves the
		/// contract's VersionNumber at its default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract TransformToUpdate(TypeOfContractToSubProcedureTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; };
                if (model.TypeOfContractExternalID != null && model.TypeOfContractExternalID.HasValue) { dc.TypeOfContractExternalID = model.TypeOfContractExternalID.Value; };
                if (model.FreeTextIsMandatory != null && model.FreeTextIsMandatory.HasValue) { dc.FreeTextIsMandatory = model.FreeTextIsMandatory.Value.Value; };
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; };
                if (model.ParentId != null && model.ParentId.HasValue) { dc.ParentId = model.ParentId.Value; };
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }
		
		/// <summary>
		/// List form of the update mapping: it returns null for a null or childless tree, and
		/// otherwise converts each child model in order with TransformToUpdate rather than the
		/// create/read Transform.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract> TransformToUpdate(NodeBase<TypeOfContractToSubProcedureTypeModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractToSubProcedureTypeUpdateDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return dcs;
        }
		
	}
}
