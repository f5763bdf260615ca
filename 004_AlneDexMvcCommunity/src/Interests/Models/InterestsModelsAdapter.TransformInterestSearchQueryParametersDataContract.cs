/*
 * Copies a search-parameter data contract into a model whose fields each carry a current Value and
 * an OriginalValue, and merges a batch of such contracts into a tree of model nodes. The
 * single-item Transform writes each field's Value and then copies it into OriginalValue, so a
 * freshly loaded field starts with both equal. The list Transform calls the single-item one for
 * every incoming contract, matched by InternalUID: an unseen id gets a new model and node appended
 * to the tree, while a known id has the model already held by its node updated in place.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class InterestsModelsAdapter
    {
        /// <summary>
        /// A null dc returns the given model untouched, even when that model is null. Otherwise a
        /// missing model is created, and the result is always the same instance that was filled.
        /// InAdminMode, IsSystemAdministrator and Code are copied unconditionally. Every other
        /// field is copied only when dc supplies a non-null value.
        /// </summary>
        public static InterestSearchQueryParametersModel Transform(InterestSearchQueryParametersModel model, InterestSearchQueryParametersDataContract dc)
        {
            if (dc == null) return model;
            if (model == null) model = new InterestSearchQueryParametersModel();

            // InternalUID is the key the list merge below uses to tell new entries from ones
            // already in the tree.
            model.InternalUID = dc.InternalUID;

            #region InAdminMode 

	    model.InAdminMode.Value = dc.InAdminMode;
	    // OriginalValue is read back from the model after Value is set, so the pair matches.
	    // Assigning in the other order would leave OriginalValue holding the model's previous
	    // value.
	    model.InAdminMode.OriginalValue = model.InAdminMode.Value;
            #endregion

            #region IsSystemAdministrator 

	    model.IsSystemAdministrator.Value = dc.IsSystemAdministrator;
	    model.IsSystemAdministrator.OriginalValue = model.IsSystemAdministrator.Value;
            #endregion

            #region Code 

	    // Code has no null guard, so whatever dc holds replaces the model's value, including a
	    // null or default.
	    model.Code.Value = dc.Code;
	    model.Code.OriginalValue = model.Code.Value;
            #endregion

            #region Reference 

	    // From here on each field is guarded. When an existing model is updated from a dc whose
	    // Reference is null, Reference keeps its earlier Value and OriginalValue rather than being
	    // cleared.
	    if (dc.Reference != null)
	    {
            model.Reference.Value = dc.Reference;
	    model.Reference.OriginalValue = model.Reference.Value;
	    }
            #endregion

            #region Title 

	    if (dc.Title != null)
	    {
            model.Title.Value = dc.Title;
	    model.Title.OriginalValue = model.Title.Value;
	    }
            #endregion

            #region Description 

	    if (dc.Description != null)
	    {
            model.Description.Value = dc.Description;
	    model.Description.OriginalValue = model.Description.Value;
	    }
            #endregion

            #region Scope 

	    if (dc.Scope != null)
	    {
            model.Scope.Value = dc.Scope;
	    model.Scope.OriginalValue = model.Scope.Value;
	    }
            #endregion

            #region State 

	    if (dc.State != null)
	    {
            model.State.Value = dc.State;
	    model.State.OriginalValue = model.State.Value;
	    }
            #endregion

            #region CreatedBy 

	    if (dc.CreatedBy != null)
	    {
            model.CreatedBy.Value = dc.CreatedBy;
	    model.CreatedBy.OriginalValue = model.CreatedBy.Value;
	    }
            #endregion

            #region CreatedOn 

			if (dc.CreatedOn != null)
			{
	            model.CreatedOn.Value = dc.CreatedOn;
	            model.CreatedOn.OriginalValue = model.CreatedOn.Value;
			}
            #endregion

            #region CreateDateFrom 

			if (dc.CreateDateFrom != null)
			{
	            model.CreateDateFrom.Value = dc.CreateDateFrom;
	            model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
			}
            #endregion

            #region CreateDateTo 

			if (dc.CreateDateTo != null)
			{
	            model.CreateDateTo.Value = dc.CreateDateTo;
	            model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
			}
            #endregion

            #region TargetPriceBetween 

			if (dc.TargetPriceBetween != null)
			{
	            model.TargetPriceBetween.Value = dc.TargetPriceBetween;
	            model.TargetPriceBetween.OriginalValue = model.TargetPriceBetween.Value;
			}
            #endregion

            #region BusinessProcess 

	    if (dc.BusinessProcess != null)
	    {
            model.BusinessProcess.Value = dc.BusinessProcess;
	    model.BusinessProcess.OriginalValue = model.BusinessProcess.Value;
	    }
            #endregion

            #region Country 

	    if (dc.Country != null)
	    {
            model.Country.Value = dc.Country;
	    model.Country.OriginalValue = model.Country.Value;
	    }
            #endregion

            #region Buyer 

	    if (dc.Buyer != null)
	    {
            model.Buyer.Value = dc.Buyer;
	    model.Buyer.OriginalValue = model.Buyer.Value;
	    }
            #endregion

            #region CategoryCode 

	    if (dc.CategoryCode != null)
	    {
            model.CategoryCode.Value = dc.CategoryCode;
	    model.CategoryCode.OriginalValue = model.CategoryCode.Value;
	    }
            #endregion

            #region Market 

	    if (dc.Market != null)
	    {
            model.Market.Value = dc.Market;
	    model.Market.OriginalValue = model.Market.Value;
	    }
            #endregion

            #region ProcedureProfileType 

	    if (dc.ProcedureProfileType != null)
	    {
            model.ProcedureProfileType.Value = dc.ProcedureProfileType;
	    model.ProcedureProfileType.OriginalValue = model.ProcedureProfileType.Value;
	    }
            #endregion

            #region MainCategoryCALVALIO 

	    if (dc.MainCategoryCALVALIO != null)
	    {
            model.MainCategoryCALVALIO.Value = dc.MainCategoryCALVALIO;
	    model.MainCategoryCALVALIO.OriginalValue = model.MainCategoryCALVALIO.Value;
	    }
            #endregion

            #region MainCategoryLocation 

	    if (dc.MainCategoryLocation != null)
	    {
            model.MainCategoryLocation.Value = dc.MainCategoryLocation;
	    model.MainCategoryLocation.OriginalValue = model.MainCategoryLocation.Value;
	    }
            #endregion

            #region VAT 

	    if (dc.VAT != null)
	    {
            model.VAT.Value = dc.VAT;
	    model.VAT.OriginalValue = model.VAT.Value;
	    }
            #endregion

            #region CreationType 

			if (dc.CreationType != null)
			{
	            model.CreationType.Value = dc.CreationType;
	            model.CreationType.OriginalValue = model.CreationType.Value;
			}
            #endregion

            #region StartIdx 

	    // The index range follows the same rule: a dc without StartIdx or EndIdx leaves the
	    // model's previous index values in place.
	    if (dc.StartIdx != null)
	    {
            model.StartIdx.Value = dc.StartIdx;
	    model.StartIdx.OriginalValue = model.StartIdx.Value;
	    }
            #endregion

            #region EndIdx 

	    if (dc.EndIdx != null)
	    {
            model.EndIdx.Value = dc.EndIdx;
	    model.EndIdx.OriginalValue = model.EndIdx.Value;
	    }
            #endregion

            #region OrderParam 

	    if (dc.OrderParam != null)
	    {
            model.OrderParam.Value = dc.OrderParam;
	    model.OrderParam.OriginalValue = model.OrderParam.Value;
	    }
            #endregion

            #region AllWords2Search 

	    if (dc.AllWords2Search != null)
	    {
            model.AllWords2Search.Value = dc.AllWords2Search;
	    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
	    }
            #endregion


            // For a new model every copied field now reports Value equal to OriginalValue.
            return model;
        }
        /// <summary>
        /// Merges dcs into list without removing anything. Nodes already in the tree whose
        /// InternalUID is absent from dcs stay as they are.
        /// </summary>
        public static NodeBase<InterestSearchQueryParametersModelValueNode> Transform(NodeBase<InterestSearchQueryParametersModelValueNode> list, CustomListDataContract<InterestSearchQueryParametersDataContract> dcs)
        {
            // A null or empty batch returns list unchanged, which may itself be null.
            // HasMoreChildNodes is not touched in that case.
            if (dcs == null || dcs.Count <= 0) return list;
            if (list == null) list = new NodeBase<InterestSearchQueryParametersModelValueNode>();

            // This is set from the batch before merging, so it reflects the latest batch rather
            // than the whole tree.
            list.HasMoreChildNodes = dcs.HasMoreEntities;

            // The lookup is built from the current child nodes. ToDictionary throws if two
            // existing nodes share an InternalUID.
            var existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

            foreach (var dc in dcs.Items)
            {
                if (existing.ContainsKey(dc.InternalUID) == false)
                {
                    var item = Transform(null, dc);
                    list.AddChildNode(new InterestSearchQueryParametersModelValueNode(item));
                    // Registering the new model means a second contract with the same InternalUID
                    // in this batch updates this model instead of adding another node. For
                    // example, ids A, B, A add two nodes, and the second A refreshes the first.
                    existing.Add(dc.InternalUID, item);
                }
                else
                {
                    // Transform fills and returns the very model the node already holds, so the
                    // change is visible through the tree without re-adding the node.
                    var item = Transform(existing[dc.InternalUID], dc);
                }
            }
            // New nodes appear after the existing children, in the order their contracts appear in
            // dcs.
            return list;
        }
    }
}
