using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Interests.Models
{
    #region Static Methods

    public static partial class InterestsModelsAdapter
    {

        #region << Transform >>

        /// <summary>
        /// Transforms the specified structure to the view. The view can have added new fields, but those fields will not be changed, since the tree base contains the base
        /// values that come from the server. The hierarchy is created by comparing the new model values to see what existed before on the tree or not.
        /// </summary>
        /// <param name="list">The base tree.</param>
        /// <param name="dcs">The list to be compared.</param>
        /// <returns>InterestModelValueNode.</returns>
        public static NodeBase<InterestModelValueNode> Transform(NodeBase<InterestModelValueNode> list, CustomListDataContract<InterestDropDownDataContract> dcs)
        {
            //Check first if we have a base to adapt
            if (dcs != null && dcs.Count > 0)
            {
                //If the base context is null, we should create a new node structure to add to
                if (list == null)
                {
                    // A null base tree is only replaced when there are items to add; with a null
                    // or empty dcs the method returns the list as given, which may still be null.
                    list = new NodeBase<InterestModelValueNode>();
                }

                //And we apply the HasMoreChildNodes only for the main structure
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //We create a dictionary with the node elements provided
                var dicNodes = new Dictionary<Guid, InterestModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));

                // The dictionary holds every InternalUID already in the tree plus those added
                // during this loop, so a repeated InternalUID within dcs updates the first model
                // instead of adding a second node. Two nodes in the tree sharing an InternalUID
                // would make ToDictionary throw.
                InterestModel rModel;

                //And we loop by the items received
                foreach (var dc in dcs.Items)
                {
                    //We check if the element does not exist
                    if (!dicNodes.ContainsKey(dc.InternalUID))
                    {
                        //Transforms the element
                        rModel = Transform(null, dc);

                        //Adds to the tree
                        list.AddChildNode(new InterestModelValueNode(rModel));

                        //And then we add to the dictionary
                        dicNodes.Add(dc.InternalUID, rModel);
                    }
                    else
                    {
                        //We process the adaption
                        Transform(dicNodes[dc.InternalUID], dc);
                    }
                }
            }

            //Returns the list for adaption
            return list;
        }

        #endregion

        #region << Transform Methods >>

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dataContract.</param>
        /// <returns>InterestModel.</returns>
        public static InterestModel Transform(InterestModel model, InterestCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    // Null model means a first load, so a fresh model is built; otherwise the
                    // existing instance is updated in place so nodes already in the tree keep
                    // their reference.
                    model = new InterestModel();
                }

                // InternalUID is the key the list merge uses to match incoming items with existing
                // nodes, so it is copied without change tracking.
                model.InternalUID = (dc).InternalUID;

                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same incoming value, so after this
                // mapping the field reads as unchanged; any later edit is detected by comparing
                // against this baseline.
                model.Id.OriginalValue = model.Id.Value;

                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;

                // Nullable fields are only copied when the service sends a value, so a null from
                // the service leaves the previous Value and OriginalValue on an existing model
                // untouched.
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                model.CreatedById.Value = dc.CreatedById;
                model.CreatedById.OriginalValue = model.CreatedById.Value;

                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;

                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.StarterUsersGroup != null)
                {
                    model.StarterUsersGroup.Value = dc.StarterUsersGroup;
                    model.StarterUsersGroup.OriginalValue = model.StarterUsersGroup.Value;
                }

                if (dc.MinPriceValue != null)
                {
                    model.MinPriceValue.Value = dc.MinPriceValue;
                    model.MinPriceValue.OriginalValue = model.MinPriceValue.Value;
                }

                if (dc.MaxPriceValue != null)
                {
                    model.MaxPriceValue.Value = dc.MaxPriceValue;
                    model.MaxPriceValue.OriginalValue = model.MaxPriceValue.Value;
                }

                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;

                model.ByValue.Value = dc.ByValue;
                model.ByValue.OriginalValue = model.ByValue.Value;

                model.ByMarket.Value = dc.ByMarket;
                model.ByMarket.OriginalValue = model.ByMarket.Value;

                model.ByBusinessProcess.Value = dc.ByBusinessProcess;
                model.ByBusinessProcess.OriginalValue = model.ByBusinessProcess.Value;

                model.ByArea.Value = dc.ByArea;
                model.ByArea.OriginalValue = model.ByArea.Value;

                model.ByBuyer.Value = dc.ByBuyer;
                model.ByBuyer.OriginalValue = model.ByBuyer.Value;

                model.AccessedByAllUsers.Value = dc.AccessedByAllUsers;
                model.AccessedByAllUsers.OriginalValue = model.AccessedByAllUsers.Value;

                if (dc.TenderMarketId != null)
                {
                    model.TenderMarketId.Value = dc.TenderMarketId;
                    model.TenderMarketId.OriginalValue = model.TenderMarketId.Value;
                }

                if (dc.TenderProcedureProfiles != null)
                {
                    // The nested list is merged into the existing tree rather than replaced, so
                    // entries already on the view keep their state and only unseen InternalUIDs
                    // are added.
                    model.TenderProcedureProfiles.Value = Transform(model.TenderProcedureProfiles.Value, dc.TenderProcedureProfiles);
                    // OriginalValue points to the same merged tree as Value, so both reflect the
                    // server state at this moment.
                    model.TenderProcedureProfiles.OriginalValue = model.TenderProcedureProfiles.Value;
                }

                if (dc.InterestBuyersIds != null)
                {
                    model.InterestBuyersIds.Value = (dc.InterestBuyersIds).TransformToNodeCollectionBase();
                    model.InterestBuyersIds.OriginalValue = model.InterestBuyersIds.Value;
                    // Unlike the other list fields, the buyer ids are rebuilt from scratch and
                    // then marked as saved, so the freshly built collection does not report itself
                    // as pending changes.
                    model.InterestBuyersIds.MarkAsSaved();
                }

                if (dc.ManuallyIntroducedCategories != null)
                {
                    model.ManuallyIntroducedCategories.Value = Transform(model.ManuallyIntroducedCategories.Value, dc.ManuallyIntroducedCategories);
                    model.ManuallyIntroducedCategories.OriginalValue = model.ManuallyIntroducedCategories.Value;
                }

                if (dc.TenderCountries != null)
                {
                    model.TenderCountries.Value = Transform(model.TenderCountries.Value, dc.TenderCountries);
                    model.TenderCountries.OriginalValue = model.TenderCountries.Value;
                }

                if (dc.CreationType != null)
                {
                    model.CreationType.Value = dc.CreationType;
                    model.CreationType.OriginalValue = model.CreationType.Value;
                }

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                if (dc.PriceCurrencyCode != null)
                {
                    model.PriceCurrencyCode.Value = dc.PriceCurrencyCode;
                    model.PriceCurrencyCode.OriginalValue = model.PriceCurrencyCode.Value;
                }

            }
            // Returns null when both model and dc are null; with a null dc any given model comes
            // back unchanged.
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;InterestModelValueNode&gt;.</returns>
        public static NodeBase<InterestModelValueNode> Transform(NodeBase<InterestModelValueNode> list, CustomListDataContract<InterestCreateDataContract> dcs)
        {
            //Check first if we have a base to adapt
            if (dcs != null && dcs.Count > 0)
            {
                //If the base context is null, we should create a new node structure to add to
                if (list == null)
                {
                    // A null base tree is only replaced when there are items to add; with a null
                    // or empty dcs the method returns the list as given, which may still be null.
                    list = new NodeBase<InterestModelValueNode>();
                }

                //And we apply the HasMoreChildNodes only for the main structure
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                //We create a dictionary with the node elements provided
                var dicNodes = new Dictionary<Guid, InterestModel>(list.ToDictionary(o => o.Value.InternalUID, o => o.Value));

                // The dictionary holds every InternalUID already in the tree plus those added
                // during this loop, so a repeated InternalUID within dcs updates the first model
                // instead of adding a second node. Two nodes in the tree sharing an InternalUID
                // would make ToDictionary throw.
                InterestModel rModel;

                //And we loop by the items received
                foreach (var dc in dcs.Items)
                {
                    //We check if the element does not exist
                    if (!dicNodes.ContainsKey(dc.InternalUID))
                    {
                        //Transforms the element
                        rModel = Transform(null, dc);

                        //Adds to the tree
                        list.AddChildNode(new InterestModelValueNode(rModel));

                        //And then we add to the dictionary
                        dicNodes.Add(dc.InternalUID, rModel);
                    }
                    else
                    {
                        //We process the adaption
                        Transform(dicNodes[dc.InternalUID], dc);
                    }
                }
            }

            //Returns the list for adaption
            return list;
        }

        #endregion

    }

    #endregion
}
