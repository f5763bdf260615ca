/*
 * Converts between tendering service data contracts and tree-model view models, in both
 * directions. The contract-to-model methods copy each field into a node's Value and then copy that
 * into OriginalValue, so freshly loaded data becomes the field's baseline. The list overloads
 * merge a batch of contracts into an existing node tree keyed by InternalUID: matching models are
 * updated in place and the rest are appended. The model-to-contract methods build new contracts,
 * copying a field only when its node exists and has a value, and return null for a null model or a
 * tree with no children.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns the model untouched, possibly null, when dc is null; otherwise it creates the
		/// model if needed and fills it. Plain fields such as Id, Name and VersionNumber are always
		/// overwritten. Nullable and reference fields are copied only when the contract carries
		/// them, so a null there leaves any earlier model value in place.
		/// </summary>
		public static AuctionDescriptionUserAttributeModel Transform(AuctionDescriptionUserAttributeModel model, AuctionDescriptionUserAttributeUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AuctionDescriptionUserAttributeModel();
				}

				model.InternalUID = dc.InternalUID;

				// Writing Value and then reading it back into OriginalValue records the loaded
				// value as this field's baseline; the same pair is repeated for every copied
				// field.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.Key.Value = dc.Key;
				model.Key.OriginalValue = model.Key.Value;

				if (dc.Value != null)
				{
					// A UserAttributeValueNode takes the raw string through LiteralValue instead
					// of Value. The baseline below is then read from Value, so it holds whatever
					// that node exposes after the literal is set, which is not necessarily
					// dc.Value itself.
					if (model.Value is UserAttributeValueNode)
					{
						((UserAttributeValueNode)model.Value).LiteralValue = dc.Value;
					}
					else
					{
						model.Value.Value = dc.Value;
					}

					model.Value.OriginalValue = model.Value.Value;
				}

				if (dc.Text != null)
				{
					model.Text.Value = dc.Text;
					model.Text.OriginalValue = model.Text.Value;
				}

				model.MetaUserAttributeId.Value = dc.MetaUserAttributeId;
				model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;

				model.Type.Value = dc.Type;
				model.Type.OriginalValue = model.Type.Value;

				model.IsRequired.Value = dc.IsRequired;
				model.IsRequired.OriginalValue = model.IsRequired.Value;

				model.LimitedValues.Value = dc.LimitedValues;
				model.LimitedValues.OriginalValue = model.LimitedValues.Value;

				model.IsMultiSelection.Value = dc.IsMultiSelection;
				model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;

				// EventLevel and Event are nullable, so a missing value in an update never clears
				// what the model already holds.
				if (dc.EventLevel.HasValue)
				{
					model.EventLevel.Value = dc.EventLevel;
					model.EventLevel.OriginalValue = model.EventLevel.Value;
				}

				if (dc.Event.HasValue)
				{
					model.Event.Value = dc.Event;
					model.Event.OriginalValue = model.Event.Value;
				}

				if (dc.EventTarget != null)
				{
					model.EventTarget.Value = dc.EventTarget;
					model.EventTarget.OriginalValue = model.EventTarget.Value;
				}

				if (dc.AssemblyLocation != null)
				{
					model.AssemblyLocation.Value = dc.AssemblyLocation;
					model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
				}

				if (dc.AssemblyClass != null)
				{
					model.AssemblyClass.Value = dc.AssemblyClass;
					model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
				}

				if (dc.AssemblyMethod != null)
				{
					model.AssemblyMethod.Value = dc.AssemblyMethod;
					model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
				}

				if (dc.AuctionDescriptionIdId.HasValue)
				{
					model.AuctionDescriptionIdId.Value = dc.AuctionDescriptionIdId;
					model.AuctionDescriptionIdId.OriginalValue = model.AuctionDescriptionIdId.Value;
				}

				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Merges a batch into the tree. The list is returned as given, possibly null, when dcs is
		/// null or empty, and existing children are never removed. The paging flag follows the
		/// latest batch.
		/// </summary>
		public static NodeBase<AuctionDescriptionUserAttributeModelValueNode> Transform(NodeBase<AuctionDescriptionUserAttributeModelValueNode> list,
																					CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<AuctionDescriptionUserAttributeModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the children already present. ToDictionary throws if
				// two of them share an InternalUID.
				var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dto in dcs.Items)
				{
					if (!modelsDictionary.ContainsKey(dto.InternalUID))
					{
						var model = Transform(null, dto);
						list.AddChildNode(new AuctionDescriptionUserAttributeModelValueNode(model));
						// Registering the new model means a later contract with the same UID in
						// the same batch updates it instead of adding a second node. For UIDs A,
						// B, A on an empty list, two nodes result and the second A overwrites the
						// first A's fields.
						modelsDictionary.Add(dto.InternalUID, model);
					}
					else
					{
						// The existing node keeps its place in the tree; only its model's fields
						// change.
						Transform(modelsDictionary[dto.InternalUID], dto);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Returns null for a null model. Each optional field is copied only when its node is
		/// present and reports a value, so unset fields keep the contract's defaults.
		/// </summary>
		public static GetPublicMessagesInContractNoticeQueryParametersDataContract Transform(GetPublicMessagesInContractNoticeQueryParametersModel model)
		{
			GetPublicMessagesInContractNoticeQueryParametersDataContract dc = null;
			if (model != null)
			{
				dc = new GetPublicMessagesInContractNoticeQueryParametersDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.ContractUniqueIdentifier != null && model.ContractUniqueIdentifier.HasValue)
				{
					dc.ContractUniqueIdentifier = model.ContractUniqueIdentifier.Value;
				}
				if (model.PortalCode != null && model.PortalCode.HasValue)
				{
					dc.PortalCode = model.PortalCode.Value;
				}
				
			}

			return dc;
		}

		/// <summary>
		/// Gives null rather than an empty list when there are no children. Items keep the
		/// children's order, and a child whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<GetPublicMessagesInContractNoticeQueryParametersDataContract> Transform(NodeBase<GetPublicMessagesInContractNoticeQueryParametersModelValueNode> models)
		{
			CustomListDataContract<GetPublicMessagesInContractNoticeQueryParametersDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetPublicMessagesInContractNoticeQueryParametersDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetPublicMessagesInContractNoticeQueryParametersDataContract>();
				foreach (var modelValueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(modelValueNode.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Follows the same pattern as the attribute overload: it creates the model when null, and
		/// a null contract field leaves the model's field unchanged.
		/// </summary>
		public static GetPublicMessagesInContractNoticeQueryParametersModel Transform(GetPublicMessagesInContractNoticeQueryParametersModel model, GetPublicMessagesInContractNoticeQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetPublicMessagesInContractNoticeQueryParametersModel();
				}

				model.InternalUID = dc.InternalUID;

				if (dc.ContractUniqueIdentifier != null)
				{
					model.ContractUniqueIdentifier.Value = dc.ContractUniqueIdentifier;
					model.ContractUniqueIdentifier.OriginalValue = model.ContractUniqueIdentifier.Value;
				}

				if (dc.PortalCode != null)
				{
					model.PortalCode.Value = dc.PortalCode;
					model.PortalCode.OriginalValue = model.PortalCode.Value;
				}
				
			}

			return model;
		}

		/// <summary>
		/// Uses the same InternalUID merge as the attribute list overload, including in-place
		/// updates and duplicate handling within one batch.
		/// </summary>
		public static NodeBase<GetPublicMessagesInContractNoticeQueryParametersModelValueNode> Transform(NodeBase<GetPublicMessagesInContractNoticeQueryParametersModelValueNode> list,
																					CustomListDataContract<GetPublicMessagesInContractNoticeQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetPublicMessagesInContractNoticeQueryParametersModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				var modelsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dto in dcs.Items)
				{
					if (!modelsDictionary.ContainsKey(dto.InternalUID))
					{
						var model = Transform(null, dto);
						list.AddChildNode(new GetPublicMessagesInContractNoticeQueryParametersModelValueNode(model));
						modelsDictionary.Add(dto.InternalUID, model);
					}
					else
					{
						Transform(modelsDictionary[dto.InternalUID], dto);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Id's node holds a nullable value, hence the second .Value that unwraps it into the
		/// contract's Id.
		/// </summary>
		public static GetCategoriesByCodeNormVersionQueryResultSetDataContract Transform(GetCategoriesByCodeNormVersionQueryResultSetModel model)
		{
			GetCategoriesByCodeNormVersionQueryResultSetDataContract dc = null;
			if (model != null)
			{
				dc = new GetCategoriesByCodeNormVersionQueryResultSetDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				
			}

			return dc;
		}

		/// <summary>
		/// Works like the query-parameter list conversion: null for an empty tree, one item per
		/// child, in order.
		/// </summary>
		public static CustomListDataContract<GetCategoriesByCodeNormVersionQueryResultSetDataContract> Transform(NodeBase<GetCategoriesByCodeNormVersionQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetCategoriesByCodeNormVersionQueryResultSetDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<GetCategoriesByCodeNormVersionQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCategoriesByCodeNormVersionQueryResultSetDataContract>();
				foreach (var modelValueNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(modelValueNode.Value));
				}
			}

			return dcs;
		}
	}
}
