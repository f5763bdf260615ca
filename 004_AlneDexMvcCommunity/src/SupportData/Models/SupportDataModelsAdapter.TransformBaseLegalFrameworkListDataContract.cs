/*
 * Maps BaseLegalFramework list data contracts, in both a plain and a create variant, onto
 * BaseLegalFrameworkListModel objects and onto NodeBase trees of
 * BaseLegalFrameworkListModelValueNode. The single-item Transform overloads copy each contract
 * field into the matching model property's Value and then into its OriginalValue, so the two match
 * right after loading. The list overloads merge a contract list into an existing node list keyed
 * by InternalUID: models already present are updated in place and new ones are appended. Each item
 * overload hands its nested BaseLegalFrameworks collection to another Transform call, and only the
 * plain overload also fills audit data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

using Fenlalio.CommonLibrary.Base.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Adapter class that defines the mapping between the contract and the model classes.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {

        /// <summary>
        /// Map DataContract to Model.
        /// </summary>
        /// <param name="model">The BaseLegalFramework model</param>
        /// <param name="dc">The BaseLegalFramework data contract</param>
        /// <returns>The BaseLegalFramework model</returns>
        public static BaseLegalFrameworkListModel Transform(BaseLegalFrameworkListModel model, BaseLegalFrameworkListDataContract dc)
        {
            // A null contract returns the model argument untouched, so the caller gets back
            // whatever it passed in, including null.
            if(dc != null)
            {
                // A passed-in model is reused, so the list overload can refresh an existing model
                // in place; a fresh model is created only when none is given.
                if(model == null)
                {
                   model = new BaseLegalFrameworkListModel();
                }

                // InternalUID is a plain property, not a Value/OriginalValue pair, and the list
                // overloads use it as the merge key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue makes the two equal right after loading, so the
                // freshly loaded data starts out matching its original value.
                model.Id.OriginalValue = model.Id.Value;
                // The nested collection is mapped only when the contract carries one; otherwise
                // the model keeps its previous nested value. Passing the current value lets the
                // nested Transform merge into it rather than replace it.
                if(dc.BaseLegalFrameworks != null)
                {
                    model.BaseLegalFrameworks.Value = SupportDataModelsAdapter.Transform(model.BaseLegalFrameworks.Value, dc.BaseLegalFrameworks);
                    model.BaseLegalFrameworks.OriginalValue = model.BaseLegalFrameworks.Value;
                }
                // Each language entry is written through SetValueFromCulture, so languages missing
                // from the contract keep their earlier text on the model. Unlike the other fields,
                // no OriginalValue step follows.
                if(dc.Description != null)
                {
                    foreach(MultiLanguageDataContractValue<String> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                // These fields have no null check and are always overwritten, even with a null or
                // default value from the contract.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are overwritten only when the contract supplies them, so a null
                // code never clears a code already on the model.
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

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
                // Audit data is copied only in this overload; the create overload below skips this
                // step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }


      
        /// <summary>
        /// Map DataContractList to List Model.
        /// </summary>
        /// <param name="list">The BaseLegalFramework model list</param>
        /// <param name="dcs">The BaseLegalFramework data contract list</param>
        /// <returns>The BaseLegalFramework model list</returns>
        public static NodeBase<BaseLegalFrameworkListModelValueNode> Transform(NodeBase<BaseLegalFrameworkListModelValueNode> list, CustomListDataContract<BaseLegalFrameworkListDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as given, null included, and
            // leaves HasMoreChildNodes unchanged.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<BaseLegalFrameworkListModelValueNode>();
                }

                // HasMoreChildNodes follows the contract's HasMoreEntities flag on every non-empty
                // merge, replacing the earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present. ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, BaseLegalFrameworkListModel> existingModelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Example: the list holds A and the contracts are A then B. A is updated in place,
                // and B is mapped to a new model and appended after A. Existing nodes keep their
                // order, and new ones follow in contract order.
                foreach(BaseLegalFrameworkListDataContract dc in dcs.Items)
                {
                    if(!existingModelsList.ContainsKey(dc.InternalUID))
                    {
                        BaseLegalFrameworkListModel newModel = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new BaseLegalFrameworkListModelValueNode(newModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        existingModelsList.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The return value is ignored because a non-null model is changed in
                        // place.
                        SupportDataModelsAdapter.Transform(existingModelsList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Map create DataContract to Model.
        /// </summary>
        /// <param name="model">The BaseLegalFramework model</param>
        /// <param name="dc">The BaseLegalFramework create data contract</param>
        /// <returns>The BaseLegalFramework model</returns>
        public static BaseLegalFrameworkListModel Transform(BaseLegalFrameworkListModel model, BaseLegalFrameworkListCreateDataContract dc)
        {
            // Same field mapping as the plain overload, with the same null rules, but no audit
            // data is filled.
            if(dc != null)
            {
                if(model == null)
                {
                   model = new BaseLegalFrameworkListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.BaseLegalFrameworks != null)
                {
                    model.BaseLegalFrameworks.Value = SupportDataModelsAdapter.Transform(model.BaseLegalFrameworks.Value, dc.BaseLegalFrameworks);
                    model.BaseLegalFrameworks.OriginalValue = model.BaseLegalFrameworks.Value;
                }
                if(dc.Description != null)
                {
                    foreach(MultiLanguageDataContractValue<String> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }

                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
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

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
            }

            return model;
        }


        /// <summary>
        /// Map create DataContractList to List Model.
        /// </summary>
        /// <param name="list">The BaseLegalFramework model list</param>
        /// <param name="dcs">The BaseLegalFramework create data contract list</param>
        /// <returns>The BaseLegalFramework model list</returns>
        public static NodeBase<BaseLegalFrameworkListModelValueNode> Transform(NodeBase<BaseLegalFrameworkListModelValueNode> list, CustomListDataContract<BaseLegalFrameworkListCreateDataContract> dcs)
        {
            // Same merge rules as the plain list overload: null or empty input returns the list
            // unchanged.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<BaseLegalFrameworkListModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup of models already in the list, keyed by InternalUID; a duplicate key
                // among existing nodes throws here as well.
                Dictionary<Guid, BaseLegalFrameworkListModel> existingModelsList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(BaseLegalFrameworkListCreateDataContract dc in dcs.Items)
                {
                    if(!existingModelsList.ContainsKey(dc.InternalUID))
                    {
                        BaseLegalFrameworkListModel newModel = SupportDataModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new BaseLegalFrameworkListModelValueNode(newModel));
                        // Registering the new model makes a repeated InternalUID later in this
                        // batch update that model rather than append another node.
                        existingModelsList.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The existing model is updated in place through the create-contract item
                        // overload, so its audit data is left as it was.
                        SupportDataModelsAdapter.Transform(existingModelsList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

   
    }
}
