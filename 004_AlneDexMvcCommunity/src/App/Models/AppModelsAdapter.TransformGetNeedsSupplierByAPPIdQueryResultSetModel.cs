/*
 * Converts supplier-need query results between the MVC-side model, whose fields are wrappers with
 * a HasValue flag and a Value/OriginalValue pair, and the service data contract, in both
 * directions and for both single rows and tree-held lists. The list overloads delegate each row to
 * the single-row overloads. Going to the contract copies only wrappers that carry a value. Coming
 * back, rows are merged into an existing tree by InternalUID, so repeated loads update rows in
 * place instead of duplicating them.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensibility;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App.MetaModel;

namespace AlneDex.Mvc.Community.App.Models
{
        public static partial class AppModelsAdapter
    {
	    /// <summary>
	    /// Returns null for a null model. Otherwise each wrapped field is copied only when its
	    /// wrapper exists and reports HasValue, so an unset field keeps the contract's default
	    /// rather than receiving null.
	    /// </summary>
	    public static GetNeedsSupplierByAPPIdQueryResultSetDataContract Transform(GetNeedsSupplierByAPPIdQueryResultSetModel model)
        {
            GetNeedsSupplierByAPPIdQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new GetNeedsSupplierByAPPIdQueryResultSetDataContract();

                // Always true here, because the enclosing check already excludes null, so
                // InternalUID is copied unconditionally.
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // NeedId and HasImportErrors unwrap two levels of Value, unlike the other fields,
                // which unwrap one.
                if (model.NeedId != null && model.NeedId.HasValue)
                    dc.NeedId = model.NeedId.Value.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.ContactName != null && model.ContactName.HasValue)
                    dc.ContactName = model.ContactName.Value;

                if (model.ContactPhone != null && model.ContactPhone.HasValue)
                    dc.ContactPhone = model.ContactPhone.Value;

                if (model.ContactEmail != null && model.ContactEmail.HasValue)
                    dc.ContactEmail = model.ContactEmail.Value;

                if (model.Categories != null && model.Categories.HasValue)
                    dc.Categories = model.Categories.Value;
                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
                    dc.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
                if (model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
                    dc.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
                if (model.TenderAssociatedToSMEs != null && model.TenderAssociatedToSMEs.HasValue)
                    dc.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;
                if (model.LotsAssociatedToSMEs != null && model.LotsAssociatedToSMEs.HasValue)
                    dc.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;
                if (model.HasImportErrors != null && model.HasImportErrors.HasValue)
                    dc.HasImportErrors = model.HasImportErrors.Value.Value;
            }

            return dc;
            }

	    /// <summary>
	    /// Returns null, not an empty list, when the tree is null or has no child nodes. Each
	    /// child's Value goes through the single-model overload in child order.
	    /// </summary>
	    public static CustomListDataContract<GetNeedsSupplierByAPPIdQueryResultSetDataContract> Transform(TreeModel.NodeBase<GetNeedsSupplierByAPPIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetNeedsSupplierByAPPIdQueryResultSetDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes))
            {
                dcs = new CustomListDataContract<GetNeedsSupplierByAPPIdQueryResultSetDataContract>();
                dcs.Items = new CustomList<GetNeedsSupplierByAPPIdQueryResultSetDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }

            return dcs;
        }

	    /// <summary>
	    /// Fills an existing model, or a new one when model is null, from the contract. A null
	    /// contract returns the model unchanged, which may be null.
	    /// </summary>
	    public static GetNeedsSupplierByAPPIdQueryResultSetModel Transform(GetNeedsSupplierByAPPIdQueryResultSetModel model, GetNeedsSupplierByAPPIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetNeedsSupplierByAPPIdQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.NeedId.Value = dc.NeedId;
                // Setting OriginalValue equal to Value marks the freshly loaded field as
                // unchanged, so later edits can be detected by comparing the two.
                model.NeedId.OriginalValue = model.NeedId.Value;

                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;

                model.ContactName.Value = dc.ContactName;
                model.ContactName.OriginalValue = model.ContactName.Value;

                model.ContactPhone.Value = dc.ContactPhone;
                model.ContactPhone.OriginalValue = model.ContactPhone.Value;

                model.ContactEmail.Value = dc.ContactEmail;
                model.ContactEmail.OriginalValue = model.ContactEmail.Value;

                // The fields above are overwritten even when the contract holds null. The four
                // flags below are only assigned when the contract carries a value, so a null there
                // keeps whatever the model already had.
                model.Categories.Value = dc.Categories;
                model.Categories.OriginalValue = model.Categories.Value;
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
                model.HasImportErrors.Value = dc.HasImportErrors;
                model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
            }

            return model;
        }

	    /// <summary>
	    /// Merges a page of contracts into the tree and returns it. A null or empty contract list
	    /// returns the tree untouched, which may be null. Children with no matching contract are
	    /// kept, never removed.
	    /// </summary>
	    public static TreeModel.NodeBase<GetNeedsSupplierByAPPIdQueryResultSetModelValueNode> Transform(TreeModel.NodeBase<GetNeedsSupplierByAPPIdQueryResultSetModelValueNode> list, CustomListDataContract<GetNeedsSupplierByAPPIdQueryResultSetDataContract> dcs)
	    {
	        if (dcs != null && dcs.Count > 0)
	        {
	            if (list == null)
	                list = new TreeModel.NodeBase<GetNeedsSupplierByAPPIdQueryResultSetModelValueNode>();

	            // Carries the service's paging flag onto the tree so callers know more rows can be
	            // fetched.
	            list.HasMoreChildNodes = dcs.HasMoreEntities;
	            // Indexes existing children by InternalUID. ToDictionary throws if two existing
	            // children share an InternalUID.
	            var currentModels =  list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

	            foreach (var dc in dcs.Items)
	            {
	                if(!currentModels.ContainsKey(dc.InternalUID))
	                {
	                    // The cast selects the single-model overload; a bare null would be
	                    // ambiguous between the two two-argument overloads.
	                    var model = Transform((GetNeedsSupplierByAPPIdQueryResultSetModel)null, dc);
	                    list.AddChildNode(new GetNeedsSupplierByAPPIdQueryResultSetModelValueNode(model));
	                    // Registering the new model means a repeated InternalUID later in the same
	                    // batch updates it instead of adding a second node. For example, with
	                    // children A and B and contracts B, C, C: B is updated, C is added once
	                    // and then updated, giving A, B, C.
	                    currentModels.Add(dc.InternalUID,model);
	                }
	                else
	                {
	                    // Updates the existing model in place, so its node keeps its position in
	                    // the tree.
	                    Transform(currentModels[dc.InternalUID], dc);
	                }
	            }
	        }
            
            return list;
        }
    }
}
