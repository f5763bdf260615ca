/*
 * Converts password records between the MVC-side PasswordModel and three service contracts (read,
 * create and update), in both directions, for single objects and for node lists. Model-to-contract
 * methods copy only the fields that carry a value. Contract-to-model methods copy non-null fields
 * and set each OriginalValue equal to the new Value, so the model starts out unchanged. List
 * methods toward contracts map each child node through the single-item overload. List methods from
 * contracts merge into an existing node list by InternalUID. Only the read-contract overloads copy
 * audit data, and only the update overloads carry VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.LazyLoadModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Extensions.Validator;
using Fenlalio.CommonLibrary.Exceptions;



using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

using AlneDex.Services.Community.Contracts.AccessControl;


namespace AlneDex.Mvc.Community.Users.Models
{
  public static partial class UsersModelsAdapter
    {
        #region Adapt From



        /// <summary>
        /// Returns null for a null model. Each field is written only when its wrapper exists and
        /// HasValue is true, so unset fields keep the contract's defaults. For example, a model
        /// with only Code set yields a contract holding just Code, plus InternalUID and audit data.
        /// </summary>
        public static PasswordDataContract Transform(PasswordModel model)
        {
            
            PasswordDataContract result = null;
            if (model != null)
            {
                result = new PasswordDataContract();
                // InternalUID is copied only for models that derive from MVCModelBase. It is the
                // key the list merge methods further down use to match contracts back to models.
                if (model is MVCModelBase) result.InternalUID = (model as MVCModelBase).InternalUID;
                
	            if (model.PasswordValue != null && model.PasswordValue.HasValue) result.PasswordValue = model.PasswordValue.Value;
                
	            if (model.UserAccessId != null && model.UserAccessId.HasValue) result.UserAccessId = model.UserAccessId.Value;
                
	            if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                
	            if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
	            
	            

                // Audit fields are copied only in this read-contract direction; the create and
                // update overloads skip this step.
                ModelHelper.FillAuditData(result, model);
                
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is missing or has no children, so
        /// callers must check for null. Children are converted one by one through the single-model
        /// overload, in child order, so three children give three items.
        /// </summary>
        public static CustomListDataContract<PasswordDataContract> Transform(NodeBase<PasswordModelValueNode> models)
        {
            CustomListDataContract<PasswordDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PasswordDataContract>();
                result.Items = new CustomList<PasswordDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    result.Items.Add(Transform(child.Value));
                }
            }

            return result;
        }

        #region  Create

        /// <summary>
        /// Uses the same field rules as the read overload, but no audit data is filled in.
        /// </summary>
        public static PasswordCreateDataContract TransformToCreate(PasswordModel model)
        {
            
            PasswordCreateDataContract result = null;
            if (model != null)
            {
                result = new PasswordCreateDataContract();
                if (model is MVCModelBase) result.InternalUID = (model as MVCModelBase).InternalUID;
                
	            if (model.PasswordValue != null && model.PasswordValue.HasValue) result.PasswordValue = model.PasswordValue.Value;
                
	            if (model.UserAccessId != null && model.UserAccessId.HasValue) result.UserAccessId = model.UserAccessId.Value;
                
	            if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                
	            if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
	            
	            


                
            }
            return result;
        }

        /// <summary>
        /// Has the same shape as the read list overload: null for missing or childless input,
        /// otherwise one create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<PasswordCreateDataContract> TransformToCreate(NodeBase<PasswordModelValueNode> models)
        {
            CustomListDataContract<PasswordCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PasswordCreateDataContract>();
                result.Items = new CustomList<PasswordCreateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(child.Value));
                }
            }
         
            return result;
        }
         #endregion

	     #region  Update

        /// <summary>
        /// Matches the create variant, plus VersionNumber, which only the update contract carries.
        /// </summary>
        public static PasswordUpdateDataContract TransformToUpdate(PasswordModel model)
        {
            
            PasswordUpdateDataContract result = null;
            if (model != null)
            {
                result = new PasswordUpdateDataContract();
                if (model is MVCModelBase) result.InternalUID = (model as MVCModelBase).InternalUID;
                
	            if (model.PasswordValue != null && model.PasswordValue.HasValue) result.PasswordValue = model.PasswordValue.Value;
                
	            if (model.UserAccessId != null && model.UserAccessId.HasValue) result.UserAccessId = model.UserAccessId.Value;
                
	            if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                
	            if (model.Code != null && model.Code.HasValue) result.Code = model.Code.Value;
	            
	            
	            // VersionNumber is copied only when set, and it is unwrapped twice like Id. When
	            // it is missing, the contract keeps its default.
	            if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
	            




                
            }
            return result;
        }

        /// <summary>
        /// Returns null for missing or childless input; otherwise it builds one update contract per
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<PasswordUpdateDataContract> TransformToUpdate(NodeBase<PasswordModelValueNode> models)
        {
            CustomListDataContract<PasswordUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PasswordUpdateDataContract>();
                result.Items = new CustomList<PasswordUpdateDataContract>();
                foreach (var child in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(child.Value));
                }
            }
         
            return result;
        }
         #endregion

        #endregion

        #region Adapt To

       /// <summary>
       /// When dc is null, returns the passed model as given, which may itself be null. Otherwise
       /// it fills the given model, or a new one when none is passed.
       /// </summary>
       public static PasswordModel Transform(PasswordModel model, PasswordDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordModel();
                model.InternalUID = dc.InternalUID;

                // Id is assigned without a null check, unlike the other fields. Setting
                // OriginalValue right after makes the value read as unchanged since it was loaded.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                
                
                // A null contract value leaves the model's current Value and OriginalValue
                // untouched, so a partial contract merges into an existing model instead of
                // clearing it.
                if (dc.PasswordValue != null)
                {
                    model.PasswordValue.Value = dc.PasswordValue;
                    model.PasswordValue.OriginalValue = model.PasswordValue.Value;
                }
                
                if (dc.UserAccessId != null)
                {
                    model.UserAccessId.Value = dc.UserAccessId;
                    model.UserAccessId.OriginalValue = model.UserAccessId.Value;
                }
                
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                

                 // Audit data reaches the model only from the read contract; the create and update
                 // overloads below skip it.
                 ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list. For null or empty dcs the list is returned
        /// as given, even null, and HasMoreChildNodes is left as it was.
        /// </summary>
        public static NodeBase<PasswordModelValueNode> Transform(NodeBase<PasswordModelValueNode> list, CustomListDataContract<PasswordDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PasswordModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds an index of the existing children by InternalUID. Those children must
                // have distinct InternalUIDs, because ToDictionary throws on a duplicate key.
                // Children with no matching contract stay in the list unchanged.
                Dictionary<Guid, PasswordModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PasswordModel val = null;
                foreach (var dc in dcs.Items)
                {
                    // Example: existing children A and B with contracts A' and C gives A updated
                    // in place from A', B kept, and C appended, for three children in total.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        val = Transform(null, dc);
                        list.AddChildNode(new PasswordModelValueNode(val));
                        // Adding the new model to the index means a later contract in the same
                        // batch with the same InternalUID updates this model instead of appending
                        // a second node.
                        dict.Add(dc.InternalUID, val);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #region Create


        /// <summary>
        /// Maps a create contract back to a model with the same null handling and OriginalValue
        /// rule as the read overload, but without audit data.
        /// </summary>
        public static PasswordModel Transform(PasswordModel model, PasswordCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                
                
                if (dc.PasswordValue != null)
                {
                    model.PasswordValue.Value = dc.PasswordValue;
                    model.PasswordValue.OriginalValue = model.PasswordValue.Value;
                }
                
                if (dc.UserAccessId != null)
                {
                    model.UserAccessId.Value = dc.UserAccessId;
                    model.UserAccessId.OriginalValue = model.UserAccessId.Value;
                }
                
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                
            }

            return model;
        }

       /// <summary>
       /// Uses the same merge-by-InternalUID logic as the read list overload, built on the
       /// create-contract Transform, so no audit data is applied.
       /// </summary>
       public static NodeBase<PasswordModelValueNode> Transform(NodeBase<PasswordModelValueNode> list, CustomListDataContract<PasswordCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PasswordModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PasswordModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PasswordModel val = null;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        val = Transform(null, dc);
                        list.AddChildNode(new PasswordModelValueNode(val));
                        dict.Add(dc.InternalUID, val);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
         #endregion

       #region Update


        /// <summary>
        /// Maps an update contract back to a model with the same rules as the create overload, plus
        /// VersionNumber.
        /// </summary>
        public static PasswordModel Transform(PasswordModel model, PasswordUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new PasswordModel();
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                
                
                if (dc.PasswordValue != null)
                {
                    model.PasswordValue.Value = dc.PasswordValue;
                    model.PasswordValue.OriginalValue = model.PasswordValue.Value;
                }
                
                if (dc.UserAccessId != null)
                {
                    model.UserAccessId.Value = dc.UserAccessId;
                    model.UserAccessId.OriginalValue = model.UserAccessId.Value;
                }
                
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                
                // VersionNumber is assigned without a null check, like Id. Setting OriginalValue
                // to match marks it as unchanged, so later change tracking compares against the
                // version the service returned.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                

            }

            return model;
        }

       /// <summary>
       /// Uses the same merge-by-InternalUID logic as the other list overloads. Matched models are
       /// refreshed in place, including VersionNumber, and new contracts are appended as nodes.
       /// </summary>
       public static NodeBase<PasswordModelValueNode> Transform(NodeBase<PasswordModelValueNode> list, CustomListDataContract<PasswordUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<PasswordModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, PasswordModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                PasswordModel val = null;
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        val = Transform(null, dc);
                        list.AddChildNode(new PasswordModelValueNode(val));
                        dict.Add(dc.InternalUID, val);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
         #endregion

        #endregion

    }
}
