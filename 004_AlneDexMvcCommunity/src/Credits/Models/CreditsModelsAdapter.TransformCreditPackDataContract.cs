/*
 * Maps credit-pack data contracts, both the read contract and the create contract, onto
 * CreditPackModel instances and onto trees of CreditPackModelValueNode. Each single-item Transform
 * copies every field by setting Value and then OriginalValue to the same value, so a freshly
 * mapped field has its original value equal to its current one. The list overloads merge a batch
 * into an existing tree keyed by InternalUID, calling the single-item overload to refresh models
 * already present and to build new ones that are appended as nodes. Only the read-contract
 * overload also copies audit data.
 */
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts.Credits;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Mvc.Credits.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MVCBuilders;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter
    {

        /// <summary>
        /// Returns model as given, even null, when dc is null; otherwise fills model in place,
        /// creating one first if it is null, so callers can either refresh an existing instance or
        /// get a new one.
        /// </summary>
        public static CreditPackModel Transform(CreditPackModel model, CreditPackDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditPackModel();
                }
                model.InternalUID = dc.InternalUID;
                // Assigning OriginalValue from the just-set Value records the loaded value as the
                // field's baseline, the same pattern used for every field below.
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
				model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
				model.Credits.Value = dc.Credits; model.Credits.OriginalValue = model.Credits.Value;
				model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
				model.ExpirationPeriod.Value = dc.ExpirationPeriod; model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;
				// StartDate, EndDate and Days are copied only when non-null, so a null in the
				// contract leaves the model's previous value; refreshing an existing model whose
				// StartDate was set with a contract that has none keeps the old date.
				if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate; model.StartDate.OriginalValue = model.StartDate.Value;
                }
				if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate; model.EndDate.OriginalValue = model.EndDate.Value;
                }
				if (dc.Days != null)
                {
                    model.Days.Value = dc.Days; model.Days.OriginalValue = model.Days.Value;
                }
				model.State.Value = dc.State; model.State.OriginalValue = model.State.Value;
				model.CurrencyValue.Value = dc.CurrencyValue; model.CurrencyValue.OriginalValue = model.CurrencyValue.Value;
				model.CurrencyCode.Value = dc.CurrencyCode; model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
				// Audit data is filled only in this overload; the create-contract overload below
				// has no such step.
				Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
			}
            return model;
        }

        /// <summary>
        /// If dcs is null or empty the tree is returned untouched: a null list stays null and
        /// HasMoreChildNodes keeps its old value.
        /// </summary>
        public static NodeBase<CreditPackModelValueNode> Transform(NodeBase<CreditPackModelValueNode> list, CustomListDataContract<CreditPackDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditPackModelValueNode>();
                }
                // HasMoreChildNodes follows the contract's HasMoreEntities flag on every non-empty
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the models the tree currently holds; ToDictionary
                // throws if two of them already share an InternalUID.
                Dictionary<Guid, CreditPackModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds pack A and the batch carries A and B; A is updated
                    // in place and B gets a new node. Adding B to the dictionary means a second B
                    // later in the same batch updates that model instead of adding a duplicate
                    // node.
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null as CreditPackModel, item);
                        list.AddChildNode(new CreditPackModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
		
		/// <summary>
		/// Same field mapping and null handling as the read-contract overload, including the
		/// conditional date and Days copies.
		/// </summary>
		public static CreditPackModel Transform(CreditPackModel model, CreditPackCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CreditPackModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
				model.Code.Value = dc.Code; model.Code.OriginalValue = model.Code.Value;
				model.Name.Value = dc.Name; model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description; model.Description.OriginalValue = model.Description.Value;
				model.Credits.Value = dc.Credits; model.Credits.OriginalValue = model.Credits.Value;
				model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
				model.ExpirationPeriod.Value = dc.ExpirationPeriod; model.ExpirationPeriod.OriginalValue = model.ExpirationPeriod.Value;
				if (dc.StartDate != null)
                {
                    model.StartDate.Value = dc.StartDate; model.StartDate.OriginalValue = model.StartDate.Value;
                }
				if (dc.EndDate != null)
                {
                    model.EndDate.Value = dc.EndDate; model.EndDate.OriginalValue = model.EndDate.Value;
                }
				if (dc.Days != null)
                {
                    model.Days.Value = dc.Days; model.Days.OriginalValue = model.Days.Value;
                }
				model.State.Value = dc.State; model.State.OriginalValue = model.State.Value;
				model.CurrencyValue.Value = dc.CurrencyValue; model.CurrencyValue.OriginalValue = model.CurrencyValue.Value;
				model.CurrencyCode.Value = dc.CurrencyCode; model.CurrencyCode.OriginalValue = model.CurrencyCode.Value;
				
			}
            return model;
        }

        /// <summary>
        /// Mirrors the read-contract list overload: same empty-batch behaviour, paging flag and
        /// InternalUID merge.
        /// </summary>
        public static NodeBase<CreditPackModelValueNode> Transform(NodeBase<CreditPackModelValueNode> list, CustomListDataContract<CreditPackCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CreditPackModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, CreditPackModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null as CreditPackModel, item);
                        list.AddChildNode(new CreditPackModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the existing model is mutated in
                        // place, which also updates the node that holds it.
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
