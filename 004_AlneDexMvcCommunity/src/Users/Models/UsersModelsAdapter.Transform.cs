/*
 * Converts user query results between service data contracts and MVC models, in both directions
 * for the user context and only from contract to model for users by company. Each model field is a
 * wrapper with Value and OriginalValue, and loading from a contract sets both to the same value,
 * so a freshly loaded field starts out unchanged. The list overloads merge a contract list into a
 * NodeBase tree keyed by InternalUID, updating matching nodes in place and appending the rest.
 * Converting a user context model back copies only the fields whose wrapper exists and reports
 * HasValue.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.WebUtils;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Services.Community.Contracts.Users;

    public static partial class UsersModelsAdapter
    {
        #region Transform

        /// <summary>
        /// A null contract returns the model as given, which may be null. Otherwise a null model is
        /// replaced by a new one, and each wrapper property is read without a null check, so the
        /// wrappers must already exist on the model.
        /// </summary>
        public static GetUsersByCompanyIdQueryResultSetModel Transform(GetUsersByCompanyIdQueryResultSetModel model, GetUsersByCompanyIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUsersByCompanyIdQueryResultSetModel();
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue marks the field as unchanged, so edits made
                // later can be told apart from the loaded data.
                model.Id.OriginalValue = model.Id.Value;
                model.CompleteName.Value = dc.CompleteName;
                model.CompleteName.OriginalValue = model.CompleteName.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.HasAccessToAllProcedures.Value = dc.HasAccessToAllProcedures;
                model.HasAccessToAllProcedures.OriginalValue = model.HasAccessToAllProcedures.Value;
            }

            return model;
        }

        public static NodeBase<GetUsersByCompanyIdQueryResultSetModelValueNode> Transform(NodeBase<GetUsersByCompanyIdQueryResultSetModelValueNode> list, CustomListDataContract<GetUsersByCompanyIdQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the list untouched, even when it is null, and
            // leaves HasMoreChildNodes as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUsersByCompanyIdQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID; ToDictionary throws if the tree
                // already holds two nodes with the same InternalUID. For example, with nodes A and
                // B in the tree and contracts B and C, B is updated in place, C is appended and A
                // is kept, giving A, B, C.
                Dictionary<Guid, GetUsersByCompanyIdQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetUsersByCompanyIdQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetUsersByCompanyIdQueryResultSetModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates this node instead of adding a second
                        // one.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model; otherwise builds a new contract from the model's fields.
        /// </summary>
        public static GetUserContextQueryResultSetDataContract Transform(GetUserContextQueryResultSetModel model)
        {
            GetUserContextQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetUserContextQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // A field whose wrapper is null or does not report HasValue is skipped and keeps
                // the contract's default. For this flag and InHighContrastMode, the wrapper's
                // Value is unwrapped a second time with .Value.
                if (model.isCompanyDefaultSettings != null && model.isCompanyDefaultSettings.HasValue)
                    dc.isCompanyDefaultSettings = model.isCompanyDefaultSettings.Value.Value;
                if (model.LanguageCode != null && model.LanguageCode.HasValue)
                    dc.LanguageCode = model.LanguageCode.Value;
                if (model.CultureCode != null && model.CultureCode.HasValue)
                    dc.CultureCode = model.CultureCode.Value;
                if (model.CountryCode != null && model.CountryCode.HasValue)
                    dc.CountryCode = model.CountryCode.Value;
                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                    dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                if (model.InHighContrastMode != null && model.InHighContrastMode.HasValue)
                    dc.InHighContrastMode = model.InHighContrastMode.Value.Value;
                if (model.DisplayName != null && model.DisplayName.HasValue)
                    dc.DisplayName = model.DisplayName.Value;
                if (model.CAT != null && model.CAT.HasValue)
                    dc.CAT = model.CAT.Value;
                if (model.IsFirstLogin != null && model.IsFirstLogin.HasValue)
                    dc.IsFirstLogin = model.IsFirstLogin.Value;
                if (model.WasCreatedByOthers != null && model.WasCreatedByOthers.HasValue)
                    dc.WasCreatedByOthers = model.WasCreatedByOthers.Value;
                if (model.UserPhotoFileId != null && model.UserPhotoFileId.HasValue)
                    dc.UserPhotoFileId = model.UserPhotoFileId.Value;
                if (model.UserImageDataCrop != null && model.UserImageDataCrop.HasValue)
                    dc.UserImageDataCrop = model.UserImageDataCrop.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes, and
        /// HasMoreChildNodes is not carried over to the contract.
        /// </summary>
        public static CustomListDataContract<GetUserContextQueryResultSetDataContract> Transform(NodeBase<GetUserContextQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserContextQueryResultSetDataContract> dc = null;

            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetUserContextQueryResultSetDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserContextQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child is converted by the single-model overload, so the items keep the
                    // order of the tree's child nodes.
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// The first eight fields are always overwritten, null included, while the last four are
        /// copied only when the contract value is not null.
        /// </summary>
        public static GetUserContextQueryResultSetModel Transform(GetUserContextQueryResultSetModel model, GetUserContextQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserContextQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.isCompanyDefaultSettings.Value = dc.isCompanyDefaultSettings;
                model.isCompanyDefaultSettings.OriginalValue = model.isCompanyDefaultSettings.Value;
                model.LanguageCode.Value = dc.LanguageCode;
                model.LanguageCode.OriginalValue = model.LanguageCode.Value;
                model.CultureCode.Value = dc.CultureCode;
                model.CultureCode.OriginalValue = model.CultureCode.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                model.InHighContrastMode.Value = dc.InHighContrastMode;
                model.InHighContrastMode.OriginalValue = model.InHighContrastMode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
                model.CAT.Value = dc.CAT;
                model.CAT.OriginalValue = model.CAT.Value;

                // Merging into an existing model keeps its earlier value here: a model with
                // IsFirstLogin true and a contract with IsFirstLogin null leaves both Value and
                // OriginalValue as true.
                if (dc.IsFirstLogin != null)
                {
                    model.IsFirstLogin.Value = dc.IsFirstLogin;
                    model.IsFirstLogin.OriginalValue = model.IsFirstLogin.Value;
                }
                if (dc.WasCreatedByOthers != null)
                {
                    model.WasCreatedByOthers.Value = dc.WasCreatedByOthers;
                    model.WasCreatedByOthers.OriginalValue = model.WasCreatedByOthers.Value;
                }
                if (dc.UserPhotoFileId != null)
                {
                    model.UserPhotoFileId.Value = dc.UserPhotoFileId;
                    model.UserPhotoFileId.OriginalValue = model.UserPhotoFileId.Value;
                }
                if (dc.UserImageDataCrop != null)
                {
                    model.UserImageDataCrop.Value = dc.UserImageDataCrop;
                    model.UserImageDataCrop.OriginalValue = model.UserImageDataCrop.Value;
                }
            }

            return model;
        }

        public static NodeBase<GetUserContextQueryResultSetModelValueNode> Transform(NodeBase<GetUserContextQueryResultSetModelValueNode> list, CustomListDataContract<GetUserContextQueryResultSetDataContract> dcs)
        {
            // Same merge as the company users overload: nothing changes for a null or empty
            // contract list, matching nodes are updated in place and unmatched contracts are
            // appended.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUserContextQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Building the index throws if two existing nodes share an InternalUID.
                Dictionary<Guid, GetUserContextQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetUserContextQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetUserContextQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }

        #endregion
    }
}
