/*
 * Maps service data contracts for base legal framework items onto MVC models, and onto tree nodes
 * that hold those models. There are three contract variants: plain, update and create. Each list
 * overload walks the incoming contracts and matches them to existing child nodes by InternalUID.
 * It then either appends a new node built by a single-item Transform overload or refreshes the
 * matched model in place. The single-item overloads copy each field into the model and set its
 * OriginalValue to match, skipping null optional fields so earlier values survive. Both the list
 * and model arguments are mutated and then returned.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;


    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Services.Community.Contracts.SupportData;

    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    public static partial class SupportDataModelsAdapter
    {
        #region BaseLegalFrameworkItemDataContract
        /// <summary>
        /// Merges a page of plain contracts into the node list. A null or empty contract list
        /// returns the list argument untouched, which may itself be null, and leaves
        /// HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<BaseLegalFrameworkItemModelValueNode> Transform(NodeBase<BaseLegalFrameworkItemModelValueNode> list, CustomListDataContract<BaseLegalFrameworkItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // A new root is created only when there is at least one contract to add, so a
                    // caller passing null gets null back for an empty page.
                    list = new NodeBase<BaseLegalFrameworkItemModelValueNode>();
                }
                // Takes the paging flag from this contract list, overwriting any value left by an
                // earlier merge into the same list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing models by InternalUID. ToDictionary throws if two existing
                // nodes share an InternalUID, so the list must already hold distinct keys.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BaseLegalFrameworkItemDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Passing null as the model makes the single-item overload construct a
                        // fresh model.
                        BaseLegalFrameworkItemModel item = Transform(null, dc);
                        list.AddChildNode(new BaseLegalFrameworkItemModelValueNode(item));
                        // Adding the new model to the index means a repeated InternalUID later in
                        // the same page updates that model instead of adding a second node. For
                        // UIDs A, B, A the list gains two nodes, and A is transformed twice, with
                        // the second contract's values written over the first's.
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        // The return value is ignored because the matched model is updated in
                        // place, and its node already holds that same model.
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Fills a model from an update contract, creating one when model is null. A null contract
        /// returns the model argument unchanged.
        /// </summary>
        public static BaseLegalFrameworkItemModel Transform(BaseLegalFrameworkItemModel model, BaseLegalFrameworkItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseLegalFrameworkItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from the just-set Value makes the two agree after
                // loading. The same pairing follows every copied field below.
                model.Id.OriginalValue = model.Id.Value;

                // Optional fields are copied only when non-null. When an existing model is
                // refreshed, a null in the contract keeps the model's previous value rather than
                // clearing it.
                if (dc.FenlalioId != null)
                {
                    model.FenlalioId.Value = dc.FenlalioId;
                    model.FenlalioId.OriginalValue = model.FenlalioId.Value;
                }
            
                if (dc.BaseId != null)
                {
                    model.BaseId.Value = dc.BaseId;
                    model.BaseId.OriginalValue = model.BaseId.Value;
                }
            
                if (dc.BaseDescription != null)
                {
                    model.BaseDescription.Value = dc.BaseDescription;
                    model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                }
            
                if (dc.IsFallback != null)
                {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
            
                if (dc.Description != null)
                {
                    // Localized text is set one language at a time. Languages absent from the
                    // contract keep whatever the model already held for them.
                    foreach (MultiLanguageDataContractValue<string> localizedDC in dc.Description)
                    {
                        model.Description.SetValueFromCulture(localizedDC.Language, localizedDC.Value);
                    }
                }
            
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
            
                // Like Id, the fields Disabled, UniqueIdentifier, DefaultLanguage and
                // VersionNumber are assigned without a null check, so every call overwrites them.
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
            
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
            
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            
                if (dc.BaseLegalFrameworksId != null)
                {
                    model.BaseLegalFrameworksId.Value = dc.BaseLegalFrameworksId;
                    model.BaseLegalFrameworksId.OriginalValue = model.BaseLegalFrameworksId.Value;
                }
            
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }


        /// <summary>
        /// Same merge as the plain-contract list overload, but both new and matched items go
        /// through the update-contract Transform.
        /// </summary>
        public static NodeBase<BaseLegalFrameworkItemModelValueNode> Transform(NodeBase<BaseLegalFrameworkItemModelValueNode> list, CustomListDataContract<BaseLegalFrameworkItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseLegalFrameworkItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BaseLegalFrameworkItemUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        BaseLegalFrameworkItemModel item = Transform(null, dc);
                        list.AddChildNode(new BaseLegalFrameworkItemModelValueNode(item));
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }



        /// <summary>
        /// Copies the same fields as the update-contract overload except VersionNumber. A model
        /// refreshed from a create contract keeps its existing version number, and a newly created
        /// model keeps whatever default its constructor gives.
        /// </summary>
        public static BaseLegalFrameworkItemModel Transform(BaseLegalFrameworkItemModel model, BaseLegalFrameworkItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseLegalFrameworkItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.FenlalioId != null)
                {
                    model.FenlalioId.Value = dc.FenlalioId;
                    model.FenlalioId.OriginalValue = model.FenlalioId.Value;
                }
            
                if (dc.BaseId != null)
                {
                    model.BaseId.Value = dc.BaseId;
                    model.BaseId.OriginalValue = model.BaseId.Value;
                }
            
                if (dc.BaseDescription != null)
                {
                    model.BaseDescription.Value = dc.BaseDescription;
                    model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                }
            
                if (dc.IsFallback != null)
                {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
            
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> localizedDC in dc.Description)
                    {
                        model.Description.SetValueFromCulture(localizedDC.Language, localizedDC.Value);
                    }
                }
            
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
            
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
            
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
            
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            
                if (dc.BaseLegalFrameworksId != null)
                {
                    model.BaseLegalFrameworksId.Value = dc.BaseLegalFrameworksId;
                    model.BaseLegalFrameworksId.OriginalValue = model.BaseLegalFrameworksId.Value;
                }
            
                // DefaultLanguage is the last field copied here. Nothing after it touches the
                // model's version number.
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge for create contracts, so models added or refreshed through this overload take
        /// no VersionNumber from the contract.
        /// </summary>
        public static NodeBase<BaseLegalFrameworkItemModelValueNode> Transform(NodeBase<BaseLegalFrameworkItemModelValueNode> list, CustomListDataContract<BaseLegalFrameworkItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseLegalFrameworkItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (BaseLegalFrameworkItemCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        BaseLegalFrameworkItemModel item = Transform(null, dc);
                        list.AddChildNode(new BaseLegalFrameworkItemModelValueNode(item));
                        dic.Add(dc.InternalUID, item);
                    }
                    else
                    {
                        Transform(dic[dc.InternalUID], dc);
                    }
                }
            }
            // The list is returned even when nothing was merged, so the result can be null if null
            // was passed in.
            return list;
        }
        #endregion
    }
}
