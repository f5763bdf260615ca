/*
 * Copies create data contracts into dossier template view models, either one contract into one
 * model or a list of contracts into a tree node. The single-item Transform fills each wrapped
 * field's Value and sets OriginalValue to match, so the model starts with no pending changes. The
 * list Transform reuses it, matching contracts to existing child nodes by InternalUID: unmatched
 * contracts become new child nodes and matched ones update the existing model in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        public static AdministrativeDossierTemplateModel Transform(AdministrativeDossierTemplateModel model, AdministrativeDossierTemplateCreateDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as passed, which may be
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDossierTemplateModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue makes the freshly loaded value the baseline for
                // later change comparison.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.ImageHash.Value = dc.ImageHash;
                model.ImageHash.OriginalValue = model.ImageHash.Value;

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;

                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;

                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;

                // Code is copied only when present, so a null Code keeps the model's current Code
                // instead of clearing it.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }

            }
            return model;
        }




        public static NodeBase<AdministrativeDossierTemplateModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateModelValueNode> list, CustomListDataContract<AdministrativeDossierTemplateCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDossierTemplateModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // ToDictionary throws if two existing child nodes share an InternalUID.
                Dictionary<Guid, AdministrativeDossierTemplateModel> actualList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDossierTemplateModel tmp;

                foreach (AdministrativeDossierTemplateCreateDataContract dc in dcs.Items)
                {
                    if (!actualList.ContainsKey(dc.InternalUID))
                    {
                        tmp = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateModelValueNode(tmp));
                        // Registering the new model here means a later contract with the same
                        // InternalUID in this batch updates it rather than adding a second node.
                        actualList.Add(dc.InternalUID, tmp);
                    }
                    else
                    {
                        // The return value is ignored because the existing model is modified in
                        // place.
                        Transform(actualList[dc.InternalUID], dc);

                    }
                }
            }
            return list;
        }
    }
}
