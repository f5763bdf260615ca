/*
 * Converts the administration models used by the MVC layer to and from the community service data
 * contracts, in both directions. The model-to-contract methods copy a model field only when its
 * wrapper exists and reports HasValue. The node-tree overloads call the single-item method once
 * for each child node. The contract-to-model methods fill a given or new model and set each
 * field's Value and OriginalValue to the same value. The list overloads merge a page of contracts
 * into a node tree by InternalUID, appending new nodes and refreshing matching ones in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Evaluable;
using Fenlalio.Translator.Common;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Services.Community.Contracts.Members;
using AlneDex.Services.Community.Contracts.Search;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
		#region ApplicationCluster
		
        /// <summary>
        /// Transforms ApplicationClusterModel to ApplicationClusterCreateDataContract
        /// </summary>
        public static ApplicationClusterCreateDataContract TransformToCreate(ApplicationClusterModel model)
        {
            // Stays null when model is null, so a null model gives a null contract rather than an
            // empty one.
            ApplicationClusterCreateDataContract dc = null;

            if (model != null)
                {
                dc = new ApplicationClusterCreateDataContract();
                {
                	if(model != null)
                    {
                    	// InternalUID is copied with no HasValue test, so the contract carries the
                    	// model's identity even when no other field is set.
                    	dc.InternalUID = model.InternalUID;
                    }
                }
                {
                // Each field is copied only when its wrapper is non-null and HasValue is true.
                // Otherwise the contract field keeps its initial value; for example, a model whose
                // Name was never set leaves dc.Name untouched.
                if ((model.Name != null) && (model.Name.HasValue)) dc.Name = model.Name.Value;
                }
                {
                if ((model.Description != null) && (model.Description.HasValue)) dc.Description = model.Description.Value;
                }
                {
                // Id is read through Value.Value, unwrapping one level more than Name and
                // Description before it is assigned.
                if ((model.Id != null) && (model.Id.HasValue)) dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms ApplicationClusterModel Node Base to Collection of ApplicationClusterCreateDataContract
        /// </summary>
        public static CustomListDataContract<ApplicationClusterCreateDataContract> TransformToCreate(NodeBase<ApplicationClusterModelValueNode> models) 
        {
            // Null is returned both for a null tree and for a tree without child nodes, so callers
            // never get an empty list from this method.
            CustomListDataContract<ApplicationClusterCreateDataContract> dcs = null;

            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationClusterCreateDataContract>();
                dcs.Items = new CustomList<ApplicationClusterCreateDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Items follow the order of ChildNodes. A child whose Value is null adds a
                    // null entry, because the single-item overload returns null for a null model.
                    dcs.Items.Add(TransformToCreate(childNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms ApplicationClusterModel to ApplicationClusterUpdateDataContract
        /// </summary>
        public static ApplicationClusterUpdateDataContract TransformToUpdate(ApplicationClusterModel model)
        {
            // Same mapping as TransformToCreate for the shared fields, with VersionNumber added.
            ApplicationClusterUpdateDataContract dc = null;

            if (model != null)
                {
                dc = new ApplicationClusterUpdateDataContract();
                {
                	if(model != null)
                    {
                    	dc.InternalUID = model.InternalUID;
                    }
                }
                {
                if ((model.Name != null) && (model.Name.HasValue)) dc.Name = model.Name.Value;
                }
                {
                if ((model.Description != null) && (model.Description.HasValue)) dc.Description = model.Description.Value;
                }
                {
                if ((model.Id != null) && (model.Id.HasValue)) dc.Id = model.Id.Value.Value;
                }
                {
                // VersionNumber is sent only when the model holds one, and it is unwrapped through
                // Value.Value like Id.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue)) dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms ApplicationClusterModel Node Base to Collection of ApplicationClusterUpdateDataContract
        /// </summary>
        public static CustomListDataContract<ApplicationClusterUpdateDataContract> TransformToUpdate(NodeBase<ApplicationClusterModelValueNode> models) 
        {
            // Gives null for a null or childless tree, the same as the create list overload.
            CustomListDataContract<ApplicationClusterUpdateDataContract> dcs = null;

            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ApplicationClusterUpdateDataContract>();
                dcs.Items = new CustomList<ApplicationClusterUpdateDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(childNode.Value));
                }
            }

            return dcs;
        }

		/// <summary>
        /// Transforms ApplicationClusterDataContract to ApplicationClusterModel
        /// </summary>
        public static ApplicationClusterModel Transform(ApplicationClusterModel model, ApplicationClusterDataContract dc)
        {
            // A null dc returns the model argument unchanged, which is null when the caller passed
            // none.
            if (dc != null)
            {
                // A supplied model is overwritten in place. The list merge relies on this to
                // refresh nodes it already holds without replacing them.
                if (model == null) model = new ApplicationClusterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                // OriginalValue is copied from Value after the assignment, so both end equal; for
                // example, dc.Name = "Main" leaves Name.Value and Name.OriginalValue both "Main".
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                //Audit information
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            // Only this overload, which takes the full data contract, fills audit information from
            // the contract. The create and update overloads stop after copying fields.
            return model;
        }

        /// <summary>
        /// Transforms ApplicationCluster Collection to ApplicationCluster List
        /// </summary>
        public static NodeBase<ApplicationClusterModelValueNode> Transform(NodeBase<ApplicationClusterModelValueNode> list, CustomListDataContract<ApplicationClusterDataContract> dcs)
        {
            // A null or empty page returns list exactly as passed, including a null list, and
            // leaves its HasMoreChildNodes flag unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ApplicationClusterModelValueNode>();

                // The paging flag comes from the latest page and replaces whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are taken from the nodes already in the list. ToDictionary throws
                // ArgumentException if two of those nodes share an InternalUID.
                Dictionary<Guid, ApplicationClusterModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ApplicationClusterModel model;

                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A, and the page is [A', B, B'] with B and B' sharing
                    // an InternalUID. A is refreshed from A', B is appended, and B' then
                    // overwrites B's fields, so the list ends as A, B.
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new ApplicationClusterModelValueNode(model));
                        // The new model is registered in the lookup so that a later contract in
                        // the same page with this InternalUID updates it rather than adding a
                        // second node.
                        existing.Add(dc.InternalUID, model);
                    }
                    else //If we already had the node, update it.
                    {
                        // The return value is ignored because the existing model is changed in
                        // place and its node stays where it was.
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
        /// Transforms ApplicationClusterCreateDataContract to ApplicationClusterModel
        /// </summary>
        public static ApplicationClusterModel Transform(ApplicationClusterModel model, ApplicationClusterCreateDataContract dc)
        {
            // This mirrors the full contract overload without audit filling, so models built from
            // create contracts carry no audit information from the contract.
            if (dc != null)
            {
                if (model == null) model = new ApplicationClusterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms ApplicationClusterCreate Collection to ApplicationCluster List
        /// </summary>
        public static NodeBase<ApplicationClusterModelValueNode> Transform(NodeBase<ApplicationClusterModelValueNode> list, CustomListDataContract<ApplicationClusterCreateDataContract> dcs)
        {
            // Same merge rules as the full data contract overload: an empty or null page returns
            // list as passed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ApplicationClusterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, ApplicationClusterModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ApplicationClusterModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        // Overload resolution picks the create-contract Transform here because dc
                        // is typed as ApplicationClusterCreateDataContract, so new nodes get no
                        // audit fill.
                        model = Transform(null, dc);

                        list.AddChildNode(new ApplicationClusterModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else //If we already had the node, update it.
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
        /// Transforms ApplicationClusterUpdateDataContract to ApplicationClusterModel
        /// </summary>
        public static ApplicationClusterModel Transform(ApplicationClusterModel model, ApplicationClusterUpdateDataContract dc)
        {
            // Same mapping as the create overload, plus VersionNumber, with the same handling when
            // dc or model is null.
            if (dc != null)
            {
                if (model == null) model = new ApplicationClusterModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                // VersionNumber is the only field this overload maps beyond the create mapping,
                // and like the others its OriginalValue is made equal to Value.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms ApplicationClusterUpdate Collection to ApplicationCluster List
        /// </summary>
        public static NodeBase<ApplicationClusterModelValueNode> Transform(NodeBase<ApplicationClusterModelValueNode> list, CustomListDataContract<ApplicationClusterUpdateDataContract> dcs)
        {
            // Same merge rules as the other list overloads, including the duplicate-key and
            // null-page behavior.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<ApplicationClusterModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, ApplicationClusterModel> existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ApplicationClusterModel model;

                foreach (var dc in dcs.Items)
                {
                    if (!existing.ContainsKey(dc.InternalUID))
                    {
                        // The update-contract overload is chosen here, so refreshed and new models
                        // also get VersionNumber set.
                        model = Transform(null, dc);

                        list.AddChildNode(new ApplicationClusterModelValueNode(model));
                        existing.Add(dc.InternalUID, model);
                    }
                    else //If we already had the node, update it.
                    {
                        Transform(existing[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
		
		#endregion

		
		#region TermsOfUseSearchQueryParameters

		/// <summary>
        /// Transforms TermsOfUseSearchQueryParametersModel to TermsOfUseSearchQueryParametersDataContract
        /// </summary>
        public static TermsOfUseSearchQueryParametersDataContract Transform(TermsOfUseSearchQueryParametersModel model)
        {
            // Builds the search request from the model. Stays null for a null model, and filters
            // the model leaves unset keep the contract's initial values.
            TermsOfUseSearchQueryParametersDataContract dc = null;

            if (model != null)
                {
                dc = new TermsOfUseSearchQueryParametersDataContract();
                {
                	if(model != null)
                    {
                    	dc.InternalUID = model.InternalUID;
                    }
                }
                {
                if ((model.Name != null) && (model.Name.HasValue)) dc.Name = model.Name.Value;
                }
                {
                // Target, and OrderParam further down, are unwrapped through Value.Value. The
                // other filters are assigned from Value directly.
                if ((model.Target != null) && (model.Target.HasValue)) dc.Target = model.Target.Value.Value;
                }
                {
                if ((model.PublishedVersion != null) && (model.PublishedVersion.HasValue)) dc.PublishedVersion = model.PublishedVersion.Value;
                }
                {
                // The two publication date bounds are copied independently, so a model with only
                // PublicationDateFrom set sends a one-sided range from the model's side.
                if ((model.PublicationDateFrom != null) && (model.PublicationDateFrom.HasValue)) dc.PublicationDateFrom = model.PublicationDateFrom.Value;
                }
                {
                if ((model.PublicationDateTo != null) && (model.PublicationDateTo.HasValue)) dc.PublicationDateTo = model.PublicationDateTo.Value;
                }
                {
                // StartIdx and EndIdx are also copied independently; if only StartIdx is set, the
                // contract keeps its initial EndIdx.
                if ((model.StartIdx != null) && (model.StartIdx.HasValue)) dc.StartIdx = model.StartIdx.Value;
                }
                {
                if ((model.EndIdx != null) && (model.EndIdx.HasValue)) dc.EndIdx = model.EndIdx.Value;
                }
                {
                if ((model.OrderParam != null) && (model.OrderParam.HasValue)) dc.OrderParam = model.OrderParam.Value.Value;
                }
                {
                if ((model.AllWords2Search != null) && (model.AllWords2Search.HasValue)) dc.AllWords2Search = model.AllWords2Search.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms TermsOfUseSearchQueryParametersModel Node Base to Collection of TermsOfUseSearchQueryParametersDataContract
        /// </summary>
        public static CustomListDataContract<TermsOfUseSearchQueryParametersDataContract> Transform(NodeBase<TermsOfUseSearchQueryParametersModelValueNode> models) 
        {
            // Gives null for a null tree or one without child nodes, never an empty list.
            CustomListDataContract<TermsOfUseSearchQueryParametersDataContract> dcs = null;

            if ((models != null) && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<TermsOfUseSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<TermsOfUseSearchQueryParametersDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item Transform in ChildNodes
                    // order. A null Value adds a null entry.
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }

            return dcs;
        }
								
		#endregion

		
    }
}
