/*
 * Merges skin data contracts from the service into a tree of SkinModel nodes, and fills single
 * SkinModel instances from decision-making contracts. Each list overload reuses the given node
 * tree or creates one, indexes its current models by InternalUID, then for each incoming contract
 * either updates the matching model in place or builds a new model and appends it as a child node.
 * The per-item Transform writes each field's Value and then copies it into OriginalValue, so both
 * hold the contract value after the call.
 */
using AlneDex.Services.Community.Contracts.Administration;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

        #region Skin
        public static NodeBase<SkinModelValueNode> Transform(NodeBase<SkinModelValueNode> list, CustomListDataContract<SkinDataContract> dcs)
        {
            // A null or empty contract list returns the list argument untouched, which may still
            // be null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SkinModelValueNode>();
                }

                // Overwritten on every call, so it reflects only the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes already share an InternalUID.
                var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SkinModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((SkinModel)null, dc);
                        list.AddChildNode(new SkinModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of appending a second node.
                        modelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is changed in place; node order is kept, and nodes
                        // whose InternalUID is absent from this batch stay in the tree.
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region SkinDecisionMaking
        public static SkinModel Transform(SkinModel model, SkinDecisionMakingDataContract dc)
        {
            // A null contract returns the model as passed, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SkinModel();
                }

                // These fields are always overwritten, even when the contract holds null or
                // default values.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.PreOrPostLogin.Value = dc.PreOrPostLogin;
                model.PreOrPostLogin.OriginalValue = model.PreOrPostLogin.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                // The nullable fields below are copied only when the contract supplies them, so an
                // existing model keeps its earlier values for any that are null.
                if (dc.IsDeleted != null)
                {
                    model.IsDeleted.Value = dc.IsDeleted;
                    model.IsDeleted.OriginalValue = model.IsDeleted.Value;
                }

                if (dc.StandardMenu != null)
                {
                    model.StandardMenu.Value = dc.StandardMenu;
                    model.StandardMenu.OriginalValue = model.StandardMenu.Value;
                }

                if (dc.StandardFooter != null)
                {
                    model.StandardFooter.Value = dc.StandardFooter;
                    model.StandardFooter.OriginalValue = model.StandardFooter.Value;
                }

                if (dc.SkinContactsSkinId != null)
                {
                    model.SkinContactsSkinId.Value = dc.SkinContactsSkinId;
                    model.SkinContactsSkinId.OriginalValue = model.SkinContactsSkinId.Value;
                }

                if (dc.ShouldIgnoreWaterfallSteps != null)
                {
                    model.ShouldIgnoreWaterfallSteps.Value = dc.ShouldIgnoreWaterfallSteps;
                    model.ShouldIgnoreWaterfallSteps.OriginalValue = model.ShouldIgnoreWaterfallSteps.Value;
                }

                // Unlike the guarded fields above, DefaultLanguage is copied unconditionally.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

            }
            return model;
        }

        public static NodeBase<SkinModelValueNode> Transform(NodeBase<SkinModelValueNode> list, CustomListDataContract<SkinDecisionMakingDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SkinModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same merge as the skin overload: index by InternalUID, then update matches and
                // append new models.
                var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SkinModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelsDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((SkinModel)null, dc);
                        list.AddChildNode(new SkinModelValueNode(model));
                        modelsDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model in place; the null-guarded fields keep their previous
                        // values when the contract leaves them null.
                        Transform(modelsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
