/*
 * Converts between the MVC model for administrative document template families and the service
 * data contracts, in both directions. Model-to-contract conversion copies only the fields whose
 * model wrapper holds a value. Contract-to-model conversion writes each copied value into both
 * Value and OriginalValue. The list overloads merge contracts into a node tree keyed by
 * InternalUID, updating matching models in place and appending the rest. A null input returns null
 * on the create path and leaves the passed model or list as it was on the reverse path.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Administrativedocuments;


namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {

        #region AdministrativeDocumentTemplateFamily Adapters

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, and every other field is
        /// copied only when its wrapper is non-null and HasValue. A field that fails the check
        /// keeps the contract's default.
        /// </summary>
        public static AdministrativeDocumentTemplateFamilyCreateDataContract TransformToCreate(AdministrativeDocumentTemplateFamilyModel model)
        {
            AdministrativeDocumentTemplateFamilyCreateDataContract dc = null;

            if (model != null)
            {
                dc = new AdministrativeDocumentTemplateFamilyCreateDataContract();

                dc.InternalUID = model.InternalUID;

                #region UniqueName
                // An empty UniqueName wrapper is skipped rather than copied as null, so the
                // contract's default stays in place.
                if (model.UniqueName != null && model.UniqueName.HasValue)
                {
                    dc.UniqueName = model.UniqueName.Value;
                }
                #endregion

                #region Name
                if (model.Name != null && model.Name.HasValue)
                {
                    // A fresh collection gets one entry per language value from GetAllValues. Two
                    // stored languages give two entries, each keeping its own Language and Value.
                    dc.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach(var item in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = item.Language,
                            Value = item.Value,
                        });
                    }
                }
                #endregion

                #region Description
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                #endregion

                #region Id
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value is unwrapped once more with .Value. This relies on
                    // HasValue meaning the inner value is also present.
                    dc.Id = model.Id.Value.Value;
                }
                #endregion

                #region Code
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                #endregion

                #region DefaultLanguage
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                #endregion

            }

            return dc;
        }

        /// <summary>
        /// Returns null when models is null or has no child nodes. Otherwise it returns one
        /// contract per child, in child order. A child whose Value is null adds a null entry,
        /// because TransformToCreate returns null for a null model.
        /// </summary>
        public static CustomListDataContract<AdministrativeDocumentTemplateFamilyCreateDataContract> TransformToCreate(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateFamilyCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdministrativeDocumentTemplateFamilyCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDocumentTemplateFamilyCreateDataContract>();
                foreach (AdministrativeDocumentTemplateFamilyModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills a model from a full data contract, creating the model when none is passed. A null
        /// dc returns the given model untouched, even if that model is null. Id, UniqueName and
        /// DefaultLanguage are always overwritten. Description and Code change only when the
        /// contract value is non-null, so a null there keeps the model's earlier value. Name is set
        /// language by language, so languages missing from dc keep their current text.
        /// </summary>
        public static AdministrativeDocumentTemplateFamilyModel Transform(AdministrativeDocumentTemplateFamilyModel model, AdministrativeDocumentTemplateFamilyDataContract dc)
        {
            if (dc != null)
            {

                if (model == null)
                    model = new AdministrativeDocumentTemplateFamilyModel();

                model.InternalUID = dc.InternalUID;

                #region Id
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value right after loading, so both hold the value
                // that came from the contract.
                model.Id.OriginalValue = model.Id.Value;
                #endregion

                #region UniqueName
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
                #endregion

                #region Name
                if (dc.Name != null)
                {
                    foreach(var item in dc.Name)
                    {
                        // SetValueFromCulture adds or replaces the entry for item.Language only;
                        // Name entries for other languages are not cleared.
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                #endregion

                #region Description
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                #endregion

                #region Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                #endregion

                #region DefaultLanguage
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                #endregion

                // Only this overload fills audit data from the contract; the update and create
                // overloads skip it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges full contracts into the node list and creates the list when it is null. Example:
        /// a list holding A plus contracts A' and B updates A in place from A' and appends B,
        /// giving A, B. When dcs is null or empty, the list is returned as passed, possibly null,
        /// and HasMoreChildNodes is not touched.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode>();

                // The paging flag comes from the contract list on every non-empty merge and
                // replaces whatever the list held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing nodes share an InternalUID, so existing
                // InternalUIDs must be unique before the merge.
                var modelsByKeys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdministrativeDocumentTemplateFamilyModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelsByKeys.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new AdministrativeDocumentTemplateFamilyModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of appending a second node.
                        modelsByKeys.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is changed in place, so the returned reference is the same
                        // instance and is discarded.
                        _ = Transform(modelsByKeys[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the full-contract overload, with two differences: VersionNumber is also
        /// copied into Value and OriginalValue, and no audit data is filled.
        /// </summary>
        public static AdministrativeDocumentTemplateFamilyModel Transform(AdministrativeDocumentTemplateFamilyModel model, AdministrativeDocumentTemplateFamilyUpdateDataContract dc)
        {
            if (dc != null)
            {

                if (model == null)
                    model = new AdministrativeDocumentTemplateFamilyModel();

                model.InternalUID = dc.InternalUID;

                #region Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                #endregion

                #region UniqueName
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
                #endregion

                #region Name
                if (dc.Name != null)
                {
                    foreach(var item in dc.Name)
                    {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                #endregion

                #region Description
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                #endregion

                #region Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                #endregion

                #region DefaultLanguage
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                #endregion

                #region VersionNumber
                // VersionNumber is copied only here. The full and create contract overloads leave
                // the model's VersionNumber as it was.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                #endregion

            }

            return model;
        }

        /// <summary>
        /// Same merge as the full-contract list overload, but each item goes through the
        /// update-contract Transform. Matched models therefore also receive VersionNumber but no
        /// audit data.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateFamilyUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The same uniqueness rule holds here: a duplicate InternalUID among the existing
                // nodes makes ToDictionary throw before any contract is applied.
                var modelsByKeys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdministrativeDocumentTemplateFamilyModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!modelsByKeys.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new AdministrativeDocumentTemplateFamilyModelValueNode(model));
                        modelsByKeys.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        _ = Transform(modelsByKeys[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Builds or refreshes a model from a create contract, for example to show the submitted
        /// values again. Id, UniqueName and DefaultLanguage are always overwritten, and Description
        /// and Code only when non-null. Neither audit data nor VersionNumber is touched.
        /// </summary>
        public static AdministrativeDocumentTemplateFamilyModel Transform(AdministrativeDocumentTemplateFamilyModel model, AdministrativeDocumentTemplateFamilyCreateDataContract dc)
        {
            if(dc != null)
            {
                if(model == null)
                    model = new AdministrativeDocumentTemplateFamilyModel();

                model.InternalUID = dc.InternalUID;

                #region Id
                // Id is taken as the contract holds it, including its default when no Id was set
                // in TransformToCreate.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                #endregion

                #region UniqueName
                model.UniqueName.Value = dc.UniqueName;
                model.UniqueName.OriginalValue = model.UniqueName.Value;
                #endregion

                #region Name
                if (dc.Name != null)
                {
                    foreach(var item in dc.Name)
                    {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                #endregion

                #region Description
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                #endregion

                #region Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                #endregion

                #region DefaultLanguage
                // DefaultLanguage is written even when unset in the contract, which replaces any
                // value the model held with the contract's default.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                #endregion

            }

            return model;
        }
        #endregion
    }
}
