/*
 * Converts terms-of-use log contracts and skin-association query contracts from the service layer
 * into NodeBase tree models for the MVC views, and turns skin-association models back into
 * contracts. Each list overload merges a contract list into a tree keyed by InternalUID. An entry
 * whose InternalUID is already a child updates that child's model in place through the matching
 * single-item Transform, and any other entry becomes a new child node. Single-item overloads copy
 * each field into the wrapper's Value and then set OriginalValue to the same value.
 */
using AlneDex.Services.Community.Contracts.Administration;

using System.Linq;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace AlneDex.Mvc.Community.Administration.Models 
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Merges the contracts into the given tree, creating the tree when it is null, and returns
        /// it.
        /// </summary>
        public static NodeBase<TermsOfUseLogModelValueNode> Transform(NodeBase<TermsOfUseLogModelValueNode> list, CustomListDataContract<TermsOfUseLogDataContract> dcs) 
        {
            // A null or empty contract list returns the tree exactly as passed, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<TermsOfUseLogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. The existing children must have
                // distinct InternalUIDs, because ToDictionary throws on a duplicate key.
                var allModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TermsOfUseLogDataContract dc in dcs.Items) 
                    {
                    // Example: existing children {A} and items A, B, B update A in place. They add
                    // one node for B, and the second B then updates that same new node rather than
                    // adding another.
                    if (!allModels.ContainsKey(dc.InternalUID)) 
                    {
                        var model=Transform((TermsOfUseLogModel)null, dc);
                        list.AddChildNode(new TermsOfUseLogModelValueNode(model));
                        // Registering the new model here is what makes a repeated InternalUID
                        // later in the same batch update this node instead of adding a duplicate.
                        allModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(allModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Fills a model from a create contract, creating the model when null. A null contract
        /// returns the model unchanged, which may be null.
        /// </summary>
        public static TermsOfUseLogModel Transform(TermsOfUseLogModel model, TermsOfUseLogCreateDataContract dc) 
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new TermsOfUseLogModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just stored, so after loading the two agree
                // for every copied field.
                model.Id.OriginalValue = model.Id.Value;
                model.VersionId.Value = dc.VersionId;
                model.VersionId.OriginalValue = model.VersionId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                // A null CompanyCode leaves the model's existing company code, and its
                // OriginalValue, untouched. Only this field is guarded.
                if(dc.CompanyCode != null ) 
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                }
            }
            return model;
        }
        /// <summary>
        /// Same merge as for log contracts, using the create-contract overload for each entry.
        /// </summary>
        public static NodeBase<TermsOfUseLogModelValueNode> Transform(NodeBase<TermsOfUseLogModelValueNode> list, CustomListDataContract<TermsOfUseLogCreateDataContract> dcs) 
        {
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<TermsOfUseLogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var allModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TermsOfUseLogCreateDataContract dc in dcs.Items) 
                    {
                    if (!allModels.ContainsKey(dc.InternalUID)) 
                    {
                        var model=Transform((TermsOfUseLogModel)null, dc);
                        list.AddChildNode(new TermsOfUseLogModelValueNode(model));
                        allModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(allModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the same fields as the create overload, plus VersionNumber, which is always
        /// overwritten along with Id, VersionId and UserCode.
        /// </summary>
        public static TermsOfUseLogModel Transform(TermsOfUseLogModel model, TermsOfUseLogUpdateDataContract dc) 
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new TermsOfUseLogModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.VersionId.Value = dc.VersionId;
                model.VersionId.OriginalValue = model.VersionId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                if(dc.CompanyCode != null ) 
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Same merge, using the update-contract overload, so an existing node also receives the
        /// incoming VersionNumber.
        /// </summary>
        public static NodeBase<TermsOfUseLogModelValueNode> Transform(NodeBase<TermsOfUseLogModelValueNode> list, CustomListDataContract<TermsOfUseLogUpdateDataContract> dcs) 
        {
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<TermsOfUseLogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var allModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (TermsOfUseLogUpdateDataContract dc in dcs.Items) 
                    {
                    if (!allModels.ContainsKey(dc.InternalUID)) 
                    {
                        var model=Transform((TermsOfUseLogModel)null, dc);
                        list.AddChildNode(new TermsOfUseLogModelValueNode(model));
                        allModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(allModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a new contract from a model, or returns null for a null model.
        /// </summary>
        public static HasAssociatedSkinsQueryResultSetDataContract Transform(HasAssociatedSkinsQueryResultSetModel model) 
        {
            HasAssociatedSkinsQueryResultSetDataContract dc=null;
            if(model != null) 
            {
                dc = new HasAssociatedSkinsQueryResultSetDataContract();
                
                if(model != null ) 
                {
                    dc.InternalUID = model.InternalUID;
                }
                // A wrapper that is null or has no value leaves the contract property at its
                // default instead of copying anything.
                if(model.SkinName != null && model.SkinName.HasValue) 
                {
                dc.SkinName = model.SkinName.Value;
                
                }
                if(model.CompanyName != null && model.CompanyName.HasValue) 
                {
                dc.CompanyName = model.CompanyName.Value;
                
                }
                if(model.MarketName != null && model.MarketName.HasValue) 
                {
                dc.MarketName = model.MarketName.Value;
                
                }
                if(model.PortalName != null && model.PortalName.HasValue) 
                {
                dc.PortalName = model.PortalName.Value;
                
                }

            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// it returns one item per child, in child order.
        /// </summary>
        public static CustomListDataContract<HasAssociatedSkinsQueryResultSetDataContract> Transform(NodeBase<HasAssociatedSkinsQueryResultSetModelValueNode> models) 
        {
            CustomListDataContract<HasAssociatedSkinsQueryResultSetDataContract> customListDataContract= null;
            if(models != null && models.HasChildNodes) 
            {
                customListDataContract = new CustomListDataContract<HasAssociatedSkinsQueryResultSetDataContract>();
                customListDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HasAssociatedSkinsQueryResultSetDataContract>();
                foreach(HasAssociatedSkinsQueryResultSetModelValueNode node in models.ChildNodes) 
                {
                    // A child whose Value is null contributes a null item, because the
                    // single-model Transform returns null for it.
                    customListDataContract.Items.Add(Transform(node.Value));
                }
            }
            return customListDataContract;
            
        }
        /// <summary>
        /// Fills a skin-association model from a contract, creating the model when it is null.
        /// Because each field is copied only when it is non-null, a partial contract keeps the
        /// model's earlier values for the missing fields.
        /// </summary>
        public static HasAssociatedSkinsQueryResultSetModel Transform(HasAssociatedSkinsQueryResultSetModel model, HasAssociatedSkinsQueryResultSetDataContract dc) 
        {
            if (dc != null) 
            {
                if (model == null) 
                {
                    model = new HasAssociatedSkinsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                if (dc.SkinName != null) 
                {
                    model.SkinName.Value = dc.SkinName;
                    model.SkinName.OriginalValue = model.SkinName.Value;
                }
                if (dc.CompanyName != null) 
                {
                    model.CompanyName.Value = dc.CompanyName;
                    model.CompanyName.OriginalValue = model.CompanyName.Value;
                }
                if (dc.MarketName != null) 
                {
                    model.MarketName.Value = dc.MarketName;
                    model.MarketName.OriginalValue = model.MarketName.Value;
                }
                if (dc.PortalName != null) 
                {
                    model.PortalName.Value = dc.PortalName;
                    model.PortalName.OriginalValue = model.PortalName.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merge by InternalUID for skin-association results, with the same rules for empty input,
        /// duplicates and HasMoreChildNodes as the log overloads.
        /// </summary>
        public static NodeBase<HasAssociatedSkinsQueryResultSetModelValueNode> Transform(NodeBase<HasAssociatedSkinsQueryResultSetModelValueNode> list, CustomListDataContract<HasAssociatedSkinsQueryResultSetDataContract> dcs) 
        {
            if (dcs != null && dcs.Count > 0) 
            {
                if (list == null) 
                {
                    list = new NodeBase<HasAssociatedSkinsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var allModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HasAssociatedSkinsQueryResultSetDataContract dc in dcs.Items) 
                    {
                    if (!allModels.ContainsKey(dc.InternalUID)) 
                    {
                        var model=Transform((HasAssociatedSkinsQueryResultSetModel)null, dc);
                        list.AddChildNode(new HasAssociatedSkinsQueryResultSetModelValueNode(model));
                        allModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(allModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
