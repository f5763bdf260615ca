/*
 * Converts user query results between service data contracts and MVC models for three result
 * types, and each type gets the same four Transform overloads. Conversion to a model copies each
 * contract field into the model's wrapper as both Value and OriginalValue. Conversion to a
 * contract copies only wrappers that exist and report HasValue. The merge overloads fold a batch
 * of contracts into an existing node list: they match on InternalUID, update models already
 * present and append a node for each new one. The list-to-contracts overloads walk ChildNodes in
 * order and build a new list.
 */
using System.Linq;

using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Confidential.Mvc;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region UsersModel
        /// <summary>
        /// Merges a batch of contracts into list and returns it. With a null or empty dcs, the
        /// method returns list unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// Example: the list holds A and dcs holds A, B, B. A updates its existing model, the first
        /// B adds a node, and the second B updates that new model, so the list ends with two nodes.
        /// </summary>
        public static NodeBase<GetDelegatedUsersByUserIdQueryResultSetModelValueNode> Transform(NodeBase<GetDelegatedUsersByUserIdQueryResultSetModelValueNode> list, CustomListDataContract<GetDelegatedUsersByUserIdQueryResultSetDataContract> dcs)
        {
            // Count is tested before the list is created, so an empty batch never turns a null
            // list into an empty one.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetDelegatedUsersByUserIdQueryResultSetModelValueNode>();

                // This is overwritten on every non-empty merge, so it reflects only the most
                // recent batch's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID, so the
                // list must already be unique by InternalUID. The dictionary holds the same model
                // instances as the nodes, so updates through it change the nodes themselves.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetDelegatedUsersByUserIdQueryResultSetModel m = null;

                foreach (var dc in dcs.Items)
                {
                    // Adding to dict after each new node makes a repeated InternalUID later in the
                    // same batch count as an update rather than a second node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null asks the contract-to-model overload for this result type to
                        // allocate the model.
                        m = Transform(null, dc);
                        list.AddChildNode(new GetDelegatedUsersByUserIdQueryResultSetModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }


        /// <summary>
        /// Builds a new contract from model, or returns null for a null model. A field whose
        /// wrapper is null or has no value is skipped, so the contract keeps that property's
        /// default.
        /// </summary>
        public static GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract Transform(GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel model)
        {
            GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Id's wrapper Value is itself nullable here, hence the second .Value once
                // HasValue has been checked.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
            }
            return dc;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items follow
        /// ChildNodes order, one per node, and a node whose Value is null gives a null entry.
        /// </summary>
        public static CustomListDataContract<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract> Transform(NodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Fills model from dc, creating the model when none is passed, and returns it. A null dc
        /// returns model as given, possibly null. The Id and Code wrappers are used without null
        /// checks, so they must exist on any passed or newly built model.
        /// </summary>
        public static GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel Transform(GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel model, GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // This is the reverse of the unwrapping in the model-to-contract overload: the
                // contract's Id goes straight into the wrapper's Value.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the wrapper after assignment, so each field
                // starts with OriginalValue equal to Value.
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }

            return model;
        }


        /// <summary>
        /// Uses the same merge as the delegated-users overload, keyed on InternalUID, but for
        /// certificate-thumbprint access results. Existing models are updated in place through the
        /// contract-to-model overload above.
        /// </summary>
        public static NodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode> Transform(NodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode> list, CustomListDataContract<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs already in the list make ToDictionary throw before any
                // contract is applied.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModel m = null;

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new GetUserAccessByCertificateThumbprintWithoutValidationQueryResultSetModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Converts a platform-resources-and-companies model to a new contract. Null models return
        /// null, and each absent or valueless wrapper leaves its property at default.
        /// </summary>
        public static RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract Transform(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel model)
        {
            RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    dc.CompanyCode = model.CompanyCode.Value;

                if (model.CompanyName != null && model.CompanyName.HasValue)
                    dc.CompanyName = model.CompanyName.Value;

                if (model.UserCode != null && model.UserCode.HasValue)
                    dc.UserCode = model.UserCode.Value;

                if (model.UserDisplayName != null && model.UserDisplayName.HasValue)
                    dc.UserDisplayName = model.UserDisplayName.Value;

                if (model.UserLanguageCode != null && model.UserLanguageCode.HasValue)
                    dc.UserLanguageCode = model.UserLanguageCode.Value;

                // ResourceId is the one field here whose wrapper value needs the extra .Value
                // unwrap, as with Id above.
                if (model.ResourceId != null && model.ResourceId.HasValue)
                    dc.ResourceId = model.ResourceId.Value.Value;

                if (model.ResourceName != null && model.ResourceName.HasValue)
                    dc.ResourceName = model.ResourceName.Value;
            }
            return dc;
        }


        /// <summary>
        /// Follows the same rules as the certificate overload: null for no child nodes, and one
        /// contract per node in order.
        /// </summary>
        public static CustomListDataContract<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract> Transform(NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract>();
                foreach (var m in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(m.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Overwrites all seven fields and InternalUID on every call, so merging a contract into an
        /// existing model replaces it completely rather than filling gaps. All seven wrappers must
        /// already exist on the model.
        /// </summary>
        public static RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel Transform(RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel model, RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel();

                // InternalUID is copied too, which keeps the key the merge overload matched on
                // equal to the contract's.
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.UserDisplayName.Value = dc.UserDisplayName;
                model.UserDisplayName.OriginalValue = model.UserDisplayName.Value;
                model.UserLanguageCode.Value = dc.UserLanguageCode;
                model.UserLanguageCode.OriginalValue = model.UserLanguageCode.Value;
                model.ResourceId.Value = dc.ResourceId;
                model.ResourceId.OriginalValue = model.ResourceId.Value;
                model.ResourceName.Value = dc.ResourceName;
                model.ResourceName.OriginalValue = model.ResourceName.Value;
            }

            return model;
        }


        /// <summary>
        /// Merges platform-resources contracts by InternalUID. A repeated InternalUID within one
        /// batch leaves the last contract's values on the shared model.
        /// </summary>
        public static NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode> Transform(NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode> list, CustomListDataContract<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // This is the same uniqueness precondition as the other merges: existing child
                // nodes must not share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModel m = null;

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new RENVITECGetUserPlatformResourcesAndCompaniesByUsernamePasswordQueryResultSetModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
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
