/*
 * Copies service data contracts for categorization items into MVC view models, either filling a
 * fresh model or updating one already in place. The single-item Transform sets each field's Value
 * and then its OriginalValue to the same value, so a freshly loaded model shows no pending edits,
 * and it recurses into child collections. The list Transform merges a contract list into a tree
 * node keyed by InternalUID, updating matching models and appending new ones, by calling the
 * single-item Transform for each entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.ReferenceData.Mvc.Client.Cache;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;


namespace AlneDex.CommonBusiness.Mvc.Categories.Models{

	public static partial class CategoriesModelsAdapter {
		#region CategorizationItem
		/// <summary>
		/// A null dc leaves model untouched and returns it as passed, which may be null; otherwise
		/// a null model is created first.
		/// </summary>
		public static CategorizationItemModel Transform(CategorizationItemModel model, CategorizationItemDataContract dc){
			if (dc != null){
				if (model == null){
					model = new CategorizationItemModel();
				}

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				// Setting OriginalValue right after Value records the loaded value as the
				// baseline, so the field reads as unchanged until edited.
				model.Id.OriginalValue = model.Id.Value;

				model.Identifier.Value = dc.Identifier;
				model.Identifier.OriginalValue = model.Identifier.Value;

                // Reference fields are copied only when the contract carries them; a null in the
                // contract keeps whatever the model already held instead of clearing it.
                if (dc.CategoryTypeRefDataCode != null)
                {
					model.CategoryTypeRefDataCode.Value = dc.CategoryTypeRefDataCode;
					model.CategoryTypeRefDataCode.OriginalValue = model.CategoryTypeRefDataCode.Value;
				}
                if (dc.CategoryRefDataCode != null)
                {
					model.CategoryRefDataCode.Value = dc.CategoryRefDataCode;
					model.CategoryRefDataCode.OriginalValue = model.CategoryRefDataCode.Value;
				}
                if (dc.CategoryRefDataVersion != null)
                {
					model.CategoryRefDataVersion.Value = dc.CategoryRefDataVersion;
					model.CategoryRefDataVersion.OriginalValue = model.CategoryRefDataVersion.Value;
				}
                if (dc.CategoryRefDataNorm != null)
                {
					model.CategoryRefDataNorm.Value = dc.CategoryRefDataNorm;
					model.CategoryRefDataNorm.OriginalValue = model.CategoryRefDataNorm.Value;
				}
				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				model.IsMain.Value = dc.IsMain;
				model.IsMain.OriginalValue = model.IsMain.Value;

                if (dc.Items != null)
                {
					// The existing child value is passed in so the matching Transform overload can
					// merge into it rather than build a new collection.
					model.Items.Value = Transform(model.Items.Value, dc.Items);
				    model.Items.OriginalValue = model.Items.Value;
                }
                if (dc.ItemLabel != null)
                {
					model.ItemLabel.Value = dc.ItemLabel;
					model.ItemLabel.OriginalValue = model.ItemLabel.Value;
				}
                if (dc.CategoryRefDataDescription != null)
                {
					model.CategoryRefDataDescription.Value = dc.CategoryRefDataDescription;
					model.CategoryRefDataDescription.OriginalValue = model.CategoryRefDataDescription.Value;
				}
                if (dc.SimpleNodes != null)
                {
					model.SimpleNodes.Value = Transform(model.SimpleNodes.Value, dc.SimpleNodes);
				    model.SimpleNodes.OriginalValue = model.SimpleNodes.Value;
                }
                if (dc.MultipleNodes != null)
                {
					model.MultipleNodes.Value = Transform(model.MultipleNodes.Value, dc.MultipleNodes);
				    model.MultipleNodes.OriginalValue = model.MultipleNodes.Value;
                }
                if (dc.ComplexNodes != null)
                {
					model.ComplexNodes.Value = Transform(model.ComplexNodes.Value, dc.ComplexNodes);
				    model.ComplexNodes.OriginalValue = model.ComplexNodes.Value;
                }
				model.IsSelected.Value = dc.IsSelected;
				model.IsSelected.OriginalValue = model.IsSelected.Value;
				// Nullable ids follow the same rule: when the contract has no value, the model's
				// current id is kept.
				if (dc.CategorizationItemItemsId.HasValue)
                {
					model.CategorizationItemItemsId.Value = dc.CategorizationItemItemsId;
					model.CategorizationItemItemsId.OriginalValue = model.CategorizationItemItemsId.Value;
				}
                if (dc.CategorizationItemsId.HasValue)
                {
					model.CategorizationItemsId.Value = dc.CategorizationItemsId;
					model.CategorizationItemsId.OriginalValue = model.CategorizationItemsId.Value;
				}
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		public static NodeBase<CategorizationItemModelValueNode> Transform(NodeBase<CategorizationItemModelValueNode> list, CustomListDataContract<CategorizationItemDataContract> dcs){
			// A null or empty contract list returns list unchanged, even when it is null, and
			// leaves HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0){
				if (list == null){
					list = new NodeBase<CategorizationItemModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the nodes already in the tree by InternalUID; two existing nodes with
				// the same InternalUID would make ToDictionary throw.
				Dictionary<Guid,CategorizationItemModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (var dc in dcs.Items){
					// For example, with A and B already in the tree and a contract list of B and
					// C, B is updated in place, C is appended as a new node, and A stays.
					if (!modelDictionary.ContainsKey(dc.InternalUID)){
						var m = Transform(null, dc);
						list.AddChildNode(new CategorizationItemModelValueNode(m));
						// Recording the new model means a later contract with the same InternalUID
						// in this list updates it instead of adding a second node.
						modelDictionary.Add(dc.InternalUID, m);
					}else{
						Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		#endregion CategorizationItem
	} // End class
}
