/*
 * Converts between service data contracts and tree-based view models for three query result sets.
 * The list overloads merge an incoming contract list into a NodeBase tree. Entries are matched by
 * InternalUID, so unseen entries become new child nodes and known entries are refreshed in place
 * through the single-item Transform(model, dc) overload. The reverse overloads turn a model into a
 * contract and a tree's child nodes into a contract list. When loading from a contract, each
 * field's OriginalValue is set to the Value just assigned, so both agree once the model is filled.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.App.Models
{
	
	// Businnes logic for transformation
	
	public static partial class AppModelsAdapter
    {        
                                
        //
        // GetContractNoticeRelatedAcquisitionsQueryResultSetModel Routines
        //
                
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode> Transform(
            global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode> list,
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract> dcs
        )
        {
            // A null or empty contract list leaves everything as it was. The tree is returned as
            // passed, which may be null, and HasMoreChildNodes is not touched.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode>();                    
                }
                // HasMoreChildNodes is overwritten on every non-empty merge, so it reflects only
                // the latest batch's HasMoreEntities flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The index is built by enumerating the nodes already in the tree, keyed by their
                // model's InternalUID. ToDictionary throws ArgumentException if two existing nodes
                // share an InternalUID.
                global::System.Collections.Generic.Dictionary<global::System.Guid, GetContractNoticeRelatedAcquisitionsQueryResultSetModel> dictionaryById = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (global::AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A, and the batch carries A then B. A's model is
                    // refreshed in place, B is appended as a new node, and the node count goes
                    // from one to two.
                    if (!dictionaryById.ContainsKey(dc.InternalUID))
                    {
                        GetContractNoticeRelatedAcquisitionsQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode(model));                        
                        // Registering the new model here means a later duplicate InternalUID in
                        // the same batch updates this model instead of adding a second node.
                        dictionaryById.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is ignored. The merge relies on the single-item
                        // overload filling in the model instance it is given.
                        Transform(dictionaryById[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
                                
        //
        // NeedsSupplierSearchQueryResultSetModel Routines
        //
                
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode> Transform(
            global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode> list,
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract> dcs
        )
        {
            // Same merge as the ContractNotice list above, applied to NeedsSupplier result sets.
            // The null or empty rule and the duplicate handling are identical.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode>();                    
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Nodes are indexed by model InternalUID so incoming contracts can find their
                // existing model without scanning the tree.
                global::System.Collections.Generic.Dictionary<global::System.Guid, NeedsSupplierSearchQueryResultSetModel> dictionaryById = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                foreach (global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionaryById.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create a fresh model before
                        // copying the contract fields into it.
                        NeedsSupplierSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new NeedsSupplierSearchQueryResultSetModelValueNode(model));                        
                        dictionaryById.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing entries keep their node and model object; only field values
                        // change.
                        Transform(dictionaryById[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
                        
        public static global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract Transform(NeedsSupplierSearchQueryResultSetModel model)
        {
            // A null model yields a null contract rather than an empty one.
            global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each model field is copied only when its wrapper exists and reports HasValue.
                // Otherwise the contract field keeps whatever the new contract's constructor left
                // there.
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    // Id, and HasImportErrors below, read Value.Value, unwrapping one level
                    // further than the other fields before assigning to the contract.
                    dc.Id = model.Id.Value.Value;
                }
                if ((model.Description != null) && (model.Description.HasValue))
                {
                    dc.Description = model.Description.Value;
                }
                if ((model.ContactName != null) && (model.ContactName.HasValue))
                {
                    dc.ContactName = model.ContactName.Value;
                }
                if ((model.ContactPhone != null) && (model.ContactPhone.HasValue))
                {
                    dc.ContactPhone = model.ContactPhone.Value;
                }
                if ((model.ContactEmail != null) && (model.ContactEmail.HasValue))
                {
                    dc.ContactEmail = model.ContactEmail.Value;
                }
                // Categories is copied under the same presence check as the text fields, although
                // the reverse overload assigns it unconditionally.
                if ((model.Categories != null) && (model.Categories.HasValue))
                {
                    dc.Categories = model.Categories.Value;
                }
                if ((model.HasImportErrors != null) && (model.HasImportErrors.HasValue))
                {
                    dc.HasImportErrors = model.HasImportErrors.Value.Value;
                }
                if ((model.ComplyWithMinimalPurchaseFromSmallProducers != null) && (model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue))
                {
                    dc.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                }
                if ((model.HasItemsNotRelatedToTheArticle != null) && (model.HasItemsNotRelatedToTheArticle.HasValue))
                {
                    dc.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
                }
                if ((model.TenderAssociatedToSMEs != null) && (model.TenderAssociatedToSMEs.HasValue))
                {
                    dc.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;
                }
                if ((model.LotsAssociatedToSMEs != null) && (model.LotsAssociatedToSMEs.HasValue))
                {
                    dc.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;
                }
            }
            return dc;
        }
        
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NeedsSupplierSearchQueryResultSetModelValueNode> models)
        {
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract> dcs = null;
            // A null tree or a tree without child nodes yields null, not an empty contract list.
            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract>();
                // Child nodes are converted in enumeration order, one contract per node.
                // HasMoreChildNodes is not copied back to HasMoreEntities.
                foreach (NeedsSupplierSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }                
            }
            return dcs;
        }
        
        public static NeedsSupplierSearchQueryResultSetModel Transform(NeedsSupplierSearchQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.App.NeedsSupplierSearchQueryResultSetDataContract dc)
        {
            // With a null contract the model passed in is returned unchanged, so passing null for
            // both returns null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new NeedsSupplierSearchQueryResultSetModel();
                }
                // InternalUID is copied first because it is the key that the list merge uses to
                // find this model again.
                model.InternalUID = dc.InternalUID;
                // Id is assigned without a null check. The model wrappers (Id, Description and the
                // rest) are dereferenced directly, so a model built here must already have them
                // populated.
                model.Id.Value = dc.Id;                
                // Setting OriginalValue right after Value makes each freshly loaded field equal to
                // its original. The same pair of steps repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
                // Text fields are assigned only when the contract value is non-null. When an
                // existing model is refreshed with a null value, the model keeps its earlier value
                // instead of being cleared.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.ContactName != null)
                {
                    model.ContactName.Value = dc.ContactName;
                    model.ContactName.OriginalValue = model.ContactName.Value;
                }
                if (dc.ContactPhone != null)
                {
                    model.ContactPhone.Value = dc.ContactPhone;
                    model.ContactPhone.OriginalValue = model.ContactPhone.Value;
                }
                if (dc.ContactEmail != null)
                {
                    model.ContactEmail.Value = dc.ContactEmail;
                    model.ContactEmail.OriginalValue = model.ContactEmail.Value;
                }
                // Categories and HasImportErrors are assigned unconditionally, so a null in the
                // contract does overwrite an earlier model value here.
                model.Categories.Value = dc.Categories;                
                model.Categories.OriginalValue = model.Categories.Value;
                model.HasImportErrors.Value = dc.HasImportErrors;                
                model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
                // The remaining flag fields follow the null-skip rule. For example, if a previous
                // load set TenderAssociatedToSMEs and the new contract has it null, the old value
                // stays in the model.
                if (dc.ComplyWithMinimalPurchaseFromSmallProducers != null)
                {
                    model.ComplyWithMinimalPurchaseFromSmallProducers.Value = dc.ComplyWithMinimalPurchaseFromSmallProducers;
                    model.ComplyWithMinimalPurchaseFromSmallProducers.OriginalValue = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                }
                if (dc.HasItemsNotRelatedToTheArticle != null)
                {
                    model.HasItemsNotRelatedToTheArticle.Value = dc.HasItemsNotRelatedToTheArticle;
                    model.HasItemsNotRelatedToTheArticle.OriginalValue = model.HasItemsNotRelatedToTheArticle.Value;
                }
                if (dc.TenderAssociatedToSMEs != null)
                {
                    model.TenderAssociatedToSMEs.Value = dc.TenderAssociatedToSMEs;
                    model.TenderAssociatedToSMEs.OriginalValue = model.TenderAssociatedToSMEs.Value;
                }
                if (dc.LotsAssociatedToSMEs != null)
                {
                    model.LotsAssociatedToSMEs.Value = dc.LotsAssociatedToSMEs;
                    model.LotsAssociatedToSMEs.OriginalValue = model.LotsAssociatedToSMEs.Value;
                }
            }
            return model;
        }
                                
        //
        // GetPublishedPAASupplierInCurrentYearQueryResultSetModel Routines
        //
                        
        public static global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract Transform(GetPublishedPAASupplierInCurrentYearQueryResultSetModel model)
        {
            // Same model-to-contract pattern as the NeedsSupplier overload, covering only
            // InternalUID, Id and PublishingDate.
            global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Id is copied only when present and is unwrapped twice, as in the NeedsSupplier
                // overload.
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                // PublishingDate is copied only when the wrapper exists and HasValue is true.
                // Otherwise the contract keeps its constructor default.
                if ((model.PublishingDate != null) && (model.PublishingDate.HasValue))
                {
                    dc.PublishingDate = model.PublishingDate.Value;
                }
            }
            return dc;
        }
        
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode> models)
        {
            // The result stays null unless the tree has at least one child node.
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract>();
                dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract>();
                foreach (GetPublishedPAASupplierInCurrentYearQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each node's model goes through the single-item overload above. A node whose
                    // Value is null would therefore add a null entry to Items.
                    dcs.Items.Add(Transform(node.Value));
                }                
            }
            return dcs;
        }
        
        public static GetPublishedPAASupplierInCurrentYearQueryResultSetModel Transform(GetPublishedPAASupplierInCurrentYearQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.App.GetPublishedPAASupplierInCurrentYearQueryResultSetDataContract dc)
        {
            // A null contract returns the given model untouched. Otherwise a new model is created
            // when none was passed.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetPublishedPAASupplierInCurrentYearQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is always overwritten from the contract, and its OriginalValue is set to
                // match.
                model.Id.Value = dc.Id;                
                model.Id.OriginalValue = model.Id.Value;
                // PublishingDate is assigned only when the contract carries one, so refreshing
                // with a null date keeps the model's previous date and original.
                if (dc.PublishingDate != null)
                {
                    model.PublishingDate.Value = dc.PublishingDate;                    
                    model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                }
            }
            return model;
        }
    
    }
}
