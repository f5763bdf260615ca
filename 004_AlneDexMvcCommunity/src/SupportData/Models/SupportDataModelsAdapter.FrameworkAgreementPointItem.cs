/*
 * Maps create and update data contracts for framework agreement point items onto MVC models,
 * either one item or a whole child-node tree at a time. Each item Transform sets every copied
 * field's Value and then its OriginalValue to the same thing, so a freshly loaded model starts out
 * with no pending changes. The list Transform overloads merge contracts into an existing NodeBase
 * by InternalUID and call the item overloads to fill or refresh each node. ChildElements and
 * AllowedPillars are passed to other Transform overloads of this partial class.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections.Filtering;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Filtering;
#region << Manually added usings >>
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region << FrameworkAgreementPointItem >>		
		/// <summary>
		/// << Transform >>.
		/// </summary>
		///<param name = "model">Model in which received data will be added.</param>
		///<param name = "dc">Service data contract from which data will be transformed.</param>
		public static FrameworkAgreementPointItemModel Transform(FrameworkAgreementPointItemModel model, FrameworkAgreementPointItemCreateDataContract dc)
		{
			// A null contract leaves the model untouched and returns it as given, which may be
			// null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new FrameworkAgreementPointItemModel();
				}
				
				// InternalUID is the key the list overloads use to match contracts to existing
				// nodes, so it is copied first and never null-checked.
				model.InternalUID = dc.InternalUID;

				// Id, Disabled, UniqueIdentifier and DefaultLanguage are copied without a null
				// check and so always overwrite the model. The guarded fields below keep their
				// previous model value when the contract's value is null.
				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				if (dc.ChildElements != null)
				{
					// The current value is passed in so the matching overload can merge into the
					// existing child collection instead of replacing it.
					model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
				}

				if (dc.ParentTypeCode != null)
				{
				    model.ParentTypeCode.Value = dc.ParentTypeCode;
				    model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
				}

				if (dc.AllowedPillars != null)
				{
					model.AllowedPillars.Value = Transform(model.AllowedPillars.Value, dc.AllowedPillars);
                    model.AllowedPillars.OriginalValue = model.AllowedPillars.Value;
				}

				if (dc.Description != null)
				{
					// Each entry sets one culture's text. Cultures missing from the contract keep
					// whatever text the model already had, so descriptions accumulate across
					// repeated transforms.
					foreach (var item in dc.Description)
					{
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}

				if (dc.ExternalID != null)
				{
				    model.ExternalID.Value = dc.ExternalID;
				    model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				model.Disabled.Value = dc.Disabled;
			    model.Disabled.OriginalValue = model.Disabled.Value;

				if (dc.MappingID != null)
				{
				    model.MappingID.Value = dc.MappingID;
				    model.MappingID.OriginalValue = model.MappingID.Value;
				}

			    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if (dc.FrameworkAgreementPointsId != null)
				{
					model.FrameworkAgreementPointsId.Value = dc.FrameworkAgreementPointsId;
				    model.FrameworkAgreementPointsId.OriginalValue = model.FrameworkAgreementPointsId.Value;
				}

				if (dc.ParentTypeId != null)
				{
					model.ParentTypeId.Value = dc.ParentTypeId;
				    model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
			    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}
			return model;
		}
		
		/// <summary>
		/// << Transform >>.
		/// </summary>
		///<param name = "list">Treemodel in which received data will be added.</param>
		///<param name = "dcs">List of service data contracts from which data will be transformed.</param>
		public static NodeBase<FrameworkAgreementPointItemModelValueNode> Transform(NodeBase<FrameworkAgreementPointItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPointItemCreateDataContract> dcs) 
		{
			// A null or empty contract list returns the tree unchanged, possibly null, and leaves
			// HasMoreChildNodes untouched.
			if (dcs == null || dcs.Count <=0)
			{
				return list;
			}
			if (list == null)
			{
				list = new NodeBase<FrameworkAgreementPointItemModelValueNode>();
			}
			// Carries the service's paging flag so the tree knows more children can still be
			// fetched.
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			
			// ToDictionary throws if two existing nodes share an InternalUID, so the tree is
			// expected to hold each key at most once.
			var existingElements = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			
			foreach (var dc in dcs.Items)
			{
				if (!existingElements.ContainsKey(dc.InternalUID))
				{
					var item = Transform(null, dc);
					list.AddChildNode(new FrameworkAgreementPointItemModelValueNode(item));
					// Registering the new item means a later contract with the same InternalUID in
					// this batch updates this node instead of adding a second one. For example,
					// with existing node A and contracts A, B, B, node A is updated, B is added
					// once, and B is then updated in place.
					existingElements.Add(dc.InternalUID, item);
				}
				else
				{
					// The return value is ignored because the existing model is changed in place.
					Transform(existingElements[dc.InternalUID], dc);
				}
			}
			return list;
		}

		/// <summary>
		/// Fills the model the same way as the create overload, using an update contract, and
		/// additionally copies VersionNumber.
		/// </summary>
		public static FrameworkAgreementPointItemModel Transform(FrameworkAgreementPointItemModel model, FrameworkAgreementPointItemUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new FrameworkAgreementPointItemModel();
				}
				
				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
				if (dc.ChildElements != null)
				{
					model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
				}

				if (dc.ParentTypeCode != null)
				{
				    model.ParentTypeCode.Value = dc.ParentTypeCode;
				    model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
				}

				if (dc.AllowedPillars != null)
				{
					model.AllowedPillars.Value = Transform(model.AllowedPillars.Value, dc.AllowedPillars);
                    model.AllowedPillars.OriginalValue = model.AllowedPillars.Value;
				}

				if (dc.Description != null)
				{
					foreach (var item in dc.Description)
					{
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}

				if (dc.ExternalID != null)
				{
				    model.ExternalID.Value = dc.ExternalID;
				    model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				model.Disabled.Value = dc.Disabled;
			    model.Disabled.OriginalValue = model.Disabled.Value;

				if (dc.MappingID != null)
				{
				    model.MappingID.Value = dc.MappingID;
				    model.MappingID.OriginalValue = model.MappingID.Value;
				}

			    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if (dc.FrameworkAgreementPointsId != null)
				{
					model.FrameworkAgreementPointsId.Value = dc.FrameworkAgreementPointsId;
				    model.FrameworkAgreementPointsId.OriginalValue = model.FrameworkAgreementPointsId.Value;
				}

				if (dc.ParentTypeId != null)
				{
					model.ParentTypeId.Value = dc.ParentTypeId;
				    model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
			    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// VersionNumber is only carried by update contracts, so models built from create
				// contracts leave it unset.
				model.VersionNumber.Value = dc.VersionNumber;
			    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}
		
		/// <summary>
		/// << Transform >>.
		/// </summary>
		///<param name = "list">Treemodel in which received data will be added.</param>
		///<param name = "dcs">List of service data contracts from which data will be transformed.</param>
		public static NodeBase<FrameworkAgreementPointItemModelValueNode> Transform(NodeBase<FrameworkAgreementPointItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract> dcs) 
		{
			// Same merge as the create-list overload, but each item is filled through the
			// update-contract Transform.
			if (dcs == null || dcs.Count <=0)
			{
				return list;
			}
			if (list == null)
			{
				list = new NodeBase<FrameworkAgreementPointItemModelValueNode>();
			}
			list.HasMoreChildNodes = dcs.HasMoreEntities;
			
			var existingElements = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
			
			foreach (var dc in dcs.Items)
			{
				if (!existingElements.ContainsKey(dc.InternalUID))
				{
					var item = Transform(null, dc);
					list.AddChildNode(new FrameworkAgreementPointItemModelValueNode(item));
					// Adding the key keeps repeated InternalUIDs within one batch from creating
					// duplicate nodes.
					existingElements.Add(dc.InternalUID, item);
				}
				else
				{
					Transform(existingElements[dc.InternalUID], dc);
				}
			}
			return list;
		}
		#endregion
	}
}
