/*
 * Converts company industrial classification data contracts from the service layer into MVC
 * models, and company-contact query models back into data contracts. Each list overload merges a
 * CustomListDataContract into a NodeBase tree of value nodes, matching items by InternalUID. It
 * hands each item to the single-item Transform overload chosen by the contract's type, which
 * either fills a new model or updates one already in the tree. Each copied field gets its
 * OriginalValue set to the value just read. The reverse overloads walk the model tree's child
 * nodes and copy only wrapper fields that hold a value into freshly created contracts.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        // Transforms the given data contract instance to a model instance
        #region Transform [AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationDataContract]
        /// <summary>
        /// Transforms the given data contract list to a model instance
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> list, 
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationDataContract> dcs)
        {
            // A null or empty contract list returns the passed tree unchanged, which may be null,
            // and leaves its HasMoreChildNodes flag as it was.
            if ((dcs != null) && (dcs.Count > 0))
            {
                // The tree is only created once there is at least one contract to put in it, so
                // callers can pass null on a first page.
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode>();

                // The paging flag from the service list replaces whatever the tree held before,
                // even when the tree is being extended.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // performance optimization
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // The dictionary is built from the tree's existing children, so each contract is
                // matched in constant time rather than by scanning nodes. ToDictionary throws if
                // two existing nodes share an InternalUID, so the tree must already hold distinct
                // keys.
                foreach (var dc in dcs.Items)
                {
                    // For example, a tree holding A merged with contracts A, B, B updates A in
                    // place, appends one node for B, then applies the second B to that same new
                    // model. New nodes are appended in contract order.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload allocate a fresh model
                        // rather than update one.
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyIndustrialClassificationModelValueNode(model));
                        // The new model is registered right away, so a later contract with the
                        // same InternalUID in this batch updates it instead of adding a second
                        // node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            // The same tree instance is returned when one was passed, so callers can ignore the
            // result or chain on it.
            return list;
        }
        
        /// <summary>
        /// Transforms the given data contract instance to a model instance
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel Transform(
            AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel model, 
            AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationCreateDataContract dc)
        {
            // A null contract returns the model argument untouched, which is null when called from
            // the list overload with no match.
            if (dc != null)
            {
                if (model == null)
                    model = new AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel();

                // InternalUID is the key the list overloads use to find this model again on later
                // merges, so it must be copied before anything else relies on it.
                model.InternalUID = dc.InternalUID;
                // Id
                model.Id.Value = dc.Id;
                // Id is copied without a null check, so it always overwrites the model's previous
                // Id. Setting OriginalValue to the same value makes the freshly loaded field match
                // its stored original.
                model.Id.OriginalValue = model.Id.Value;
                    
                // IndClassificationCode
                if (dc.IndClassificationCode != null)
                {
                    // Reference fields are copied only when the contract carries them. When
                    // merging into an existing model, a null field in the contract keeps the
                    // model's earlier value and original.
                    model.IndClassificationCode.Value = dc.IndClassificationCode;
                    model.IndClassificationCode.OriginalValue = model.IndClassificationCode.Value;
                }
                    
                // IndClassificationVersion
                if (dc.IndClassificationVersion != null)
                {
                    model.IndClassificationVersion.Value = dc.IndClassificationVersion;
                    model.IndClassificationVersion.OriginalValue = model.IndClassificationVersion.Value;
                }
                    
                // IndClassificationNorm
                if (dc.IndClassificationNorm != null)
                {
                    model.IndClassificationNorm.Value = dc.IndClassificationNorm;
                    model.IndClassificationNorm.OriginalValue = model.IndClassificationNorm.Value;
                }
                    
                // Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                    
                // CompanyId
                if (dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }

            }
            // Returns either the caller's model, updated in place, or the newly allocated one.
            return model;

        }
        
        /// <summary>
        /// Transforms the given data contract list to a model instance
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> list, 
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationCreateDataContract> dcs)
        {
            // Same merge as the read-contract overload above, but for create contracts. Null or
            // empty input returns the tree unchanged.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode>();

                // The paging flag is overwritten from the create-contract list on every non-empty
                // merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // performance optimization
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Matching by InternalUID means a create contract whose key is already in the
                    // tree updates that node instead of adding a duplicate.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the create-contract overload above, which copies Id and the
                        // five nullable fields.
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyIndustrialClassificationModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            // Returns the caller's tree or the one created here. It is null only when both the
            // tree and the list were empty.
            return list;
        }
        
        /// <summary>
        /// Transforms the given data contract instance to a model instance
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel Transform(
            AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel model, 
            AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationUpdateDataContract dc)
        {
            // Mirrors the create-contract overload field for field and additionally copies
            // VersionNumber. A null contract returns the model as passed.
            if (dc != null)
            {
                if (model == null)
                    model = new AlneDex.Mvc.Community.Companies.Models.CompanyIndustrialClassificationModel();

                // Copying the key keeps this model findable by the list overload on later merges.
                model.InternalUID = dc.InternalUID;
                // Id
                model.Id.Value = dc.Id;
                // As with the create contract, Id is copied unconditionally and its original is
                // reset to match.
                model.Id.OriginalValue = model.Id.Value;
                    
                // IndClassificationCode
                if (dc.IndClassificationCode != null)
                {
                    // A null code in the update contract leaves the model's existing code and
                    // original in place.
                    model.IndClassificationCode.Value = dc.IndClassificationCode;
                    model.IndClassificationCode.OriginalValue = model.IndClassificationCode.Value;
                }
                    
                // IndClassificationVersion
                if (dc.IndClassificationVersion != null)
                {
                    model.IndClassificationVersion.Value = dc.IndClassificationVersion;
                    model.IndClassificationVersion.OriginalValue = model.IndClassificationVersion.Value;
                }
                    
                // IndClassificationNorm
                if (dc.IndClassificationNorm != null)
                {
                    model.IndClassificationNorm.Value = dc.IndClassificationNorm;
                    model.IndClassificationNorm.OriginalValue = model.IndClassificationNorm.Value;
                }
                    
                // Code
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                    
                // CompanyId
                if (dc.CompanyId != null)
                {
                    model.CompanyId.Value = dc.CompanyId;
                    // CompanyId follows the same rule: it is only overwritten when the contract
                    // supplies a value.
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                    

                // VersionNumber
                model.VersionNumber.Value = dc.VersionNumber;
                // VersionNumber is the one field this overload adds over the create variant. Like
                // Id, it is copied without a null check and its original is reset to the value
                // just read.
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                

            }
            // The result is the caller's model or a new one. It is null only if both arguments
            // were null.
            return model;

        }
        
        /// <summary>
        /// Transforms the given data contract list to a model instance
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode> list, 
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationUpdateDataContract> dcs)
        {
            // Same merge pattern for update contracts, so repeated pages of updates fold into one
            // tree keyed by InternalUID.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyIndustrialClassificationModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // performance optimization
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Resolves to the update overload, so new nodes also receive
                        // VersionNumber.
                        var model = Transform(null, dc);

                        list.AddChildNode(new CompanyIndustrialClassificationModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }
            // Returns the tree, or null when no tree was passed and the list was null or empty.
            return list;
        }
        #endregion [AlneDex.Services.Community.Contracts.Companies.CompanyIndustrialClassificationDataContract]
    
        // Transforms the given model instance to a data contract instance
        #region Transform [AlneDex.Mvc.Community.Companies.Models.GetCompanyContactFromCompanyCodeQueryResultSetModel]
        /// <summary>
        /// Transforms the given model instance to a data contract instance
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract Transform(
            AlneDex.Mvc.Community.Companies.Models.GetCompanyContactFromCompanyCodeQueryResultSetModel model)
        {
            // The result stays null for a null model, so callers get null rather than an empty
            // contract.
            AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                    
                // StreetAddress
                if ((model.StreetAddress != null) && (model.StreetAddress.HasValue))              
                {
                    // A field is copied only when its wrapper exists and reports HasValue. Any
                    // other field stays at whatever a new contract initializes it to, so an empty
                    // wrapper and a missing wrapper produce the same contract.
                    dc.StreetAddress = model.StreetAddress.Value;
                }
                    
                // ZipCode
                if ((model.ZipCode != null) && (model.ZipCode.HasValue))              
                {
                    dc.ZipCode = model.ZipCode.Value;
                }
                    
                // State
                if ((model.State != null) && (model.State.HasValue))              
                {
                    dc.State = model.State.Value;
                }
                    
                // Province
                if ((model.Province != null) && (model.Province.HasValue))              
                {
                    dc.Province = model.Province.Value;
                }
                    
                // City
                if ((model.City != null) && (model.City.HasValue))              
                {
                    dc.City = model.City.Value;
                }
                    
                // CountryCode
                if ((model.CountryCode != null) && (model.CountryCode.HasValue))              
                {
                    // Each remaining contact field follows the same rule, which allows a partly
                    // filled model to produce a partly filled contract.
                    dc.CountryCode = model.CountryCode.Value;
                }
                    
                // PhoneNumber
                if ((model.PhoneNumber != null) && (model.PhoneNumber.HasValue))              
                {
                    dc.PhoneNumber = model.PhoneNumber.Value;
                }
                    
                // EmailAddress
                if ((model.EmailAddress != null) && (model.EmailAddress.HasValue))              
                {
                    dc.EmailAddress = model.EmailAddress.Value;
                }
                    
                // FaxNumber
                if ((model.FaxNumber != null) && (model.FaxNumber.HasValue))              
                {
                    dc.FaxNumber = model.FaxNumber.Value;
                }
                    
                // MobilePhone
                if ((model.MobilePhone != null) && (model.MobilePhone.HasValue))              
                {
                    dc.MobilePhone = model.MobilePhone.Value;
                }
                    
                // SelectedLocationCode
                if ((model.SelectedLocationCode != null) && (model.SelectedLocationCode.HasValue))              
                {
                    // The three SelectedLocation fields are copied independently, so a contract
                    // can end up with a code but no version or norm if the model only set some of
                    // them.
                    dc.SelectedLocationCode = model.SelectedLocationCode.Value;
                }
                    
                // SelectedLocationVersion
                if ((model.SelectedLocationVersion != null) && (model.SelectedLocationVersion.HasValue))              
                {
                    dc.SelectedLocationVersion = model.SelectedLocationVersion.Value;
                }
                    
                // SelectedLocationNorm
                if ((model.SelectedLocationNorm != null) && (model.SelectedLocationNorm.HasValue))              
                {
                    dc.SelectedLocationNorm = model.SelectedLocationNorm.Value;
                }
            }
            // Returns the new contract, or null when the model was null.
            return dc;
        }

        /// <summary>
        /// Transforms the given model instance to a data contract instance
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyContactFromCompanyCodeQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract> list = null;
            // A null tree or a tree without child nodes yields null rather than an empty list, so
            // callers must check for null before reading Items.
            if ((models != null) && models.HasChildNodes)
            {
                list = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract>();
                // Items must be created explicitly, because the new list contract is populated by
                // adding to this collection.
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyContactFromCompanyCodeQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child node's Value goes through the single-model overload above. A node
                    // whose Value is null therefore adds a null entry, and node order is kept.
                    list.Items.Add(Transform(node.Value));
                }
            }

            // The returned list leaves HasMoreEntities unset, so paging state from the tree is not
            // carried back to the service side.
            return list;
        }
        #endregion [AlneDex.Mvc.Community.Companies.Models.GetCompanyContactFromCompanyCodeQueryResultSetModel]
    }
}
