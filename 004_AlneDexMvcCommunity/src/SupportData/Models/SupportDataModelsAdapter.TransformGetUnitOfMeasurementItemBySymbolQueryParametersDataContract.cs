/*
 * Copies query-parameter data between MVC models and service data contracts for several
 * support-data queries. Model-to-contract methods copy a field only when its model wrapper exists
 * and holds a value. Contract-to-model methods fill a given or new model, setting each Value and
 * its OriginalValue to the same value. The list methods build on these single-item methods: one
 * turns a node tree into a contract list, and the other merges a contract list into an existing
 * node tree, matching items by InternalUID. No state is shared between calls; the merge and fill
 * methods change the model or list passed in and return it.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.CommonBusiness.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	/// <summary>
	/// Static class that contains models adaption methods.
	/// </summary>
	public static partial class SupportDataModelsAdapter
	{
		#region GetUnitOfMeasurementItemBySymbolQueryParameters
        /// <summary>
        /// Fills a model from a contract. A null contract returns the model as passed, which may be
        /// null; a null model gets a new instance. Unlike the other sections, every field is
        /// overwritten here even when the contract field is null. Symbol, Language and
        /// UnitOfMeasurementPackIdentifier are dereferenced without checks, so the model instance
        /// must already carry these wrappers.
        /// </summary>
        public static GetUnitOfMeasurementItemBySymbolQueryParametersModel Transform(GetUnitOfMeasurementItemBySymbolQueryParametersModel model,
                                                                                        GetUnitOfMeasurementItemBySymbolQueryParametersDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetUnitOfMeasurementItemBySymbolQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Symbol.Value = dc.Symbol;
				// OriginalValue is made equal to the value just loaded, so the two start out the
				// same after a load.
				model.Symbol.OriginalValue = model.Symbol.Value;
				model.Language.Value = dc.Language;
				model.Language.OriginalValue = model.Language.Value;
				model.UnitOfMeasurementPackIdentifier.Value = dc.UnitOfMeasurementPackIdentifier;
				model.UnitOfMeasurementPackIdentifier.OriginalValue = model.UnitOfMeasurementPackIdentifier.Value;
            }

			return model;
        }

        /// <summary>
        /// Merges a contract list into a node tree and returns the tree. A null or empty contract
        /// list returns the tree untouched, even when it is null, and HasMoreChildNodes keeps its
        /// old value. Nodes are never removed. For example, if the tree holds UIDs A and B and the
        /// contracts hold B and C, then B is updated in place, C is appended, and A stays.
        /// </summary>
        public static NodeBase<GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode> Transform(NodeBase<GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode> list,
                                                                                                        CustomListDataContract<GetUnitOfMeasurementItemBySymbolQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes by InternalUID. ToDictionary throws if the tree
                // already holds two nodes with the same InternalUID.
                Dictionary<Guid, GetUnitOfMeasurementItemBySymbolQueryParametersModel> oldData = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetUnitOfMeasurementItemBySymbolQueryParametersDataContract item in dcs.Items)
                {
                    if (!oldData.ContainsKey(item.InternalUID))
                    {
                        GetUnitOfMeasurementItemBySymbolQueryParametersModel model = Transform(null, item);
                        list.AddChildNode(new GetUnitOfMeasurementItemBySymbolQueryParametersModelValueNode(model));
                        // The new model is indexed straight away, so if the same InternalUID
                        // appears again later in this contract list, that model is updated instead
                        // of a second node being added.
                        oldData.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The result is ignored because a non-null model is filled in place and
                        // returned as the same instance.
                        Transform(oldData[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		#endregion
		#region GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParameters
        /// <summary>
        /// Builds a contract from a model, or returns null for a null model. A wrapper that is null
        /// or has no value leaves the contract field at the default value of its type.
        /// </summary>
        public static GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract Transform(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel model)
        {
		    GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}

			return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// each child's model is converted in the tree's order. A child whose Value is null adds a
        /// null entry, because the single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract> Transform(NodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract>();
                list.Items = new CustomList<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract>();

                foreach(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a model from a contract. Fields the contract leaves null are skipped, so the
        /// model's previous values for those fields survive. The merge method below relies on this
        /// when it updates an existing model.
        /// </summary>
        public static GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel Transform(GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel model,
                                                                                        GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				if(dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				// GetAuditFields is nullable on the contract, so its HasValue decides whether the
				// flag is copied. When it is absent, the model keeps whatever flag it held before.
				if(dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
            }

			return model;
        }

        /// <summary>
        /// Same merge as the unit-of-measurement-by-symbol list. Existing models are updated in
        /// place by InternalUID, new contracts are appended as nodes, nodes that are missing from
        /// the contracts stay, and a null or empty contract list changes nothing.
        /// </summary>
        public static NodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode> Transform(NodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode> list,
                                                                                                        CustomListDataContract<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel> oldData = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersDataContract item in dcs.Items)
                {
                    if (!oldData.ContainsKey(item.InternalUID))
                    {
                        GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModel model = Transform(null, item);
                        list.AddChildNode(new GetAllClarificationQuestionTypesByOwnerUniqueIDQueryParametersModelValueNode(model));
                        oldData.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(oldData[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		#endregion

		#region GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParameters
        /// <summary>
        /// Same copying as the clarification-question parameters. The contract gets InternalUID
        /// every time, and it gets UniqueIdentifier and GetAuditFields only where their wrappers
        /// exist and hold values.
        /// </summary>
        public static GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model)
        {
		    GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}

			return dc;
        }
        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it holds one converted entry per
        /// child node, in order, and an entry is null where a child's Value is null.
        /// </summary>
        public static CustomListDataContract<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();
                list.Items = new CustomList<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract>();

                foreach(GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a given or new model. A contract field that is null is skipped rather than copied,
        /// so an existing model keeps its earlier value for it. A null contract returns the model
        /// unchanged.
        /// </summary>
        public static GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel Transform(GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model,
                                                                                        GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel();
				}
				model.InternalUID = dc.InternalUID;
				if(dc.UniqueIdentifier != null)
				{
					model.UniqueIdentifier.Value = dc.UniqueIdentifier;
					model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				}
				if(dc.GetAuditFields.HasValue)
				{
					model.GetAuditFields.Value = dc.GetAuditFields;
					model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
				}
            }

			return model;
        }

        /// <summary>
        /// Matches by InternalUID as in the other merges. HasMoreChildNodes is copied from the
        /// contract list only when that list has entries.
        /// </summary>
        public static NodeBase<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> list,
                                                                                                        CustomListDataContract<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel> oldData = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract item in dcs.Items)
                {
                    if (!oldData.ContainsKey(item.InternalUID))
                    {
                        GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model = Transform(null, item);
                        list.AddChildNode(new GetAllUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        oldData.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(oldData[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
		#endregion

		#region GetActiveCompanySectorListQueryParameters
        /// <summary>
        /// Copies InternalUID, then each of AccessType, OwnerPortalCode, OwnerCompanyCode and
        /// GetAuditFields only where its wrapper exists and holds a value. A null model yields a
        /// null contract.
        /// </summary>
        public static GetActiveCompanySectorListQueryParametersDataContract Transform(GetActiveCompanySectorListQueryParametersModel model)
        {
		    GetActiveCompanySectorListQueryParametersDataContract dc = null;

			if(model != null)
			{
				dc = new GetActiveCompanySectorListQueryParametersDataContract();
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.AccessType != null && model.AccessType.HasValue)
				{
					// The wrapper's value is unwrapped once more through its own Value before it
					// is stored in the contract.
					dc.AccessType = model.AccessType.Value.Value;
				}
				if(model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
					dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				}
				if(model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
					dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}
				if(model.GetAuditFields != null && model.GetAuditFields.HasValue)
				{
					dc.GetAuditFields = model.GetAuditFields.Value;
				}
			}

			return dc;
        }
        /// <summary>
        /// Same conversion as the other model-tree-to-contract-list methods. It returns null for a
        /// null or childless tree, and otherwise one entry per child node in the tree's order.
        /// </summary>
        public static CustomListDataContract<GetActiveCompanySectorListQueryParametersDataContract> Transform(NodeBase<GetActiveCompanySectorListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveCompanySectorListQueryParametersDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetActiveCompanySectorListQueryParametersDataContract>();
                list.Items = new CustomList<GetActiveCompanySectorListQueryParametersDataContract>();

                foreach(GetActiveCompanySectorListQueryParametersModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(Transform(model.Value));
                }
            }

            return list;
        }
		#endregion



	}
}
