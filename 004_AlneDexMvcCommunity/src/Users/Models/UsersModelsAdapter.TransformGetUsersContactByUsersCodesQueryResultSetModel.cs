using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Users models adapter
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        #region Users Contact By Users Codes Query Result Set

        /// <summary>
        /// Transforms the Users Contact By Users Codes Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The Users Contact By Users Codes
        /// Query Result Set data contract</returns>
        public static GetUsersContactByUsersCodesQueryResultSetDataContract Transform(GetUsersContactByUsersCodesQueryResultSetModel model)
        {
            // This stays null when the model is null, so callers get null rather than an empty
            // data contract.
            GetUsersContactByUsersCodesQueryResultSetDataContract dc = null;
            
            if (model != null)
            {
                dc = new GetUsersContactByUsersCodesQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }            
                
        		// A field is copied only when its wrapper exists and holds a value. Otherwise the
        		// data contract keeps its default, so an empty field on the page is not sent as an
        		// explicit value.
        		if (model.Name != null
        			&& model.Name.HasValue)
        		{
        			dc.Name = model.Name.Value;
        		}

        		if (model.UserCode != null
        			&& model.UserCode.HasValue)
        		{
        			dc.UserCode = model.UserCode.Value;
        		}

        		if (model.EmailAddress != null
        			&& model.EmailAddress.HasValue)
        		{
        			dc.EmailAddress = model.EmailAddress.Value;
        		}

        		if (model.SecuritySMSNumber != null
        			&& model.SecuritySMSNumber.HasValue)
        		{
        			dc.SecuritySMSNumber = model.SecuritySMSNumber.Value;
        		}
            }

            return dc;
        }
        
        
        /// <summary>
        /// Transforms the Users Contact By Users Codes Query Result Set list models
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The Users Contact By Users Codes
        /// Query Result Set list data contract</returns>
        public static CustomListDataContract<GetUsersContactByUsersCodesQueryResultSetDataContract> Transform(NodeBase<GetUsersContactByUsersCodesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUsersContactByUsersCodesQueryResultSetDataContract> dcs = null;

            // A node with no children yields null, not an empty list, so callers must treat null
            // as "no items".
            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUsersContactByUsersCodesQueryResultSetDataContract>();

                dcs.Items
                    = new Fenlalio.CommonLibrary.Collections.CustomList<GetUsersContactByUsersCodesQueryResultSetDataContract>();

                foreach (GetUsersContactByUsersCodesQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Children are converted in node order. A child whose Value is null adds a
                    // null entry to Items.
                    dcs.Items.Add(Transform(node.Value));
                }            
            }

            return dcs;
        }        

        /// <summary>
        /// Transforms the Users Contact By Users Codes Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The Users Contact By Users Codes
        /// Query Result Set data contract.</param>
        /// <returns>The Users Contact By Users Codes
        /// Query Result Set model</returns>
        public static GetUsersContactByUsersCodesQueryResultSetModel Transform(GetUsersContactByUsersCodesQueryResultSetModel model, GetUsersContactByUsersCodesQueryResultSetDataContract dc)
        {
            // A null data contract returns the passed model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUsersContactByUsersCodesQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
                // Setting OriginalValue to the same value marks the field as unchanged, so the
                // model starts clean after loading from the service. This assumes the model's
                // field wrappers are already created, because Name, UserCode and the others are
                // dereferenced without a null check.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.EmailAddress.Value = dc.EmailAddress;
                model.EmailAddress.OriginalValue = model.EmailAddress.Value;

                model.SecuritySMSNumber.Value = dc.SecuritySMSNumber;
                model.SecuritySMSNumber.OriginalValue = model.SecuritySMSNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms the Users Contact By Users Codes Query Result Set models list
        /// </summary>
        /// <param name="list">The models list.</param>
        /// <param name="dcs">The Users Contact By Users Codes
        /// Query Result Set list data contract.</param>
        /// <returns>The Users Contact By Users Codes
        /// Query Result Set models list</returns>
        public static NodeBase<GetUsersContactByUsersCodesQueryResultSetModelValueNode> Transform(NodeBase<GetUsersContactByUsersCodesQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersContactByUsersCodesQueryResultSetDataContract> dcs)
        {
            // An empty or null batch leaves the list untouched and can return null when no list
            // was passed in. HasMoreChildNodes keeps its previous value in that case.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetUsersContactByUsersCodesQueryResultSetModelValueNode>();
                }

                // This is set before the merge, so the flag always reflects the latest batch even
                // when every record updates an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are InternalUID, so two existing nodes with the same InternalUID make
                // ToDictionary throw before any merge happens.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID,
                                                    o => o.Value);

                GetUsersContactByUsersCodesQueryResultSetModel model;

                foreach (GetUsersContactByUsersCodesQueryResultSetDataContract dc in dcs.Items)
                {
                    // An incoming record whose InternalUID is already present overwrites that
                    // model in place, and a new node is added only for an unseen identifier.
                    // Existing nodes are never removed and keep their order, and new ones go to
                    // the end.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-record overload create a fresh model.
                        model = Transform(null, dc);

                        list.AddChildNode(new GetUsersContactByUsersCodesQueryResultSetModelValueNode(model));

                        // Registering the new model keeps a later record with the same InternalUID
                        // in this batch from adding a second node. That later record updates the
                        // first one instead, so the last record for an identifier wins.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }                
                }
            }

            return list;
        }
        #endregion Users Contact By Users Codes Query Result Set        
        #region Get Favorite Language Query Result Set

        /// <summary>
        /// Transforms the Get Favorite Language Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The Get Favorite Language 
        /// Query Result Set data contract</returns>
        public static GetFavoriteLanguageQueryResultSetDataContract Transform(GetFavoriteLanguageQueryResultSetModel model)
        {
            GetFavoriteLanguageQueryResultSetDataContract dc = null;
            
            if (model != null)
            {
                dc = new GetFavoriteLanguageQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }            
                
        		// Language is copied only when present, otherwise the data contract keeps its
        		// default.
        		if (model.Language != null
        			&& model.Language.HasValue)
        		{
        			dc.Language = model.Language.Value;
        		}
            }

            return dc;
        }
        
        
        /// <summary>
        /// Transforms the Get Favorite Language Query Result Set list models
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The Get Favorite Language 
        /// Query Result Set list data contract</returns>
        public static CustomListDataContract<GetFavoriteLanguageQueryResultSetDataContract> Transform(NodeBase<GetFavoriteLanguageQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetFavoriteLanguageQueryResultSetDataContract> dcs = null;

            // Returns null, not an empty list, when there are no child nodes.
            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetFavoriteLanguageQueryResultSetDataContract>();

                dcs.Items
                    = new Fenlalio.CommonLibrary.Collections.CustomList<GetFavoriteLanguageQueryResultSetDataContract>();

                foreach (GetFavoriteLanguageQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }            
            }

            return dcs;
        }        

        /// <summary>
        /// Transforms the Get Favorite Language Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The Get Favorite Language 
        /// Query Result Set data contract.</param>
        /// <returns>The Get Favorite Language 
        /// Query Result Set model</returns>
        public static GetFavoriteLanguageQueryResultSetModel Transform(GetFavoriteLanguageQueryResultSetModel model, GetFavoriteLanguageQueryResultSetDataContract dc)
        {
            // A null data contract returns the passed model unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetFavoriteLanguageQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
                // OriginalValue is set to the loaded value so the field starts unchanged.
                model.Language.Value = dc.Language;
                model.Language.OriginalValue = model.Language.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms the Get Favorite Language Query Result Set models list
        /// </summary>
        /// <param name="list">The models list.</param>
        /// <param name="dcs">The Get Favorite Language 
        /// Query Result Set list data contract.</param>
        /// <returns>The Get Favorite Language 
        /// Query Result Set models list</returns>
        public static NodeBase<GetFavoriteLanguageQueryResultSetModelValueNode> Transform(NodeBase<GetFavoriteLanguageQueryResultSetModelValueNode> list, CustomListDataContract<GetFavoriteLanguageQueryResultSetDataContract> dcs)
        {
            // An empty or null batch leaves the list as given, which may be null.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetFavoriteLanguageQueryResultSetModelValueNode>();
                }

                // This is taken from the latest batch before merging, whether records are added or
                // updated.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are InternalUID, so two existing nodes with the same InternalUID make
                // ToDictionary throw before any merge happens.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID,
                                                    o => o.Value);

                GetFavoriteLanguageQueryResultSetModel model;

                foreach (GetFavoriteLanguageQueryResultSetDataContract dc in dcs.Items)
                {
                    // A known InternalUID updates that model in place. An unknown one appends a
                    // new node at the end, and nothing is ever removed.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new GetFavoriteLanguageQueryResultSetModelValueNode(model));

                        // Registering the new model makes a repeated InternalUID later in this
                        // batch update it instead of adding a duplicate node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }                
                }
            }

            return list;
        }
        #endregion Get Favorite Language Query Result Set        
        #region Get Status Of User Query Result Set

        /// <summary>
        /// Transforms the Get Status Of User Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>The Get Status Of User 
        /// Query Result Set data contract</returns>
        public static GetStatusOfUserQueryResultSetDataContract Transform(GetStatusOfUserQueryResultSetModel model)
        {
            GetStatusOfUserQueryResultSetDataContract dc = null;
            
            if (model != null)
            {
                dc = new GetStatusOfUserQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }            
                
        		if (model.UserName != null
        			&& model.UserName.HasValue)
        		{
        			dc.UserName = model.UserName.Value;
        		}

        		if (model.ActivationState != null
        			&& model.ActivationState.HasValue)
        		{
        			// ActivationState is unwrapped twice: once from the field wrapper and once
        			// from the nullable it holds. HasValue is checked on the wrapper only.
        			dc.ActivationState = model.ActivationState.Value.Value;
        		}

        		if (model.UserCode != null
        			&& model.UserCode.HasValue)
        		{
        			dc.UserCode = model.UserCode.Value;
        		}

        		if (model.LanguageCode != null
        			&& model.LanguageCode.HasValue)
        		{
        			dc.LanguageCode = model.LanguageCode.Value;
        		}
            }

            return dc;
        }
        
        
        /// <summary>
        /// Transforms the Get Status Of User Query Result Set list models
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns>The Get Status Of User 
        /// Query Result Set list data contract</returns>
        public static CustomListDataContract<GetStatusOfUserQueryResultSetDataContract> Transform(NodeBase<GetStatusOfUserQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetStatusOfUserQueryResultSetDataContract> dcs = null;

            // Returns null when there are no child nodes.
            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetStatusOfUserQueryResultSetDataContract>();

                dcs.Items
                    = new Fenlalio.CommonLibrary.Collections.CustomList<GetStatusOfUserQueryResultSetDataContract>();

                foreach (GetStatusOfUserQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }            
            }

            return dcs;
        }        

        /// <summary>
        /// Transforms the Get Status Of User Query Result Set
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The Get Status Of User 
        /// Query Result Set data contract.</param>
        /// <returns>The Get Status Of User 
        /// Query Result Set model</returns>
        public static GetStatusOfUserQueryResultSetModel Transform(GetStatusOfUserQueryResultSetModel model, GetStatusOfUserQueryResultSetDataContract dc)
        {
            // A null data contract returns the passed model unchanged.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetStatusOfUserQueryResultSetModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
                model.UserName.Value = dc.UserName;
                model.UserName.OriginalValue = model.UserName.Value;

                // This stores the service value into the wrapper, and OriginalValue then marks it
                // as unchanged.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;

                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;

            }

            return model;
        }

        /// <summary>
        /// Transforms the Get Status Of User Query Result Set models list
        /// </summary>
        /// <param name="list">The models list.</param>
        /// <param name="dcs">The Get Status Of User 
        /// Query Result Set list data contract.</param>
        /// <returns>The Get Status Of User 
        /// Query Result Set models list</returns>
        public static NodeBase<GetStatusOfUserQueryResultSetModelValueNode> Transform(NodeBase<GetStatusOfUserQueryResultSetModelValueNode> list, CustomListDataContract<GetStatusOfUserQueryResultSetDataContract> dcs)
        {
            // An empty or null batch leaves the list untouched and may return null.
            if (dcs != null
                && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetStatusOfUserQueryResultSetModelValueNode>();
                }

                // This reflects only the most recent batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are InternalUID, so two existing nodes with the same InternalUID make
                // ToDictionary throw.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID,
                                                    o => o.Value);

                GetStatusOfUserQueryResultSetModel model;

                foreach (GetStatusOfUserQueryResultSetDataContract dc in dcs.Items)
                {
                    // A matching InternalUID updates the existing model in place. Otherwise a node
                    // is appended, and existing nodes are kept.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new GetStatusOfUserQueryResultSetModelValueNode(model));

                        // Registering the new model prevents a repeated InternalUID in the same
                        // batch from adding a second node, so the last record wins.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dictionary[dc.InternalUID], dc);
                    }                
                }
            }

            return list;
        }
        #endregion Get Status Of User Query Result Set        
    }
}
