/*
 * Converts UoMVC view models to and from three service contract shapes (plain, update and create),
 * both for single items and for node lists. Going to a contract, a field is copied only when its
 * model wrapper exists and reports a value, and the list forms collect the children of a NodeBase
 * into a CustomListDataContract. Going back to the model, each contract field is written into the
 * wrapper's Value and OriginalValue, and the list forms merge contracts into an existing node tree
 * keyed by InternalUID. Audit data is filled only on the plain contract path, through ModelHelper
 * and ModelAdapterHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Internal

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied, but each wrapped field is
        /// copied only when the wrapper is non-null and HasValue is true, so unset fields leave the
        /// contract's default in place.
        /// </summary>
        public static UoMVCDataContract Transform(UoMVCModel model)
        {
            UoMVCDataContract data = null;
            if (model != null)
            {
                data = new UoMVCDataContract();
                
                data.InternalUID = model.InternalUID;
                
                // The null check guards the wrapper object itself, and HasValue then separates a
                // set value from an unset one.
                if (model.LanguageID != null && model.LanguageID.HasValue)
                    data.LanguageID = model.LanguageID.Value;
            
                if (model.Description != null && model.Description.HasValue)
                    data.Description = model.Description.Value;
            
                if (model.Reference != null && model.Reference.HasValue)
                    data.Reference = model.Reference.Value;
            
                // Id's wrapper holds a value that itself exposes Value, so Id is unwrapped twice
                // before it reaches the contract.
                if (model.Id != null && model.Id.HasValue)
                    data.Id = model.Id.Value.Value;
            
                //base items
                ModelHelper.FillAuditData(data, model);
            }
            
            return data;
        }
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must check for null. Each child's Value goes through the single-item Transform.
        /// A null Value makes that call return null, and the null is passed to Add.
        /// </summary>
        public static CustomListDataContract<UoMVCDataContract> Transform(NodeBase<UoMVCModelValueNode> models)
        {
            CustomListDataContract<UoMVCDataContract> datas = null;
            if (models != null && models.HasChildNodes)
            {
                datas = new CustomListDataContract<UoMVCDataContract>();
                datas.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UoMVCDataContract>();
                foreach (UoMVCModelValueNode model in models.ChildNodes)
                {
                    datas.Items.Add(Transform(model.Value));
                }
            }
            
            return datas;
        }       

        /// <summary>
        /// Follows the same rules as the plain Transform but also copies VersionNumber and fills no
        /// audit data.
        /// </summary>
        public static UoMVCUpdateDataContract TransformToUpdate(UoMVCModel model)
        {
            UoMVCUpdateDataContract data = null;
            if (model != null)
            {
                data = new UoMVCUpdateDataContract();
                
                data.InternalUID = model.InternalUID;
                
                if (model.LanguageID != null && model.LanguageID.HasValue)
                    data.LanguageID = model.LanguageID.Value;
            
                if (model.Description != null && model.Description.HasValue)
                    data.Description = model.Description.Value;
            
                if (model.Reference != null && model.Reference.HasValue)
                    data.Reference = model.Reference.Value;
            
                if (model.Id != null && model.Id.HasValue)
                    data.Id = model.Id.Value.Value;
            
                // Only the update contract receives VersionNumber. Like Id, it is unwrapped twice.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    data.VersionNumber = model.VersionNumber.Value.Value;
            
            }
            
            return data;
        }
        /// <summary>
        /// Builds the list the same way as the plain list overload, so it also yields null for a
        /// null or childless node.
        /// </summary>
        public static CustomListDataContract<UoMVCUpdateDataContract> TransformToUpdate(NodeBase<UoMVCModelValueNode> models)
        {
            CustomListDataContract<UoMVCUpdateDataContract> datas = null;
            if (models != null && models.HasChildNodes)
            {
                datas = new CustomListDataContract<UoMVCUpdateDataContract>();
                datas.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UoMVCUpdateDataContract>();
                foreach (UoMVCModelValueNode model in models.ChildNodes)
                {
                    datas.Items.Add(TransformToUpdate(model.Value));
                }
            }
            
            return datas;
        }       

        /// <summary>
        /// Copies the same four fields as the plain Transform, with no VersionNumber and no audit
        /// data.
        /// </summary>
        public static UoMVCCreateDataContract TransformToCreate(UoMVCModel model)
        {
            UoMVCCreateDataContract data = null;
            if (model != null)
            {
                data = new UoMVCCreateDataContract();
                
                data.InternalUID = model.InternalUID;
                
                if (model.LanguageID != null && model.LanguageID.HasValue)
                    data.LanguageID = model.LanguageID.Value;
            
                if (model.Description != null && model.Description.HasValue)
                    data.Description = model.Description.Value;
            
                if (model.Reference != null && model.Reference.HasValue)
                    data.Reference = model.Reference.Value;
            
                if (model.Id != null && model.Id.HasValue)
                    data.Id = model.Id.Value.Value;
            }
            
            return data;
        }
        /// <summary>
        /// Returns null for a null or childless node, and otherwise holds one create contract per
        /// child in child order.
        /// </summary>
        public static CustomListDataContract<UoMVCCreateDataContract> TransformToCreate(NodeBase<UoMVCModelValueNode> models)
        {
            CustomListDataContract<UoMVCCreateDataContract> datas = null;
            if (models != null && models.HasChildNodes)
            {
                datas = new CustomListDataContract<UoMVCCreateDataContract>();
                datas.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UoMVCCreateDataContract>();
                foreach (UoMVCModelValueNode model in models.ChildNodes)
                {
                    datas.Items.Add(TransformToCreate(model.Value));
                }
            }
            
            return datas;
        }       

        #endregion

        #region External

        /// <summary>
        /// When dc is null, the passed model comes back untouched, even if it is null. Otherwise a
        /// null model is replaced by a new one. Unlike the inbound direction, every field is
        /// assigned without checks, so null or default contract values overwrite the model. The
        /// model's wrapper properties such as Id must already be non-null, because they are
        /// dereferenced directly.
        /// </summary>
        public static UoMVCModel Transform(UoMVCModel model, UoMVCDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UoMVCModel();
            
                model.InternalUID = dc.InternalUID;
            
                model.Id.Value = dc.Id;
                // OriginalValue is set equal to Value, so right after loading the two match for
                // every field.
                model.Id.OriginalValue = model.Id.Value;
            
                model.LanguageID.Value = dc.LanguageID;
                model.LanguageID.OriginalValue = model.LanguageID.Value;
            
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            
                 // Audit fields are copied last. This is the only outbound overload that copies
                 // them.
                 ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }
        /// <summary>
        /// Merges contracts into the node tree. A null or empty dcs returns list as given, possibly
        /// null, and leaves HasMoreChildNodes untouched. Each contract whose InternalUID already
        /// has a child updates that child's model in place; any other contract becomes a new model
        /// appended as a child. For example, children A,B merged with contracts B,C,C update B,
        /// append C once and then update C again, which gives A,B,C.
        /// </summary>
        public static NodeBase<UoMVCModelValueNode> Transform(NodeBase<UoMVCModelValueNode> list, CustomListDataContract<UoMVCDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UoMVCModelValueNode>();            
            
                // Overwritten on every non-empty merge, so it reflects only the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. Per LINQ's ToDictionary, two
                // existing children with the same InternalUID raise an ArgumentException here.
                Dictionary<Guid, UoMVCModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);           
                UoMVCModel cModel;
                foreach (UoMVCDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        cModel = Transform(null, dc);
                        list.AddChildNode(new UoMVCModelValueNode(cModel));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of appending a second node.
                        dict.Add(dc.InternalUID, cModel);
                    }
                    else
                    {
                        // The return value is discarded because the matching model is updated in
                        // place.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }        

        /// <summary>
        /// Same as the plain outbound Transform, plus VersionNumber, but with no audit copy. A null
        /// dc returns the given model unchanged.
        /// </summary>
        public static UoMVCModel Transform(UoMVCModel model, UoMVCUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UoMVCModel();
            
                model.InternalUID = dc.InternalUID;
            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            
                model.LanguageID.Value = dc.LanguageID;
                model.LanguageID.OriginalValue = model.LanguageID.Value;
            
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            
                model.VersionNumber.Value = dc.VersionNumber;
                // As with the other fields, the version is written to both Value and
                // OriginalValue, so they match after loading.
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            
            return model;
        }
        /// <summary>
        /// Uses the same merge as the plain list overload: it matches on InternalUID, updates in
        /// place, appends new models and sets HasMoreChildNodes from dcs.
        /// </summary>
        public static NodeBase<UoMVCModelValueNode> Transform(NodeBase<UoMVCModelValueNode> list, CustomListDataContract<UoMVCUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UoMVCModelValueNode>();            
            
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, UoMVCModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);           
                UoMVCModel cModel;
                foreach (UoMVCUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        cModel = Transform(null, dc);
                        list.AddChildNode(new UoMVCModelValueNode(cModel));
                        dict.Add(dc.InternalUID, cModel);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }        

        /// <summary>
        /// Copies the four shared fields into both Value and OriginalValue, without VersionNumber
        /// or audit data. A null dc returns the given model unchanged.
        /// </summary>
        public static UoMVCModel Transform(UoMVCModel model, UoMVCCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new UoMVCModel();
            
                model.InternalUID = dc.InternalUID;
            
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            
                model.LanguageID.Value = dc.LanguageID;
                model.LanguageID.OriginalValue = model.LanguageID.Value;
            
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
            }
            
            return model;
        }
        /// <summary>
        /// Uses the same merge as the plain list overload. Create contracts that share an
        /// InternalUID with existing children overwrite those children's fields rather than adding
        /// nodes.
        /// </summary>
        public static NodeBase<UoMVCModelValueNode> Transform(NodeBase<UoMVCModelValueNode> list, CustomListDataContract<UoMVCCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<UoMVCModelValueNode>();            
            
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, UoMVCModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);           
                UoMVCModel cModel;
                foreach (UoMVCCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        cModel = Transform(null, dc);
                        list.AddChildNode(new UoMVCModelValueNode(cModel));
                        dict.Add(dc.InternalUID, cModel);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }        
        #endregion
    }
}
