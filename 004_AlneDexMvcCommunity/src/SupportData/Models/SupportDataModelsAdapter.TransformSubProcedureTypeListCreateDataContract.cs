/*
 * Converts between service data contracts and MVC models for two record kinds, sub-procedure type
 * lists and payment term options. Incoming sub-procedure type list contracts are copied into
 * SubProcedureTypeListModel objects, and a list contract is merged into a NodeBase tree by
 * matching InternalUID, so existing nodes are updated and unknown ones are appended. In the other
 * direction, PaymentTermOptionModel objects become create or update contracts, one at a time or
 * for every child node of a tree. Model fields are wrappers with Value and OriginalValue; the
 * inbound mapping sets both to the same value, while the outbound mapping reads only Value and
 * HasValue.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Collections.Generic.Extensions;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {

        #region SubProcedureTypeListModel
        /// <summary>
        /// Transform a data contract to a model
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static SubProcedureTypeListModel Transform(SubProcedureTypeListModel model, SubProcedureTypeListCreateDataContract dc)
        {
            // A null contract returns the given model untouched, which may itself be null.
            if (dc != null)
            {
                // Creating the model here lets the list overload pass null for entries it has not
                // seen before.
                if (model == null)
                {
                    model = new SubProcedureTypeListModel();
                }
                // transform base properties
                model.InternalUID = dc.InternalUID;
            
                // transform object properties
                
                if(dc.Id != null)
                {
					// Only assigned when the contract carries an Id, so an existing model keeps
					// its previous Id when the contract omits it.
					model.Id.Value = (long)dc.Id;
					model.Id.OriginalValue = model.Id.Value;
                }

                if(dc.SubProcedureTypes != null)
                {
					// Calls the Transform overload matching these two types, passing the current
					// value in so that overload can build on it rather than always starting from
					// nothing.
					model.SubProcedureTypes.Value = Transform(model.SubProcedureTypes.Value, dc.SubProcedureTypes);
					model.SubProcedureTypes.OriginalValue = model.SubProcedureTypes.Value;
                }

                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        // Each language entry is written through SetValueFromCulture, so cultures
                        // absent from the contract keep whatever the model already held.
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
				if(dc.AccessType != null)
				{
					model.AccessType.Value = dc.AccessType;
					model.AccessType.OriginalValue = model.AccessType.Value;
				}

				if(dc.ActivationState != null)
				{
					model.ActivationState.Value = dc.ActivationState;
					model.ActivationState.OriginalValue = model.ActivationState.Value;
				}

				if(dc.Type != null)
				{
					model.Type.Value = dc.Type;
					model.Type.OriginalValue = model.Type.Value;
				}

				if(dc.OwnerPortalCode != null)
				{
					model.OwnerPortalCode.Value = dc.OwnerPortalCode;
					model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}

				if(dc.OwnerCompanyCode != null)
				{
					model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
					model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}

				// Unlike the fields above, UniqueIdentifier and DefaultLanguage are copied without
				// a null check, so a null in the contract overwrites the model's value.
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Transform list of data contracts to a models
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<SubProcedureTypeListModelValueNode> Transform(NodeBase<SubProcedureTypeListModelValueNode> list, CustomListDataContract<SubProcedureTypeListCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if ((dcs != null) && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SubProcedureTypeListModelValueNode>();
                }

                // Carries the service's paging flag onto the tree so the caller can tell more
                // entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                
                // Indexes the existing nodes by InternalUID; ToDictionary throws if two existing
                // nodes share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SubProcedureTypeListModel value;
                foreach (var item in dcs.Items)
                {
                    if (dictionary.ContainsKey(item.InternalUID))
                    {
                        // The return value is not needed because the non-null model passed in is
                        // mutated and returned as the same object.
                        Transform(dictionary[item.InternalUID], item);
                    }
                    else
                    {
                        value = Transform(null, item);
                        list.AddChildNode(new SubProcedureTypeListModelValueNode(value));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch updates this node instead of adding another; items A, B, A yield
                        // two nodes, with the second A updating the first.
                        dictionary.Add(item.InternalUID, value);
                    }
                }
            }

            return list;
        }
        #endregion

        #region PaymentTermOptionModel

        /// <summary>
        /// Transform a model to a data contract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PaymentTermOptionDataContract Transform(PaymentTermOptionModel model)
        {
            // A null model yields a null contract.
            PaymentTermOptionDataContract dc = null;

            if(model != null)
            {
                dc = new PaymentTermOptionDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            
                // transform object properties
            
				if(model.TermUnit != null && model.TermUnit.HasValue)
				{
					// This and every following field is copied only when its wrapper is non-null
					// and HasValue is true; otherwise the contract property keeps its default.
					dc.TermUnit = (PaymentTermUnitDataContract)model.TermUnit.Value;
				}

				if(model.Quantity != null && model.Quantity.HasValue)
				{
					dc.Quantity = (decimal)model.Quantity.Value;
				}

				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}

				if(model.Description != null && model.Description.HasValue)
				{
					// A fresh collection is built with one entry per language returned by
					// GetAllValues.
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var item in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>(){Language = item.Language, Value = item.Value});
					}
				}

				if(model.ExternalID != null && model.ExternalID.HasValue)
				{
					dc.ExternalID = model.ExternalID.Value;
				}

				if(model.Disabled != null && model.Disabled.HasValue)
				{
					dc.Disabled = (bool)model.Disabled.Value;
				}

				if(model.MappingID != null && model.MappingID.HasValue)
				{
					dc.MappingID = model.MappingID.Value;
				}

				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if(model.PaymentTermsOptionsId != null && model.PaymentTermsOptionsId.HasValue)
				{
					dc.PaymentTermsOptionsId = model.PaymentTermsOptionsId.Value;
				}

				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}

                // Audit data is filled only on this create contract; TransformToUpdate does not
                // call FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Transform a models of nodes to a data contracts
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<PaymentTermOptionDataContract> Transform(NodeBase<PaymentTermOptionModelValueNode> models)
        {
            CustomListDataContract<PaymentTermOptionDataContract> results = null;

            // Returns null, not an empty list, when the tree is null or has no child nodes; a tree
            // with three children yields a list of three contracts in child order.
            if(models != null && models.HasChildNodes)
            {
                results = new CustomListDataContract<PaymentTermOptionDataContract>();
                results.Items = new CustomList<PaymentTermOptionDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform, so a null Value
                    // adds a null entry.
                    results.Items.Add(Transform(item.Value));
                }
            }

            return results;
        }
        #endregion

        #region PaymentTermOptionUpdateModel

        /// <summary>
        /// Transform a model to a data contract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PaymentTermOptionUpdateDataContract TransformToUpdate(PaymentTermOptionModel model)
        {
            // Maps the same fields as the create path and adds VersionNumber, without filling
            // audit data.
            PaymentTermOptionUpdateDataContract dc = null;

            if(model != null)
            {
                dc = new PaymentTermOptionUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
            
                // transform object properties
            
				if(model.TermUnit != null && model.TermUnit.HasValue)
				{
					dc.TermUnit = (PaymentTermUnitDataContract)model.TermUnit.Value;
				}

				if(model.Quantity != null && model.Quantity.HasValue)
				{
					dc.Quantity = (decimal)model.Quantity.Value;
				}

				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = (long)model.Id.Value;
				}

				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var item in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>(){Language = item.Language, Value = item.Value});
					}
				}

				if(model.ExternalID != null && model.ExternalID.HasValue)
				{
					dc.ExternalID = model.ExternalID.Value;
				}

				if(model.Disabled != null && model.Disabled.HasValue)
				{
					dc.Disabled = (bool)model.Disabled.Value;
				}

				if(model.MappingID != null && model.MappingID.HasValue)
				{
					dc.MappingID = model.MappingID.Value;
				}

				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

				if(model.PaymentTermsOptionsId != null && model.PaymentTermsOptionsId.HasValue)
				{
					dc.PaymentTermsOptionsId = model.PaymentTermsOptionsId.Value;
				}

				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}

				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber is cast to int and is set only on the update contract.
					dc.VersionNumber = (int)model.VersionNumber.Value;
				}

            }

            return dc;
        }

        /// <summary>
        /// Transform a models of nodes to a data contracts
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<PaymentTermOptionUpdateDataContract> TransformToUpdate(NodeBase<PaymentTermOptionModelValueNode> models)
        {
            CustomListDataContract<PaymentTermOptionUpdateDataContract> results = null;

            // Same rule as the create list: a null tree or one without children gives null,
            // otherwise one update contract per child node in order.
            if(models != null && models.HasChildNodes)
            {
                results = new CustomListDataContract<PaymentTermOptionUpdateDataContract>();
                results.Items = new CustomList<PaymentTermOptionUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    results.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return results;
        }
        #endregion
    }
}
