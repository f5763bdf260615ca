/*
 * Copies disability data contracts from the service layer into MVC DisabilitiesModel objects,
 * either one at a time or merged into a NodeBase tree of model nodes. The single-item overloads
 * write each contract field into the model's Value and then copy it into OriginalValue, so every
 * freshly mapped field starts with the two equal. The list overloads match contracts to existing
 * child nodes by InternalUID, adding nodes for unseen items and re-mapping known ones in place
 * through the single-item overloads. The overload taking DisabilitiesDataContract also calls
 * FillModelAudit; the overload taking DisabilitiesCreateDataContract does not.
 */
using System.Linq;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Maps one read contract onto the given model, creating a new model only when one is
        /// needed. When dc is null nothing is touched and the passed model is returned as is, which
        /// is null if model was null too.
        /// </summary>
        public static DisabilitiesModel Transform(DisabilitiesModel model,DisabilitiesDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DisabilitiesModel();
                }

                // InternalUID and Id are overwritten on every call, while the fields below are
                // copied only when the contract value is non-null, so a null in the contract keeps
                // the model's earlier Value and OriginalValue.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just written makes the loaded data the
                // baseline for this field.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Auditory != null)
                {
                    model.Auditory.Value = dc.Auditory;
                    model.Auditory.OriginalValue = model.Auditory.Value;
                }
                if (dc.Physical != null)
                {
                    model.Physical.Value = dc.Physical;
                    model.Physical.OriginalValue = model.Physical.Value;
                }
                if (dc.Intellectual != null)
                {
                    model.Intellectual.Value = dc.Intellectual;
                    model.Intellectual.OriginalValue = model.Intellectual.Value;
                }
                if (dc.Multiple != null)
                {
                    model.Multiple.Value = dc.Multiple;
                    model.Multiple.OriginalValue = model.Multiple.Value;
                }
                if (dc.Psychosocial != null)
                {
                    model.Psychosocial.Value = dc.Psychosocial;
                    model.Psychosocial.OriginalValue = model.Psychosocial.Value;
                }
                if (dc.Deafblindness != null)
                {
                    model.Deafblindness.Value = dc.Deafblindness;
                    model.Deafblindness.OriginalValue = model.Deafblindness.Value;
                }
                if (dc.Visual != null)
                {
                    model.Visual.Value = dc.Visual;
                    model.Visual.OriginalValue = model.Visual.Value;
                }
                if (dc.CompanyDisabilitiesId!=null)
                {
                    model.CompanyDisabilitiesId.Value = dc.CompanyDisabilitiesId;
                    model.CompanyDisabilitiesId.OriginalValue = model.CompanyDisabilitiesId.Value;
                }
                if (dc.UserDisabilitiesId != null)
                {
                    model.UserDisabilitiesId.Value = dc.UserDisabilitiesId;
                    model.UserDisabilitiesId.OriginalValue = model.UserDisabilitiesId.Value;
                }
                // Runs last, after all field copies, and only in this overload; the
                // create-contract overload stops after the fields.
                model.FillModelAudit(dc);
            }
            return model;
        }

        /// <summary>
        /// Merges one page of read contracts into the node list and returns it. A null or empty
        /// page returns the list unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<DisabilitiesModelValueNode> Transform(NodeBase<DisabilitiesModelValueNode> list,CustomListDataContract<DisabilitiesDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<DisabilitiesModelValueNode>();
                }
                // Overwritten from each non-empty page, so the flag reflects the most recently
                // merged page.
                list.HasMoreChildNodes=dcs.HasMoreEntities;
                // Index of existing children by InternalUID; ToDictionary throws if two existing
                // children already share an InternalUID.
                var existingModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DisabilitiesModel model;
                foreach(var dc in dcs.Items)
                {
                    if (!existingModelsDict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model for
                        // this contract.
                        model = Transform(null, dc);
                        list.AddChildNode(new DisabilitiesModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // page updates this model instead of adding a second node. Example:
                        // existing children [A], page [A, B, B] gives A re-mapped, B added once
                        // and then re-mapped.
                        existingModelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //update existing model
                        Transform(existingModelsDict[dc.InternalUID], dc);
                    }
                }
            }
            // Nodes keep the order in which their InternalUID was first seen; existing nodes are
            // never removed, even when absent from the page.
            return list;
        }

        /// <summary>
        /// Same field mapping as the read-contract overload, with the same null handling, but
        /// without the audit step.
        /// </summary>
        public static DisabilitiesModel Transform(DisabilitiesModel model,DisabilitiesCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DisabilitiesModel();
                }

                model.InternalUID = dc.InternalUID;
                // As above, Id and InternalUID are always overwritten, and the optional fields
                // below are skipped when null.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Auditory != null)
                {
                    model.Auditory.Value = dc.Auditory;
                    model.Auditory.OriginalValue = model.Auditory.Value;
                }
                if (dc.Physical != null)
                {
                    model.Physical.Value = dc.Physical;
                    model.Physical.OriginalValue = model.Physical.Value;
                }
                if (dc.Intellectual != null)
                {
                    model.Intellectual.Value = dc.Intellectual;
                    model.Intellectual.OriginalValue = model.Intellectual.Value;
                }
                if (dc.Multiple != null)
                {
                    model.Multiple.Value = dc.Multiple;
                    model.Multiple.OriginalValue = model.Multiple.Value;
                }
                if (dc.Psychosocial != null)
                {
                    model.Psychosocial.Value = dc.Psychosocial;
                    model.Psychosocial.OriginalValue = model.Psychosocial.Value;
                }
                if (dc.Deafblindness != null)
                {
                    model.Deafblindness.Value = dc.Deafblindness;
                    model.Deafblindness.OriginalValue = model.Deafblindness.Value;
                }
                if (dc.Visual != null)
                {
                    model.Visual.Value = dc.Visual;
                    model.Visual.OriginalValue = model.Visual.Value;
                }
                if (dc.CompanyDisabilitiesId!=null)
                {
                    model.CompanyDisabilitiesId.Value = dc.CompanyDisabilitiesId;
                    model.CompanyDisabilitiesId.OriginalValue = model.CompanyDisabilitiesId.Value;
                }
                if (dc.UserDisabilitiesId != null)
                {
                    model.UserDisabilitiesId.Value = dc.UserDisabilitiesId;
                    model.UserDisabilitiesId.OriginalValue = model.UserDisabilitiesId.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, built on the create-contract mapping, so
        /// merged models receive no audit data.
        /// </summary>
        public static NodeBase<DisabilitiesModelValueNode> Transform(NodeBase<DisabilitiesModelValueNode> list,CustomListDataContract<DisabilitiesCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<DisabilitiesModelValueNode>();
                }
                list.HasMoreChildNodes=dcs.HasMoreEntities;
                // As before, duplicate InternalUIDs among existing children make ToDictionary
                // throw.
                var existingModelsDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DisabilitiesModel model;
                foreach(var dc in dcs.Items)
                {
                    if (!existingModelsDict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DisabilitiesModelValueNode(model));
                        // Adding the new model to the index keeps a repeated InternalUID in this
                        // page from producing a second node.
                        existingModelsDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //update existing model
                        Transform(existingModelsDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
