/*
 * Converts between MVC view models and service data contracts, in both directions, for
 * invited-party queries, the QuanoTec entity and marketplace configuration queries. Each region
 * follows one pattern: a model-to-contract Transform, a list form that maps every child of a
 * NodeBase into a CustomListDataContract, a contract-to-model Transform that fills or creates a
 * model, and a merge Transform that folds a contract page into a node list keyed by InternalUID.
 * QuanoTec also has separate create and update contract shapes. TransformToCUDList splits an
 * edited collection into new, existing and deleted entries for a single service call. Every method
 * is static and works only on its arguments, so no state is shared between calls.
 */
namespace AlneDex.Mvc.Community.Quanotec.Models {
    using System;
    using System.Linq;
    using System.Web;
    using AlneDex.Services.Community.Contracts.Quanotec;
    using AlneDex.Services.Community.Contracts.Quanotec.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    
    /// <summary>
    /// Overloads are told apart only by parameter types. A call such as Transform(null, dc)
    /// therefore picks its contract-to-model overload from the static type of dc. Renaming or
    /// retyping a contract can silently route calls to a different overload.
    /// </summary>
    public static class QuanotecModelsAdapter {

        #region GetInvitedPartiesQueryParameters

        /// <summary>
        /// Returns null for a null model. A wrapped field is copied only when its wrapper exists
        /// and reports HasValue, so an unset RequestUniqueIdentifier leaves the contract's default
        /// in place instead of overwriting it.
        /// </summary>
        public static GetInvitedPartiesQueryParametersDataContract Transform(GetInvitedPartiesQueryParametersModel model) {

            GetInvitedPartiesQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new GetInvitedPartiesQueryParametersDataContract();
                if (model != null)
                {
                    // InternalUID is copied unconditionally because the merge overloads use it as
                    // the key that matches contracts back to existing models.
                    result.InternalUID = model.InternalUID;
                }
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue){
                    result.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must test for null. Otherwise each child's Value is mapped in child order, and a
        /// null child value becomes a null item because the single-model overload returns null for
        /// it.
        /// </summary>
        public static CustomListDataContract<GetInvitedPartiesQueryParametersDataContract> Transform(NodeBase<GetInvitedPartiesQueryParametersModelValueNode> models)
        {

            CustomListDataContract<GetInvitedPartiesQueryParametersDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetInvitedPartiesQueryParametersDataContract>();
                result.Items = new CustomList<GetInvitedPartiesQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the given model, creating one when it is null, and returns it. With a null
        /// contract the model is returned untouched, which may itself be null.
        /// </summary>
        public static GetInvitedPartiesQueryParametersModel Transform(GetInvitedPartiesQueryParametersModel model, GetInvitedPartiesQueryParametersDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetInvitedPartiesQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // Only the wrapper's Value is written; the wrapper object stays the same. Copying
                // the value into OriginalValue makes both agree right after loading from the
                // contract.
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into a node list. A contract whose InternalUID is new
        /// becomes a child appended at the end, and one already present updates the existing model
        /// in place. A null or empty page returns the list unchanged, which is null when the list
        /// was null.
        /// </summary>
        public static NodeBase<GetInvitedPartiesQueryParametersModelValueNode> Transform(NodeBase<GetInvitedPartiesQueryParametersModelValueNode> list, CustomListDataContract<GetInvitedPartiesQueryParametersDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetInvitedPartiesQueryParametersModelValueNode>();
                }
                // HasMoreChildNodes is taken from the latest page even when every item only
                // updated existing nodes, so paging state always reflects the last response
                // merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing models by InternalUID. ToDictionary throws
                // ArgumentException if two existing nodes already share an InternalUID.
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetInvitedPartiesQueryParametersModelValueNode(model));
                        // Registering the new model in the map makes a repeat of the same
                        // InternalUID later in the page update this node instead of appending
                        // another. Example: merging UIDs A, B, A into an empty list yields two
                        // nodes, A then B, with A holding the third item's values.
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the model in the map is the same
                        // object held by the node, so it is updated in place.
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion GetInvitedPartiesQueryParameters

        #region QuanoTec

        /// <summary>
        /// Same copy rules as the other model-to-contract transforms, plus audit data via
        /// ModelHelper.FillAuditData. The create and update variants below do not copy audit data.
        /// </summary>
        public static QuanoTecDataContract Transform(QuanoTecModel model) {

            QuanoTecDataContract result = null;
            if (model != null)
            {
                result = new QuanoTecDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Address != null && model.Address.HasValue){
                    result.Address = model.Address.Value;
                }
                if (model.Id != null && model.Id.HasValue){
                    // Id wraps a nullable number, so Value.Value unwraps both the wrapper and the
                    // Nullable.
                    result.Id = (model.Id.Value.Value);
                }
                
                // Runs after the field copies and fills the audit members of the contract from the
                // model.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or childless node. Otherwise each child becomes one contract,
        /// including audit data.
        /// </summary>
        public static CustomListDataContract<QuanoTecDataContract> Transform(NodeBase<QuanoTecModelValueNode> models)
        {

            CustomListDataContract<QuanoTecDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<QuanoTecDataContract>();
                result.Items = new CustomList<QuanoTecDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the create-shaped contract from the same fields as the full contract, without
        /// audit data or VersionNumber. TransformToCUDList uses it for entries it treats as new.
        /// </summary>
        public static QuanoTecCreateDataContract TransformToCreate(QuanoTecModel model) {

            QuanoTecCreateDataContract result = null;
            if (model != null)
            {
                result = new QuanoTecCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Address != null && model.Address.HasValue){
                    result.Address = model.Address.Value;
                }
                if (model.Id != null && model.Id.HasValue){
                    result.Id = (model.Id.Value.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Same null-or-childless rule as the other list forms; each child is mapped through
        /// TransformToCreate.
        /// </summary>
        public static CustomListDataContract<QuanoTecCreateDataContract> TransformToCreate(NodeBase<QuanoTecModelValueNode> models)
        {

            CustomListDataContract<QuanoTecCreateDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<QuanoTecCreateDataContract>();
                result.Items = new CustomList<QuanoTecCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the update-shaped contract. It matches the create shape but also carries
        /// VersionNumber. TransformToCUDList uses it for entries that already have a positive Id.
        /// </summary>
        public static QuanoTecUpdateDataContract TransformToUpdate(QuanoTecModel model) {

            QuanoTecUpdateDataContract result = null;
            if (model != null)
            {
                result = new QuanoTecUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Address != null && model.Address.HasValue){
                    result.Address = model.Address.Value;
                }
                if (model.Id != null && model.Id.HasValue){
                    result.Id = (model.Id.Value.Value);
                }
                // VersionNumber is copied only when set. An unset version leaves the contract
                // default, so the service receives no version value from the model.
                if (model.VersionNumber != null && model.VersionNumber.HasValue){
                    result.VersionNumber = (model.VersionNumber.Value.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Each child is mapped through TransformToUpdate, with the same null-or-childless rule as
        /// the other list forms.
        /// </summary>
        public static CustomListDataContract<QuanoTecUpdateDataContract> TransformToUpdate(NodeBase<QuanoTecModelValueNode> models)
        {

            CustomListDataContract<QuanoTecUpdateDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<QuanoTecUpdateDataContract>();
                result.Items = new CustomList<QuanoTecUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Id is always overwritten, even with null. Address is overwritten only when the contract
        /// carries one, so a null Address in the contract keeps whatever the model already held.
        /// </summary>
        public static QuanoTecModel Transform(QuanoTecModel model, QuanoTecDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuanoTecModel();
                }
                model.InternalUID = dc.InternalUID;
                // The cast lifts the contract Id into the long? the wrapper holds, so a null
                // contract Id clears the model's Id.
                model.Id.Value = (long?) dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Address != null) {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
                }
                // Copies audit data from the contract into the model after the field values. Only
                // this overload, which takes the full contract, does so.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges full QuanoTec contracts by InternalUID with the same append-or-update rules as
        /// the query merge above. Updated models also receive audit data through the full-contract
        /// overload.
        /// </summary>
        public static NodeBase<QuanoTecModelValueNode> Transform(NodeBase<QuanoTecModelValueNode> list, CustomListDataContract<QuanoTecDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuanoTecModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuanoTecModelValueNode(model));
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same as the full-contract overload except that no audit data is copied, because the
        /// create contract is not given to FillModelAudit here.
        /// </summary>
        public static QuanoTecModel Transform(QuanoTecModel model, QuanoTecCreateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuanoTecModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (long?) dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Address != null) {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts by InternalUID. Transform(null, dc) binds to the create-contract
        /// overload because of dc's static type.
        /// </summary>
        public static NodeBase<QuanoTecModelValueNode> Transform(NodeBase<QuanoTecModelValueNode> list, CustomListDataContract<QuanoTecCreateDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuanoTecModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuanoTecModelValueNode(model));
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Like the create overload, but also loads VersionNumber. The version is always
        /// overwritten, and a null contract value clears it.
        /// </summary>
        public static QuanoTecModel Transform(QuanoTecModel model, QuanoTecUpdateDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new QuanoTecModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = (long?) dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Address != null) {
                    model.Address.Value = dc.Address;
                    model.Address.OriginalValue = model.Address.Value;
                }
                model.VersionNumber.Value = (int?) dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID. Matched models get their Id, Address and
        /// VersionNumber refreshed in place.
        /// </summary>
        public static NodeBase<QuanoTecModelValueNode> Transform(NodeBase<QuanoTecModelValueNode> list, CustomListDataContract<QuanoTecUpdateDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QuanoTecModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuanoTecModelValueNode(model));
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion QuanoTec

        #region GetInvitedPartiesQueryResultSet

        /// <summary>
        /// Copies the six result-set fields, each only when its wrapper exists and HasValue.
        /// Example: a model whose VAT wrapper has no value produces a contract with VAT left at its
        /// default.
        /// </summary>
        public static GetInvitedPartiesQueryResultSetDataContract Transform(GetInvitedPartiesQueryResultSetModel model) {

            GetInvitedPartiesQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new GetInvitedPartiesQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue){
                    result.CompanyCode = model.CompanyCode.Value;
                }
                if (model.Name != null && model.Name.HasValue){
                    result.Name = model.Name.Value;
                }
                if (model.VAT != null && model.VAT.HasValue){
                    result.VAT = model.VAT.Value;
                }
                if (model.InvitationType != null && model.InvitationType.HasValue){
                    // InvitationType and InvitationDateTime wrap nullable values, so they are
                    // unwrapped twice. The reverse casts show them as bool and DateTime.
                    result.InvitationType = (model.InvitationType.Value.Value);
                }
                if (model.InvitationDateTime != null && model.InvitationDateTime.HasValue){
                    result.InvitationDateTime = (model.InvitationDateTime.Value.Value);
                }
                if (model.MKTConfiguration != null && model.MKTConfiguration.HasValue){
                    result.MKTConfiguration = model.MKTConfiguration.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or childless node; otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<GetInvitedPartiesQueryResultSetDataContract> Transform(NodeBase<GetInvitedPartiesQueryResultSetModelValueNode> models)
        {

            CustomListDataContract<GetInvitedPartiesQueryResultSetDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetInvitedPartiesQueryResultSetDataContract>();
                result.Items = new CustomList<GetInvitedPartiesQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Every field except MKTConfiguration is overwritten, even with null or default values.
        /// MKTConfiguration is only replaced when the contract carries one, so a null there keeps
        /// the model's previous configuration.
        /// </summary>
        public static GetInvitedPartiesQueryResultSetModel Transform(GetInvitedPartiesQueryResultSetModel model, GetInvitedPartiesQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetInvitedPartiesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.InvitationType.Value = (bool?) dc.InvitationType;
                model.InvitationType.OriginalValue = model.InvitationType.Value;
                model.InvitationDateTime.Value = (DateTime?) dc.InvitationDateTime;
                model.InvitationDateTime.OriginalValue = model.InvitationDateTime.Value;
                if (dc.MKTConfiguration != null) {
                    model.MKTConfiguration.Value = dc.MKTConfiguration;
                    model.MKTConfiguration.OriginalValue = model.MKTConfiguration.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges result-set contracts by InternalUID. New rows are appended, and known rows are
        /// refreshed in place through the overload above.
        /// </summary>
        public static NodeBase<GetInvitedPartiesQueryResultSetModelValueNode> Transform(NodeBase<GetInvitedPartiesQueryResultSetModelValueNode> list, CustomListDataContract<GetInvitedPartiesQueryResultSetDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetInvitedPartiesQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetInvitedPartiesQueryResultSetModelValueNode(model));
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion GetInvitedPartiesQueryResultSet

        #region MarketplaceConfigGetAllQueryResultSet

        /// <summary>
        /// Copies Code, Name and BaseServiceURL only when each wrapper exists and has a value. No
        /// audit data is involved.
        /// </summary>
        public static MarketplaceConfigGetAllQueryResultSetDataContract Transform(MarketplaceConfigGetAllQueryResultSetModel model) {

            MarketplaceConfigGetAllQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new MarketplaceConfigGetAllQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue){
                    result.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue){
                    result.Name = model.Name.Value;
                }
                if (model.BaseServiceURL != null && model.BaseServiceURL.HasValue){
                    result.BaseServiceURL = model.BaseServiceURL.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null for a null or childless node; otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<MarketplaceConfigGetAllQueryResultSetDataContract> Transform(NodeBase<MarketplaceConfigGetAllQueryResultSetModelValueNode> models)
        {

            CustomListDataContract<MarketplaceConfigGetAllQueryResultSetDataContract> result = null;
            if (models!= null && models.HasChildNodes)
            {
                result = new CustomListDataContract<MarketplaceConfigGetAllQueryResultSetDataContract>();
                result.Items = new CustomList<MarketplaceConfigGetAllQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// All three fields are overwritten unconditionally, so a null Name or BaseServiceURL in
        /// the contract clears the model's value.
        /// </summary>
        public static MarketplaceConfigGetAllQueryResultSetModel Transform(MarketplaceConfigGetAllQueryResultSetModel model, MarketplaceConfigGetAllQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new MarketplaceConfigGetAllQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.BaseServiceURL.Value = dc.BaseServiceURL;
                model.BaseServiceURL.OriginalValue = model.BaseServiceURL.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges configuration contracts by InternalUID, appending unknown ones and refreshing
        /// known ones in place.
        /// </summary>
        public static NodeBase<MarketplaceConfigGetAllQueryResultSetModelValueNode> Transform(NodeBase<MarketplaceConfigGetAllQueryResultSetModelValueNode> list, CustomListDataContract<MarketplaceConfigGetAllQueryResultSetDataContract> dcs)
        {

            if (dcs!= null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<MarketplaceConfigGetAllQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var currentMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!currentMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new MarketplaceConfigGetAllQueryResultSetModelValueNode(model));
                        currentMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(currentMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion MarketplaceConfigGetAllQueryResultSet

        #region Transform CUDLists



        /// <summary>
        /// Splits an edited collection into one CUD contract. Entries without a positive Id go to
        /// NewEntities, others to ExistingEntities, and RemovedIds to DeletedEntities. The result
        /// is null when the input is null, or when it has no value and no removed ids. Each
        /// sub-list is created only when its first entry arrives, so an absent category stays null
        /// instead of empty.
        /// </summary>
        public static QuanoTecCUDListDataContract TransformToCUDList(QuanoTecModelValueNodeCollectionValueNode model)
        {
            QuanoTecCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // An entry counts as new when its Id wrapper has no value or holds a value
                        // of zero or less. Example: Id unset or 0 goes to NewEntities, while Id 42
                        // goes to ExistingEntities.
                        if (!node.Value.Id.HasValue || ((node.Value.Id.Value != null) && (node.Value.Id.Value <= 0)))
                        {
                            // The result is created lazily, so a call that produces no entries in
                            // any category returns null.
                            if (result == null)
                            {
                                result = new QuanoTecCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<QuanoTecCreateDataContract>();
                                result.NewEntities.Items = new CustomList<QuanoTecCreateDataContract>();
                            }
                            // Only the create-shaped fields are sent for new entries, so
                            // VersionNumber and audit data are not included.
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new QuanoTecCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<QuanoTecUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<QuanoTecUpdateDataContract>();
                            }
                            // Existing entries carry VersionNumber through TransformToUpdate.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are handled even when the collection itself has no value, so a call
                // may yield a contract with only DeletedEntities set.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new QuanoTecCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<Int64>();
                        result.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        // Ids are copied as given, so duplicates or non-positive ids in RemovedIds
                        // pass through unchanged.
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Loads a CUD result back into a node list by delegating to
        /// ModelsAdapterHelper.TransformLists. The generic arguments fix the create and update
        /// contract types, and those types decide which Transform overloads the two method groups
        /// bind to.
        /// </summary>
        public static NodeBase<QuanoTecModelValueNode> Transform(
            NodeBase<QuanoTecModelValueNode> list,
            QuanoTecCUDListDataContract dc)
        {
            // A fresh empty NodeBase is passed alongside the given list. The returned node list is
            // whatever the helper produces.
            return ModelsAdapterHelper.TransformLists<QuanoTecCUDListDataContract, QuanoTecCreateDataContract, QuanoTecUpdateDataContract, QuanoTecModelValueNode, QuanoTecModel>(dc, list, new NodeBase<QuanoTecModelValueNode>(), Transform, Transform);
        }

        #endregion
    }

}
