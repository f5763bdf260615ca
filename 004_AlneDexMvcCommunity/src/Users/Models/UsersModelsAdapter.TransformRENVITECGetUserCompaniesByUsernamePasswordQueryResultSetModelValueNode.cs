/*
 * Converts between MVC models, whose fields are wrappers carrying Value, OriginalValue and
 * HasValue, and service data contracts for four user and company query shapes, through overloads
 * of the static Transform method. Going outward, a node tree of models becomes a
 * CustomListDataContract by calling the single-model overload on each child node's Value. Going
 * inward, a single contract is copied onto a new or existing model, and each copied value is also
 * recorded as that field's OriginalValue. A list of contracts is merged into an existing node tree
 * by matching InternalUID. The methods are static and share no state; the merge overloads depend
 * on the single-contract overload to fill each model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Static class for tansformation model instance to datacontract.
    /// </summary>
    public static partial class UsersModelsAdapter
    {

        /// <summary>
        /// Transform RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet model collection to datacontract
        /// </summary>
        /// <returns>Returns CustomListDataContract instance</returns>
        /// <param name="models">Source models</param>
        public static CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract> Transform(NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode> models)
        {
            // Stays null unless there is at least one child node, so a null tree and a tree with
            // no children both produce null rather than an empty contract list.
            CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract> dc = null;

            if(models != null && models.HasChildNodes)
            {
                // The list contract and its Items collection are created together, so any non-null
                // result always has a non-null Items list, even if the loop adds nothing.
                dc = new CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract>();
                dc.Items = new CustomList<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract>();
          
                // Each child node's wrapped model goes through the single-model overload, and the
                // results keep the tree's child order; a node whose Value is null adds whatever
                // that overload returns for null.
                foreach(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode m in models.ChildNodes)
                {
                    dc.Items.Add(Transform(m.Value));
                }
            }

			return dc;
        }

        /// <summary>
        /// Transform RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet datacontract to the RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet MVC Model.
        /// </summary>
        /// <returns>Returns RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet instance</returns>
        /// <param name="model">Model</param>
        /// <param name="dc">Source DataContract</param>
        public static RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel Transform(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel model, RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract dc)
        {
            // A null contract leaves the model untouched and returns it as given, which is null if
            // no model was passed in either.
            if(dc != null)
            {
                // Passing null asks for a fresh model; passing an existing one overwrites its
                // fields in place, which is how the merge overload further down refreshes models
                // it already holds.
                if(model == null)
                {
                    model = new RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel();
                }

                // InternalUID is the key the merge overload uses to match contracts to models
                // already in the tree, so it is copied before any field.
                model.InternalUID = dc.InternalUID;                
 
                // Each field wrapper is dereferenced directly, so the model must already have
                // non-null wrappers for every field. Setting OriginalValue equal to Value makes
                // the freshly loaded value the baseline, so the field starts out as unchanged; for
                // example, loading CompanyCode "X" leaves Value and OriginalValue both "X".
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                
 
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                
 
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                
 
                // The flags and LoginDate are copied the same way as the text fields, whatever
                // value the contract holds.
                model.IsBuyer.Value = dc.IsBuyer;
                model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                
 
                model.IsSupplier.Value = dc.IsSupplier;
                model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                
 
                model.LoginDate.Value = dc.LoginDate;
                model.LoginDate.OriginalValue = model.LoginDate.Value;
                            }            

            // Returns the same instance it was given when one was passed, so callers may ignore
            // the result when updating an existing model.
            return model;
        }

        /// <summary>
        /// TransformCollection RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet datacontract to to the RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet models.
        /// </summary>
        /// <returns>Returns RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel nodebase instance</returns>
        /// <param name="list">List of RENVITECGetUserCompaniesByUsernamePasswordQueryResultSet models into which transform Datacontract instances</param>
        /// <param name="dcs">List of source datacontracts</param>
        public static NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode> Transform(NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, which may be null, and
            // leaves HasMoreChildNodes at its previous value.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode>();
                }

                // The paging flag is overwritten on every non-empty merge, so it reflects the
                // latest batch and not the combined tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID, so the tree must hold unique keys
                // before the merge.
                Dictionary<Guid, RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // Merging never removes nodes. For example, if the tree holds A and B and the
                // contracts are B and C, then B is refreshed in place, C is appended as a new
                // node, and A stays, giving A, B, C.
                foreach(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetDataContract dc in dcs.Items)
                {
                    if(!map.ContainsKey(dc.InternalUID))
                    {
                        RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValueNode(model));
                        // Recording the new model in the map means a second contract with the same
                        // InternalUID later in this batch updates that model instead of adding a
                        // duplicate node.
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is rewritten in place, so its node keeps its position
                        // in the tree and both Value and OriginalValue take the contract's values.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transform GetActiveUsersByCompanyCodeQueryResultSet model collection to datacontract
        /// </summary>
        /// <returns>Returns CustomListDataContract instance</returns>
        /// <param name="models">Source models</param>
        public static CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract> dc = null;

            // Same rule as the other collection overloads: no tree or no children gives null, not
            // an empty list.
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract>();
                dc.Items = new CustomList<GetActiveUsersByCompanyCodeQueryResultSetDataContract>();
          
                foreach(GetActiveUsersByCompanyCodeQueryResultSetModelValueNode m in models.ChildNodes)
                {
                    dc.Items.Add(Transform(m.Value));
                }
            }

			return dc;
        }

        /// <summary>
        /// Transform GetActiveUsersByCompanyCodeQueryResultSet MVC Model to the GetActiveUsersByCompanyCodeQueryResultSet datacontract.
        /// </summary>
        /// <returns>Returns GetActiveUsersByCompanyCodeQueryResultSet instance</returns>
        /// <param name="model">Model</param>
        public static GetActiveUsersByCompanyCodeQueryResultSetDataContract Transform(GetActiveUsersByCompanyCodeQueryResultSetModel model)
        {
            GetActiveUsersByCompanyCodeQueryResultSetDataContract dc = null;

            // A null model gives a null contract. Otherwise a new contract is always created, so
            // the caller never shares an instance with the model.
            if(model != null)
            {
                dc = new GetActiveUsersByCompanyCodeQueryResultSetDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }  
                    
                // Each field is copied only when its wrapper exists and HasValue is true.
                // Otherwise the contract property keeps its default, so an unset field and a field
                // set to its default look the same to the receiver.
                if(model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;                    
                }
                    
                if(model.UserDisplayName != null && model.UserDisplayName.HasValue)
                {
                    dc.UserDisplayName = model.UserDisplayName.Value;                    
                }
                    
                if(model.EmailAddress != null && model.EmailAddress.HasValue)
                {
                    dc.EmailAddress = model.EmailAddress.Value;                    
                }
                    
                if(model.MobilePhoneNumber != null && model.MobilePhoneNumber.HasValue)
                {
                    dc.MobilePhoneNumber = model.MobilePhoneNumber.Value;                    
                }
                            }            

            return dc;
        }

        /// <summary>
        /// Transform GetActiveUsersByCompanyCodeQueryResultSet datacontract to the GetActiveUsersByCompanyCodeQueryResultSet MVC Model.
        /// </summary>
        /// <returns>Returns GetActiveUsersByCompanyCodeQueryResultSet instance</returns>
        /// <param name="model">Model</param>
        /// <param name="dc">Source DataContract</param>
        public static GetActiveUsersByCompanyCodeQueryResultSetModel Transform(GetActiveUsersByCompanyCodeQueryResultSetModel model, GetActiveUsersByCompanyCodeQueryResultSetDataContract dc)
        {
            // Same pattern as the other contract-to-model overloads: a null contract returns the
            // model unchanged, and a null model is replaced by a new one.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new GetActiveUsersByCompanyCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;                
 
                // These four fields are copied with no null check on the contract value, so a null
                // UserCode or EmailAddress in the contract clears the model field and its
                // baseline.
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                
 
                model.UserDisplayName.Value = dc.UserDisplayName;
                model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                
 
                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                
 
                model.MobilePhoneNumber.Value = dc.MobilePhoneNumber;
                model.MobilePhoneNumber.OriginalValue = model.MobilePhoneNumber.Value;
                            }            

            return model;
        }

        /// <summary>
        /// TransformCollection GetActiveUsersByCompanyCodeQueryResultSet datacontract to to the GetActiveUsersByCompanyCodeQueryResultSet models.
        /// </summary>
        /// <returns>Returns GetActiveUsersByCompanyCodeQueryResultSetModel nodebase instance</returns>
        /// <param name="list">List of GetActiveUsersByCompanyCodeQueryResultSet models into which transform Datacontract instances</param>
        /// <param name="dcs">List of source datacontracts</param>
        public static NodeBase<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveUsersByCompanyCodeQueryResultSetDataContract> dcs)
        {
            // An empty or null contract list returns the tree untouched, possibly null, without
            // changing its paging flag.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<GetActiveUsersByCompanyCodeQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing nodes make ToDictionary throw before
                // any contract is processed.
                Dictionary<Guid, GetActiveUsersByCompanyCodeQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach(GetActiveUsersByCompanyCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    // New InternalUIDs become new nodes at the end of the tree. Known ones,
                    // including repeats within this batch, refresh the model already mapped.
                    if(!map.ContainsKey(dc.InternalUID))
                    {
                        GetActiveUsersByCompanyCodeQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveUsersByCompanyCodeQueryResultSetModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transform UserAccessGetByUsernameQueryParameters model collection to datacontract
        /// </summary>
        /// <returns>Returns CustomListDataContract instance</returns>
        /// <param name="models">Source models</param>
        public static CustomListDataContract<UserAccessGetByUsernameQueryParametersDataContract> Transform(NodeBase<UserAccessGetByUsernameQueryParametersModelValueNode> models)
        {
            CustomListDataContract<UserAccessGetByUsernameQueryParametersDataContract> dc = null;

            // Returns null for a missing or childless tree. Otherwise it returns one contract per
            // child node in tree order.
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<UserAccessGetByUsernameQueryParametersDataContract>();
                dc.Items = new CustomList<UserAccessGetByUsernameQueryParametersDataContract>();
          
                foreach(UserAccessGetByUsernameQueryParametersModelValueNode m in models.ChildNodes)
                {
                    dc.Items.Add(Transform(m.Value));
                }
            }

			return dc;
        }

        /// <summary>
        /// Transform UserAccessGetByUsernameQueryParameters MVC Model to the UserAccessGetByUsernameQueryParameters datacontract.
        /// </summary>
        /// <returns>Returns UserAccessGetByUsernameQueryParameters instance</returns>
        /// <param name="model">Model</param>
        public static UserAccessGetByUsernameQueryParametersDataContract Transform(UserAccessGetByUsernameQueryParametersModel model)
        {
            UserAccessGetByUsernameQueryParametersDataContract dc = null;

            // Only Username is carried across besides InternalUID, and only when its wrapper is
            // present and HasValue is true.
            if(model != null)
            {
                dc = new UserAccessGetByUsernameQueryParametersDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }  
                    
                if(model.Username != null && model.Username.HasValue)
                {
                    dc.Username = model.Username.Value;                    
                }
                            }            

            return dc;
        }

        /// <summary>
        /// Transform UserAccessGetByUsernameQueryParameters datacontract to the UserAccessGetByUsernameQueryParameters MVC Model.
        /// </summary>
        /// <returns>Returns UserAccessGetByUsernameQueryParameters instance</returns>
        /// <param name="model">Model</param>
        /// <param name="dc">Source DataContract</param>
        public static UserAccessGetByUsernameQueryParametersModel Transform(UserAccessGetByUsernameQueryParametersModel model, UserAccessGetByUsernameQueryParametersDataContract dc)
        {
            // A null contract returns the model as passed. Otherwise the model is created if
            // needed and its InternalUID is overwritten.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new UserAccessGetByUsernameQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
 
                // Unlike the other shapes, a null Username in the contract is skipped, so an
                // existing model keeps its current Value and OriginalValue instead of being
                // cleared. For example, refreshing a model holding "abc" with a contract whose
                // Username is null leaves "abc" as both Value and baseline.
                if(dc.Username != null) 
                {
                    model.Username.Value = dc.Username;
                    model.Username.OriginalValue = model.Username.Value;
                }
                            
                            }            

            // The result is the passed model or the newly created one, or null when both inputs
            // were null.
            return model;
        }

        /// <summary>
        /// TransformCollection UserAccessGetByUsernameQueryParameters datacontract to to the UserAccessGetByUsernameQueryParameters models.
        /// </summary>
        /// <returns>Returns UserAccessGetByUsernameQueryParametersModel nodebase instance</returns>
        /// <param name="list">List of UserAccessGetByUsernameQueryParameters models into which transform Datacontract instances</param>
        /// <param name="dcs">List of source datacontracts</param>
        public static NodeBase<UserAccessGetByUsernameQueryParametersModelValueNode> Transform(NodeBase<UserAccessGetByUsernameQueryParametersModelValueNode> list, CustomListDataContract<UserAccessGetByUsernameQueryParametersDataContract> dcs)
        {
            // Same merge rules as above: nothing happens for a null or empty list, the paging flag
            // follows the latest batch, and existing nodes are never removed.
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<UserAccessGetByUsernameQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keyed by InternalUID, so two existing nodes with the same key cause an exception
                // here.
                Dictionary<Guid, UserAccessGetByUsernameQueryParametersModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach(UserAccessGetByUsernameQueryParametersDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is new is added as a node and mapped, so
                    // repeats later in the batch update that model rather than adding a second
                    // node.
                    if(!map.ContainsKey(dc.InternalUID))
                    {
                        UserAccessGetByUsernameQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new UserAccessGetByUsernameQueryParametersModelValueNode(model));
                        map.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Transform GetUserNameByCodeQueryResultSet model collection to datacontract
        /// </summary>
        /// <returns>Returns CustomListDataContract instance</returns>
        /// <param name="models">Source models</param>
        public static CustomListDataContract<GetUserNameByCodeQueryResultSetDataContract> Transform(NodeBase<GetUserNameByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserNameByCodeQueryResultSetDataContract> dc = null;

            // Null or childless input gives null, and each child's model is converted by the
            // single-model overload below.
            if(models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetUserNameByCodeQueryResultSetDataContract>();
                dc.Items = new CustomList<GetUserNameByCodeQueryResultSetDataContract>();
          
                foreach(GetUserNameByCodeQueryResultSetModelValueNode m in models.ChildNodes)
                {
                    dc.Items.Add(Transform(m.Value));
                }
            }

			return dc;
        }

        /// <summary>
        /// Transform GetUserNameByCodeQueryResultSet MVC Model to the GetUserNameByCodeQueryResultSet datacontract.
        /// </summary>
        /// <returns>Returns GetUserNameByCodeQueryResultSet instance</returns>
        /// <param name="model">Model</param>
        public static GetUserNameByCodeQueryResultSetDataContract Transform(GetUserNameByCodeQueryResultSetModel model)
        {
            GetUserNameByCodeQueryResultSetDataContract dc = null;

            // Builds a new contract only for a non-null model, copying InternalUID and then
            // UserName when its wrapper has a value.
            if(model != null)
            {
                dc = new GetUserNameByCodeQueryResultSetDataContract();

                if(model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }  
                    
                // An absent wrapper or one with HasValue false leaves UserName at the contract's
                // default.
                if(model.UserName != null && model.UserName.HasValue)
                {
                    dc.UserName = model.UserName.Value;                    
                }
                            }            

            return dc;
        }

        /// <summary>
        /// Transform GetUserNameByCodeQueryResultSet datacontract to the GetUserNameByCodeQueryResultSet MVC Model.
        /// </summary>
        /// <returns>Returns GetUserNameByCodeQueryResultSet instance</returns>
        /// <param name="model">Model</param>
        /// <param name="dc">Source DataContract</param>
        public static GetUserNameByCodeQueryResultSetModel Transform(GetUserNameByCodeQueryResultSetModel model, GetUserNameByCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the model unchanged. A null model is replaced by a new
            // instance before copying.
            if(dc != null)
            {
                if(model == null)
                {
                    model = new GetUserNameByCodeQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;                
 
                // UserName is copied even when null, and OriginalValue is set to match, so the
                // loaded value becomes the field's unchanged baseline.
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;
                            }            

            // Returns the passed-in model when one was given, otherwise the new one, or null when
            // the contract was null and no model was supplied.
            return model;
        }
    }
}
