/*
 * Converts between tree-node view models and service data contracts in both directions. Incoming
 * payment-terms query results are merged into a node tree keyed by InternalUID: unseen items are
 * added as new nodes, and items already present update their existing model in place. Outgoing
 * framework agreement pillar item models become plain, create or update contracts. Each optional
 * field is copied only when its wrapper is non-null and has a value. The list overloads map each
 * child node through the matching single-item overload, in child order.
 */
using AlneDex.Services.Community.Contracts.WorkPlaces;
using AlneDex.Services.Community.Contracts.WorkPlaces.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.QueryableEntity;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Queryable;
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.WorkPlacesCalendar.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Transform

        /// <summary>
        /// Merges one page of service results into the node tree and returns the same tree, or a
        /// new one if none was passed.
        /// </summary>
        public static NodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode> Transform(NodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetPaymentTermsItemsByExternalIdQueryResultSetDataContract> dcs)
	    {
			// With a null or empty result set the input is returned untouched, even when it is
			// null, and HasMoreChildNodes is left as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					// A tree is created only when there is at least one item to merge, so a caller
					// passing null gets null back for an empty result.
					list = new NodeBase<GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode>();
				}

				// The flag is overwritten on every merge, so it reflects only the most recent
				// page.
				list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Lookup of models already in the tree by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes share an InternalUID.
                Dictionary<Guid, GetPaymentTermsItemsByExternalIdQueryResultSetModel> existingValues = list.ToDictionary(o => o.Value.InternalUID, o=>o.Value);

                GetPaymentTermsItemsByExternalIdQueryResultSetModel model;

				foreach (AlneDex.Services.Community.Contracts.SupportData.GetPaymentTermsItemsByExternalIdQueryResultSetDataContract dc in dcs.Items)
				{
                    // Example: the tree holds A and the results hold A, B, B. A is updated in
                    // place, B is added as a new node, and the second B updates the model added
                    // for the first B.
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode(model));
                        // Registering the new model here makes a repeated InternalUID later in the
                        // same result set update that model rather than add a second node.
                        existingValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded, so this update takes effect only through
                        // the model instance passed in.
                        Transform(existingValues[dc.InternalUID], dc);
                    }
				}
			}

			return list;
		}


		/// <summary>
		/// Builds a plain contract from a model and returns null for a null model. Fields whose
		/// wrapper is null or has no value keep the contract's default.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract Transform(FrameworkAgreementPillarItemModel model)
	    {
			AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract();
				 // InternalUID is copied unconditionally, unlike every other field.
				 dc.InternalUID = model.InternalUID;

				 if (model.Id != null && model.Id.HasValue)
				 {
					 // The wrapper's value is unwrapped a second time to reach the plain Id.
					 dc.Id = model.Id.Value.Value;
				 }

				 if (model.Description != null && model.Description.HasValue)
				 {
					 // A fresh collection gets one entry per language returned by GetAllValues.
					 // Without a description value, dc.Description keeps its default.
					 dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					 foreach (LocalizedStringValueNode node in model.Description.GetAllValues())
					 {
						dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = node.Language, Value = node.Value});
					 }
				 }

				 if (model.ExternalID != null && model.ExternalID.HasValue)
				 {
					 dc.ExternalID = model.ExternalID.Value;
				 }

				 if (model.Disabled != null && model.Disabled.HasValue)
				 {
					 dc.Disabled = model.Disabled.Value.Value;
				 }

				 if (model.MappingID != null && model.MappingID.HasValue)
				 {
					 dc.MappingID = model.MappingID.Value;
				 }

				 if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				 {
					 dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				 }

				 if (model.FrameworkAgreementPillarsId != null && model.FrameworkAgreementPillarsId.HasValue)
				 {
					 dc.FrameworkAgreementPillarsId = model.FrameworkAgreementPillarsId.Value;
				 }

				 if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				 {
					 dc.DefaultLanguage = model.DefaultLanguage.Value;
				 }


				// Audit data is filled only on this plain contract; the create and update
				// conversions do not call FillAuditData.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}


		/// <summary>
		/// Converts every child node's model, in order, into one contract list. It returns null,
		/// not an empty list, when models is null or has no child nodes.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> Transform(NodeBase<FrameworkAgreementPillarItemModelValueNode> models)
	    {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract>();
				list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemDataContract>();
				foreach (FrameworkAgreementPillarItemModelValueNode model in models.ChildNodes)
				{
					// Each node's model goes through the single-item overload, so a null model
					// adds a null entry to the list.
					list.Items.Add(Transform(model.Value));
				}
			}

			return list;
		}

		/// <summary>
		/// Builds a create contract with the same field rules as the plain conversion, but without
		/// audit data, and returns null for a null model.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract TransformToCreate(FrameworkAgreementPillarItemModel model)
	    {
			AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract();
				 dc.InternalUID = model.InternalUID;

				 if (model.Id != null && model.Id.HasValue)
				 {
					 dc.Id = model.Id.Value.Value;
				 }

				 if (model.Description != null && model.Description.HasValue)
				 {
					 dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					 foreach (LocalizedStringValueNode node in model.Description.GetAllValues())
					 {
						dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = node.Language, Value = node.Value});
					 }
				 }

				 if (model.ExternalID != null && model.ExternalID.HasValue)
				 {
					 dc.ExternalID = model.ExternalID.Value;
				 }

				 if (model.Disabled != null && model.Disabled.HasValue)
				 {
					 dc.Disabled = model.Disabled.Value.Value;
				 }

				 if (model.MappingID != null && model.MappingID.HasValue)
				 {
					 dc.MappingID = model.MappingID.Value;
				 }

				 if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				 {
					 dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				 }

				 if (model.FrameworkAgreementPillarsId != null && model.FrameworkAgreementPillarsId.HasValue)
				 {
					 dc.FrameworkAgreementPillarsId = model.FrameworkAgreementPillarsId.Value;
				 }

				 if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				 {
					 dc.DefaultLanguage = model.DefaultLanguage.Value;
				 }

			}

			return dc;
		}


		/// <summary>
		/// Same shape as the plain list conversion: it returns null for a null or childless tree
		/// and converts each child in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract> TransformToCreate(NodeBase<FrameworkAgreementPillarItemModelValueNode> models)
	    {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract>();
				list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemCreateDataContract>();
				foreach (FrameworkAgreementPillarItemModelValueNode model in models.ChildNodes)
				{
					list.Items.Add(TransformToCreate(model.Value));
				}
			}

			return list;
		}

		/// <summary>
		/// Builds an update contract with the same field rules as the create conversion, adding
		/// VersionNumber, and returns null for a null model.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract TransformToUpdate(FrameworkAgreementPillarItemModel model)
	    {
			AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract();
				 dc.InternalUID = model.InternalUID;

				 if (model.Id != null && model.Id.HasValue)
				 {
					 dc.Id = model.Id.Value.Value;
				 }

				 if (model.Description != null && model.Description.HasValue)
				 {
					 dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					 foreach (LocalizedStringValueNode node in model.Description.GetAllValues())
					 {
						dc.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = node.Language, Value = node.Value});
					 }
				 }

				 if (model.ExternalID != null && model.ExternalID.HasValue)
				 {
					 dc.ExternalID = model.ExternalID.Value;
				 }

				 if (model.Disabled != null && model.Disabled.HasValue)
				 {
					 dc.Disabled = model.Disabled.Value.Value;
				 }

				 if (model.MappingID != null && model.MappingID.HasValue)
				 {
					 dc.MappingID = model.MappingID.Value;
				 }

				 if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				 {
					 dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				 }

				 if (model.FrameworkAgreementPillarsId != null && model.FrameworkAgreementPillarsId.HasValue)
				 {
					 dc.FrameworkAgreementPillarsId = model.FrameworkAgreementPillarsId.Value;
				 }

				 if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				 {
					 dc.DefaultLanguage = model.DefaultLanguage.Value;
				 }

				 // Of these conversions, only the update one carries VersionNumber, unwrapped
				 // twice like Id and Disabled.
				 if (model.VersionNumber != null && model.VersionNumber.HasValue)
				 {
					 dc.VersionNumber = model.VersionNumber.Value.Value;
				 }

			}

			return dc;
		}


		/// <summary>
		/// Update list conversion: it returns null for a null or childless tree; otherwise each
		/// child model goes through TransformToUpdate in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract> TransformToUpdate(NodeBase<FrameworkAgreementPillarItemModelValueNode> models)
	    {
			CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract> list = null;

			if (models != null && models.HasChildNodes)
			{
				list = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract>();
				list.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.FrameworkAgreementPillarItemUpdateDataContract>();
				foreach (FrameworkAgreementPillarItemModelValueNode model in models.ChildNodes)
				{
					list.Items.Add(TransformToUpdate(model.Value));
				}
			}

			return list;
		}



		#endregion Transform 
    }
}
