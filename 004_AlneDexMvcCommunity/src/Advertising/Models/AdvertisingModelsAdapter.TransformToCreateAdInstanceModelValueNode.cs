/*
 * Converts between advertising data contracts and tree-node models. The list Transform merges
 * incoming contracts into an existing node tree by InternalUID and hands each contract to the
 * single-model Transform. That Transform copies the values and sets each field's OriginalValue to
 * match, so the result starts out unmodified. TransformToCreate goes the other way and turns a
 * node's children into a list of create contracts.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Advertising.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	public static partial class AdvertisingModelsAdapter
	{
        public static CustomListDataContract<AdInstanceCreateDataContract> TransformToCreate(NodeBase<AdInstanceModelValueNode> models)
		{
			// Stays null when the input is null or has no children, so callers get null rather
			// than an empty list in both cases.
			CustomListDataContract<AdInstanceCreateDataContract> dataContracts = null;

			if ((models != null) && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<AdInstanceCreateDataContract>();
				dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdInstanceCreateDataContract>();
				foreach (AdInstanceModelValueNode item in models.ChildNodes)
				{
					// Each child's value is converted by the single-model TransformToCreate
					// overload, keeping the order of the child nodes.
					dataContracts.Items.Add(TransformToCreate(item.Value));
				}
			}

			return dataContracts;
		}

        public static AdInstanceModel Transform(AdInstanceModel model, AdInstanceDataContract dc)
        {
            // With a null contract the given model comes back untouched, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdInstanceModel();
                }

                #region Basic
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the new Value makes the field look unchanged, so a
                // later change check sees only the user's edits.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // Optional fields are copied only when the contract has a value, so a null in the
                // contract keeps whatever the existing model already held.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.TypeId != null)
                {
                    model.TypeId.Value = dc.TypeId;
                    model.TypeId.OriginalValue = model.TypeId.Value;
                }

                if (dc.ZoneId != null)
                {
                    model.ZoneId.Value = dc.ZoneId;
                    model.ZoneId.OriginalValue = model.ZoneId.Value;
                }

                if (dc.FileToDisplayId != null)
                {
                    model.FileToDisplayId.Value = dc.FileToDisplayId;
                    model.FileToDisplayId.OriginalValue = model.FileToDisplayId.Value;
                }

                if (dc.Content != null)
                {
                    model.Content.Value = dc.Content;
                    model.Content.OriginalValue = model.Content.Value;
                }

                if (dc.TargetURL != null)
                {
                    model.TargetURL.Value = dc.TargetURL;
                    model.TargetURL.OriginalValue = model.TargetURL.Value;
                }

                model.TargetCompaniesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TargetCompaniesIds);
                model.TargetCompaniesIds.OriginalValue = model.TargetCompaniesIds.Value;
                // The collection is also marked as saved, which the scalar fields do not need.
                model.TargetCompaniesIds.MarkAsSaved();
                // The cast turns the contract's state into the nullable type the model field
                // holds.
                model.ActivationState.Value = (BaseStateDataContract?)dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.TargetCategoryCode != null)
                {
                    model.TargetCategoryCode.Value = dc.TargetCategoryCode;
                    model.TargetCategoryCode.OriginalValue = model.TargetCategoryCode.Value;
                }
                if (dc.TargetCategoryVersion != null)
                {
                    model.TargetCategoryVersion.Value = dc.TargetCategoryVersion;
                    model.TargetCategoryVersion.OriginalValue = model.TargetCategoryVersion.Value;
                }
                if (dc.TargetCategoryNorm != null)
                {
                    model.TargetCategoryNorm.Value = dc.TargetCategoryNorm;
                    model.TargetCategoryNorm.OriginalValue = model.TargetCategoryNorm.Value;
                }
                if (dc.TargetCategoryDefaultCategoryCode != null)
                {
                    model.TargetCategoryDefaultCategoryCode.Value = dc.TargetCategoryDefaultCategoryCode;
                    model.TargetCategoryDefaultCategoryCode.OriginalValue = model.TargetCategoryDefaultCategoryCode.Value;
                }
                if (dc.CampaignId.HasValue)
                {
                    model.CampaignId.Value = dc.CampaignId;
                    model.CampaignId.OriginalValue = model.CampaignId.Value;
                }
                #endregion
                #region Audit
                // Audit data is filled last, after all the basic fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
				#endregion
			}

            return model;
        }

        public static NodeBase<AdInstanceModelValueNode> Transform(NodeBase<AdInstanceModelValueNode> list, CustomListDataContract<AdInstanceDataContract> dcs)
        {
            // A null or empty contract list leaves the list unchanged, including
            // HasMoreChildNodes, and may return null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdInstanceModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                #region List handling

                // The existing nodes are indexed by InternalUID, and ToDictionary throws if two of
                // them share one.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new AdInstanceModelValueNode(model));
                        // Recording the new model means a later contract with the same InternalUID
                        // in this batch updates that model instead of adding a second node. For
                        // example, a list holding A and B merged with contracts B and C updates B
                        // in place and appends C, which gives A, B, C.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else Transform(dictionary[dc.InternalUID], dc);
                }

                #endregion

            }
            return list;
        }
    }
}
