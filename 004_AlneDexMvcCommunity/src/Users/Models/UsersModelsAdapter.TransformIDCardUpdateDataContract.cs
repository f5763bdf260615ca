/*
 * Converts between Users MVC models and service data contracts for three record shapes: ID card
 * updates (contract to model only), user default settings (both directions) and responsible user
 * info (model to contract only). Contract-to-model methods copy each value into a wrapped field
 * and then set that field's OriginalValue to the same value, so both match after the copy. List
 * overloads merge a contract list into an existing node tree keyed by InternalUID, and call the
 * single-item Transform for both new and existing entries. Model-to-contract methods copy only
 * wrapped fields that exist and report HasValue, so the contract keeps its defaults for the rest.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Fills an ID card model from a contract. A null dc returns the model argument untouched,
        /// which may itself be null. A null model gets a new instance. A non-null model is changed
        /// in place and returned.
        /// </summary>
        public static global::AlneDex.Mvc.Community.Users.Models.IDCardModel Transform(global::AlneDex.Mvc.Community.Users.Models.IDCardModel model, global::AlneDex.Services.Community.Contracts.Users.IDCardUpdateDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new global::AlneDex.Mvc.Community.Users.Models.IDCardModel();
				}
				model.InternalUID = dc.InternalUID;
					// Id, UserIDCardId and VersionNumber are always copied. The nullable and
					// reference fields below are copied only when present. For example, if
					// dc.Number is null, the model keeps its earlier Number value and
					// OriginalValue.
					model.Id.Value = dc.Id;
					// OriginalValue is read back from the field just assigned, so it ends up equal
					// to Value rather than to any earlier state.
					model.Id.OriginalValue = model.Id.Value;
					if(dc.Number != null)
					{
						model.Number.Value = dc.Number;
						model.Number.OriginalValue = model.Number.Value;
					}
					if(dc.TypeOfDocumentId.HasValue)
					{
						model.TypeOfDocumentId.Value = dc.TypeOfDocumentId;
						model.TypeOfDocumentId.OriginalValue = model.TypeOfDocumentId.Value;
					}
					if(dc.Type.HasValue)
					{
						model.Type.Value = dc.Type;
						model.Type.OriginalValue = model.Type.Value;
					}
					if(dc.IssueDate.HasValue)
					{
						model.IssueDate.Value = dc.IssueDate;
						model.IssueDate.OriginalValue = model.IssueDate.Value;
					}
					if(dc.ExpireDate.HasValue)
					{
						model.ExpireDate.Value = dc.ExpireDate;
						model.ExpireDate.OriginalValue = model.ExpireDate.Value;
					}
					if(dc.IssueLocation != null)
					{
						model.IssueLocation.Value = dc.IssueLocation;
						model.IssueLocation.OriginalValue = model.IssueLocation.Value;
					}
					model.UserIDCardId.Value = dc.UserIDCardId;
					model.UserIDCardId.OriginalValue = model.UserIDCardId.Value;
					model.VersionNumber.Value = dc.VersionNumber;
					model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
            return model;
        }

        /// <summary>
        /// Merges ID card contracts into a node list. If dcs is null or empty, the list is returned
        /// as given, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<global::AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode> Transform(NodeBase<global::AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.IDCardUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<global::AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

		        // Builds a lookup from the nodes already in the list so that matching contracts
		        // update them instead of adding copies. ToDictionary throws if two existing nodes
		        // share an InternalUID.
		        Dictionary<Guid, global::AlneDex.Mvc.Community.Users.Models.IDCardModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				global::AlneDex.Mvc.Community.Users.Models.IDCardModel model ;
                foreach (var dc in dcs.Items)
                {
					// Example: the list holds A and dcs holds A, B, B. A is updated in place. The
					// first B becomes a new node. The second B finds that node through dic and
					// updates it, so only one B node exists.
					if(!dic.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new global::AlneDex.Mvc.Community.Users.Models.IDCardModelValueNode(model));
						// Registering the new model here makes later items in the same batch with
						// this InternalUID take the update branch.
						dic.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is not needed because Transform changes a non-null
						// model in place.
						Transform(dic[dc.InternalUID], dc);
					}
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a default-settings contract from a model. A null model yields null rather than an
        /// empty contract.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract Transform(global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract();
				
				if(model != null)
				{
					// InternalUID is copied every time. Each field below is copied only when its
					// wrapper is non-null and reports HasValue.
					dc.InternalUID = model.InternalUID;
				}
				// The double .Value unwraps the wrapper and then reads the underlying value it
				// holds.
				if(model.useCompanyDefaultSettings != null && model.useCompanyDefaultSettings.HasValue)
				{
					dc.useCompanyDefaultSettings = model.useCompanyDefaultSettings.Value.Value;
				}
				if(model.LanguageCode != null && model.LanguageCode.HasValue)
				{
					dc.LanguageCode = model.LanguageCode.Value;
				}
				if(model.CultureCode != null && model.CultureCode.HasValue)
				{
					dc.CultureCode = model.CultureCode.Value;
				}
				if(model.TimeZoneCode != null && model.TimeZoneCode.HasValue)
				{
					dc.TimeZoneCode = model.TimeZoneCode.Value;
				}
				if(model.InHighContrastMode != null && model.InHighContrastMode.HasValue)
				{
					dc.InHighContrastMode = model.InHighContrastMode.Value.Value;
				}
			}
            return dc;
        }

        /// <summary>
        /// Turns a node list into a contract list. It returns null, not an empty list, when models
        /// is null or has no child nodes. Items follow ChildNodes order, each converted by the
        /// single-model Transform.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract> Transform(NodeBase<global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the ID card overload, every field here is copied with no presence check. A null
        /// in dc therefore overwrites the model's current value and its OriginalValue.
        /// </summary>
        public static global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel Transform(global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract dc)
        {
			if(dc != null)
			{
				if(model == null)
				{
					model = new global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
					model.useCompanyDefaultSettings.Value = dc.useCompanyDefaultSettings;
					model.useCompanyDefaultSettings.OriginalValue = model.useCompanyDefaultSettings.Value;
					model.LanguageCode.Value = dc.LanguageCode;
					model.LanguageCode.OriginalValue = model.LanguageCode.Value;
					model.CultureCode.Value = dc.CultureCode;
					model.CultureCode.OriginalValue = model.CultureCode.Value;
					model.TimeZoneCode.Value = dc.TimeZoneCode;
					model.TimeZoneCode.OriginalValue = model.TimeZoneCode.Value;
					model.InHighContrastMode.Value = dc.InHighContrastMode;
					model.InHighContrastMode.OriginalValue = model.InHighContrastMode.Value;
			}
            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge as the ID card list overload. Existing nodes are updated
        /// in place, unseen ones are appended once, and null or empty dcs returns the list as
        /// given.
        /// </summary>
        public static NodeBase<global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode> Transform(NodeBase<global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode> list, CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetUserDefaultSettingsByUserCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

		        Dictionary<Guid, global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModel model ;
                foreach (var dc in dcs.Items)
                {
					if(!dic.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new global::AlneDex.Mvc.Community.Users.Models.GetUserDefaultSettingsByUserCodeQueryResultSetModelValueNode(model));
						dic.Add(dc.InternalUID, model);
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
        /// Builds a responsible-user contract from a model using the same HasValue guards. A null
        /// model yields null.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract Transform(global::AlneDex.Mvc.Community.Users.Models.GetResponsableUserInfoByCompanyCodeQueryResultSetModel model)
        {
            global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.UserDisplayName != null && model.UserDisplayName.HasValue)
				{
					dc.UserDisplayName = model.UserDisplayName.Value;
				}
				if(model.UserId != null && model.UserId.HasValue)
				{
					// UserId is unwrapped twice, like the boolean settings fields, while the
					// string fields are copied from a single .Value.
					dc.UserId = model.UserId.Value.Value;
				}
				if(model.UserCode != null && model.UserCode.HasValue)
				{
					dc.UserCode = model.UserCode.Value;
				}
				if(model.UserEmailAddress != null && model.UserEmailAddress.HasValue)
				{
					dc.UserEmailAddress = model.UserEmailAddress.Value;
				}
			}
            return dc;
        }

        /// <summary>
        /// Converts a node list of responsible-user models. It returns null when there are no child
        /// nodes, and otherwise adds one contract per node in order.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract> Transform(NodeBase<global::AlneDex.Mvc.Community.Users.Models.GetResponsableUserInfoByCompanyCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            { 
                dcs = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Users.GetResponsableUserInfoByCompanyCodeQueryResultSetDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }
    }
}
