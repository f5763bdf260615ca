/*
 * Converts between advertising view models and service data contracts in both directions. The
 * single-item Transform overloads copy field by field, and the list overloads build on them.
 * Model-to-contract lists call the single-model overload for each child node. Contract-to-model
 * lists merge into an existing tree: they match children by InternalUID, update matched models in
 * place and add a child node only for an unseen UID. Each field copied from a contract into a
 * model gets the same value in OriginalValue, so a freshly filled field starts with Value equal to
 * OriginalValue.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {

        /// <summary>
        /// Fills the given model from the contract, creating a model only when one is needed and dc
        /// is non-null; with a null dc the model is returned exactly as passed, possibly null. A
        /// field whose contract value is null is skipped, so merging a sparse contract into an
        /// existing model keeps that field's earlier Value and OriginalValue.
        /// </summary>
        public static SmartyTipIndexedSearchQueryParametersModel Transform(SmartyTipIndexedSearchQueryParametersModel model, Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                 if (model == null) model = new SmartyTipIndexedSearchQueryParametersModel();
			
					// InternalUID is copied unconditionally because the list overload below uses
					// it as the key for matching contracts to existing child models.
					model.InternalUID = dc.InternalUID;

					if (dc.TipDescription != null)
					{
						 model.TipDescription.Value = dc.TipDescription;
						 // OriginalValue is read back from the model after Value is set, so both
						 // hold whatever the Value node stored.
						 model.TipDescription.OriginalValue = model.TipDescription.Value;
					}
					if (dc.Title != null)
					{
						 model.Title.Value = dc.Title;
						 model.Title.OriginalValue = model.Title.Value;
					}
					if (dc.State != null)
					{
						 model.State.Value = dc.State;
						 model.State.OriginalValue = model.State.Value;
					}
					if (dc.LanguageCode != null)
					{
						 model.LanguageCode.Value = dc.LanguageCode;
						 model.LanguageCode.OriginalValue = model.LanguageCode.Value;
					}
					// StartIdx and EndIdx follow the same rule as the text fields: a null contract
					// value leaves the model's current index untouched.
					if(dc.StartIdx != null)
					{
						 model.StartIdx.Value = dc.StartIdx;
						 model.StartIdx.OriginalValue = model.StartIdx.Value;
					}
					if (dc.EndIdx != null)
					{
						 model.EndIdx.Value = dc.EndIdx;
						 model.EndIdx.OriginalValue = model.EndIdx.Value;
					}
					if (dc.OrderParam != null)
					{
						 model.OrderParam.Value = dc.OrderParam;
						 model.OrderParam.OriginalValue = model.OrderParam.Value;
					}            
					if (dc.AllWords2Search != null)
					{
						 model.AllWords2Search.Value = dc.AllWords2Search;
						 model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
					}				

            }

            return model;
        }


		/// <summary>
		/// Merges a page of contracts into a tree of model nodes. For a null or empty dcs the list
		/// is returned as passed, even null, and HasMoreChildNodes is not changed.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipIndexedSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipIndexedSearchQueryParametersModelValueNode> list, 
			CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipIndexedSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipIndexedSearchQueryParametersModelValueNode>();

                // The paging flag is copied before the loop, so it reflects the incoming page even
                // when every item only updates an existing model.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Get a reference to an existing child model so that it can be updated

                Dictionary<System.Guid, SmartyTipIndexedSearchQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

             
                foreach (var smartyTipIndexedSearchQueryParametersDataContract in dcs.Items)
                {
                  // The dictionary is updated after each add, so a UID that appears twice in dcs
                  // gives one node: for example, items A, A create a node for the first A, and the
                  // second A is merged into that same model. Building the dictionary with
                  // ToDictionary throws if the existing list already holds two children with one
                  // UID.
                  if (!existingModels.ContainsKey(smartyTipIndexedSearchQueryParametersDataContract.InternalUID))
                  {
                     SmartyTipIndexedSearchQueryParametersModel model = Transform(null, smartyTipIndexedSearchQueryParametersDataContract);
                     list.AddChildNode(new SmartyTipIndexedSearchQueryParametersModelValueNode(model));
                     existingModels.Add(smartyTipIndexedSearchQueryParametersDataContract.InternalUID, model);
                   }
                  else Transform(existingModels[smartyTipIndexedSearchQueryParametersDataContract.InternalUID], smartyTipIndexedSearchQueryParametersDataContract);
                }
            }

            return list;
        }


        /// <summary>
        /// Builds a contract from the model, or returns null when the model is null. A field is
        /// copied only when its node exists and HasValue is true; otherwise the new contract keeps
        /// its default for that field.
        /// </summary>
        public static Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract Transform(GetSmartyTipsQueryParametersModel model)
        {
            Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

			if (model.TipCurrentMarketPlace != null && model.TipCurrentMarketPlace.HasValue)
			{
			dc.TipCurrentMarketPlace = model.TipCurrentMarketPlace.Value;
			}

			if (model.TipCurrentCompanyCode != null && model.TipCurrentCompanyCode.HasValue)
			{
			dc.TipCurrentCompanyCode = model.TipCurrentCompanyCode.Value;
			}

			if (model.TipResources != null && model.TipResources.HasValue)
			{
			// The tree of resource strings is flattened through ToValueList into a
			// StringListDataRecord, and the contract does not share the model's node structure.
			dc.TipResources = new Fenlalio.CommonLibrary.Collections.StringListDataRecord(model.TipResources.ToValueList());
			}

			if (model.TipLanguage != null && model.TipLanguage.HasValue)
			{
			dc.TipLanguage = model.TipLanguage.Value;
			}
			}					

            return dc;
        }


        /// <summary>
        /// Returns null rather than an empty contract list when models is null or has no child
        /// nodes. Each child's Value goes through the single-model overload, so a child whose Value
        /// is null adds a null entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSmartyTipsQueryParametersModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract>();
                dcs.Items = new CustomList<Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Unlike the indexed-search overload, this one copies the scalar fields unconditionally,
        /// so a null or default value in the contract overwrites what the model held.
        /// </summary>
        public static GetSmartyTipsQueryParametersModel Transform(GetSmartyTipsQueryParametersModel model, Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetSmartyTipsQueryParametersModel();

                model.InternalUID = dc.InternalUID;
				model.TipCurrentMarketPlace.Value = dc.TipCurrentMarketPlace;
				model.TipCurrentMarketPlace.OriginalValue = model.TipCurrentMarketPlace.Value;

				model.TipCurrentCompanyCode.Value = dc.TipCurrentCompanyCode;
				model.TipCurrentCompanyCode.OriginalValue = model.TipCurrentCompanyCode.Value;
				// Resources are replaced only when the contract has at least one entry; a null or
				// empty contract list leaves the model's existing resource tree in place.
				if (dc.TipResources != null && dc.TipResources.Count > 0)
				{
				model.TipResources.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
				// Value and OriginalValue are given the same node object before it is filled, so
				// the strings added below show up through both.
				model.TipResources.OriginalValue = model.TipResources.Value;
					foreach (var item in dc.TipResources)
					{
					model.TipResources.Value.AddChildNode(new StringValueNode(item));
					}
				}

				model.TipLanguage.Value = dc.TipLanguage;
				model.TipLanguage.OriginalValue = model.TipLanguage.Value;
            }					

            return model;
        }


        /// <summary>
        /// Same merge as the indexed-search list overload: it returns the list untouched for null
        /// or empty dcs, copies HasMoreEntities, updates matched UIDs in place and appends a node
        /// for each new UID.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSmartyTipsQueryParametersModelValueNode> Transform(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSmartyTipsQueryParametersModelValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.GetSmartyTipsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetSmartyTipsQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //Get a reference to an existing child model so that it can be updated

                Dictionary<System.Guid, GetSmartyTipsQueryParametersModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

             
                foreach (var getSmartyTipsQueryParametersDataContract in dcs.Items)
                {
                  if (!existingModels.ContainsKey(getSmartyTipsQueryParametersDataContract.InternalUID))
                  {
                     GetSmartyTipsQueryParametersModel model = Transform(null, getSmartyTipsQueryParametersDataContract);
                     list.AddChildNode(new GetSmartyTipsQueryParametersModelValueNode(model));
                     existingModels.Add(getSmartyTipsQueryParametersDataContract.InternalUID, model);
                   }
                  else Transform(existingModels[getSmartyTipsQueryParametersDataContract.InternalUID], getSmartyTipsQueryParametersDataContract);
                }
            }

            return list;
        }


        /// <summary>
        /// Builds a resource contract from the model, or returns null for a null model. Each field
        /// is copied only when its node is present and HasValue is true.
        /// </summary>
        public static Services.Community.Contracts.Advertising.SmartyTipResourceDataContract Transform(SmartyTipResourceModel model)
        {
            Services.Community.Contracts.Advertising.SmartyTipResourceDataContract dc = null;
            if (model != null)
            {
                dc = new Services.Community.Contracts.Advertising.SmartyTipResourceDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

			if (model.Title != null && model.Title.HasValue)
			{
			dc.Title = model.Title.Value;
			}

			if (model.Type != null && model.Type.HasValue)
			{
			dc.Type = model.Type.Value;
			}

			if (model.Id != null && model.Id.HasValue)
			{
			// Id and ActivationState nodes hold a nested value, which is unwrapped a second time
			// with .Value before it is assigned.
			dc.Id = model.Id.Value.Value;
			}

			if (model.ActivationState != null && model.ActivationState.HasValue)
			{
			dc.ActivationState = model.ActivationState.Value.Value;
			}

			if (model.SmartyTipTipResourceId != null && model.SmartyTipTipResourceId.HasValue)
			{
			dc.SmartyTipTipResourceId = model.SmartyTipTipResourceId.Value;
			}
            // Audit data is filled after the field copies and only for a non-null model, with both
            // dc and the source model passed to the helper.
            ModelHelper.FillAuditData(dc, model);
			 }					

            return dc;
        }


        /// <summary>
        /// Mirrors the query-parameters list conversion: it returns null for a null or childless
        /// tree and converts each child's Value with the single-resource overload in tree order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipResourceDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SmartyTipResourceModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipResourceDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Services.Community.Contracts.Advertising.SmartyTipResourceDataContract>();
                dcs.Items = new CustomList<Services.Community.Contracts.Advertising.SmartyTipResourceDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

    }
}
