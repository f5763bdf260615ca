/*
 * Converts TypeOfContractList records between the MVC model form and the service data-contract
 * form, in both directions. TransformToCreate copies only the model fields whose wrappers are
 * non-null and hold a value into a new create contract, and its node overload applies that
 * conversion to each child node. Transform goes the other way: it writes contract fields into a
 * model and sets each OriginalValue equal to the new Value. Its node overload merges a contract
 * list into a tree keyed by InternalUID, updating matching models and appending new ones.
 */
using System;
using System.Linq;

using AlneDex.Services.Community.Contracts.SupportData;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{


	public static TypeOfContractListCreateDataContract TransformToCreate(TypeOfContractListModel model)
		{
		// Stays null, and is returned as null, when no model is given.
		TypeOfContractListCreateDataContract dc = null;

		if (model != null)
			{
			dc = new TypeOfContractListCreateDataContract();

			if (model != null)
				dc.InternalUID = model.InternalUID;


		// Nested contract types are converted only when present, so a null collection leaves the
		// contract field unset.
		if (model.TypeOfContracts != null)
				{
				dc.TypeOfContracts = TransformToCUDList(model.TypeOfContracts);
				}

			if (model.Id != null && model.Id.HasValue)
				{
				// HasValue is checked before the inner value is read; any field skipped here keeps
				// the contract's default.
				dc.Id = model.Id.Value.Value;
				}

			if (model.Description != null && model.Description.HasValue)
				{
				// A fresh collection is built holding one entry per language value the model
				// carries.
				dc.Description = new MultiLanguageDataContractValueCollection<string>();
				foreach (var value in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>()
						{
							Language = value.Language,
							Value = value.Value
						});
					}
				}

			if (model.AccessType != null && model.AccessType.HasValue)
				{
				dc.AccessType = model.AccessType.Value.Value;
				}

			if (model.ActivationState != null && model.ActivationState.HasValue)
				{
				dc.ActivationState = model.ActivationState.Value.Value;
				}

			if (model.Type != null && model.Type.HasValue)
				{
				dc.Type = model.Type.Value.Value;
				}

			if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
				{
				dc.OwnerPortalCode = model.OwnerPortalCode.Value;
				}

			if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
				{
				dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
				}

			if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
				dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}

			if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
				dc.DefaultLanguage = model.DefaultLanguage.Value;
				}

			}

		return dc;
		}

		public static CustomListDataContract<TypeOfContractListCreateDataContract> TransformToCreate(NodeBase<TypeOfContractListModelValueNode> models)
		{
		CustomListDataContract<TypeOfContractListCreateDataContract> dcList = null;

		// A null tree or one without child nodes yields null, not an empty list.
		if (models != null && models.HasChildNodes)
			{
			dcList = new CustomListDataContract<TypeOfContractListCreateDataContract>();
			dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfContractListCreateDataContract>();
			
			foreach (var childNode in models.ChildNodes)
				{
				// Each child's Value goes through the single-model overload, so a null Value adds
				// a null item.
				dcList.Items.Add(TransformToCreate(childNode.Value));
				}
			}

		return dcList;
		}

		public static TypeOfContractListModel Transform(TypeOfContractListModel model, TypeOfContractListDataContract dc)
		{
		// With no contract, the model comes back untouched, which may be null.
		if(dc != null)
			{
			if(model == null)
				{
				model = new TypeOfContractListModel();
				}
			model.InternalUID = dc.InternalUID;
			model.Id.Value = dc.Id;
			// Setting OriginalValue right after Value makes the loaded data the unchanged
			// baseline.
			model.Id.OriginalValue = model.Id.Value;

			if(dc.TypeOfContracts != null)
				{
				model.TypeOfContracts.Value = Transform(model.TypeOfContracts.Value, dc.TypeOfContracts);
				model.TypeOfContracts.OriginalValue = model.TypeOfContracts.Value;
				}

			if (dc.Description != null)
				{
				foreach (var value in dc.Description)
					{
					// Values are set per culture and nothing is cleared first, so languages absent
					// from the contract keep their earlier model text.
					model.Description.SetValueFromCulture(value.Language, value.Value);
					}
				}

			model.AccessType.Value = dc.AccessType;
			model.AccessType.OriginalValue = model.AccessType.Value;

			model.ActivationState.Value = dc.ActivationState;
			model.ActivationState.OriginalValue = model.ActivationState.Value;

			model.Type.Value = dc.Type;
			model.Type.OriginalValue = model.Type.Value;

			// Owner codes are overwritten only when the contract has them, so an existing model
			// keeps its previous codes otherwise.
			if(dc.OwnerPortalCode != null)
				{
				model.OwnerPortalCode.Value = dc.OwnerPortalCode;
				model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
				}

			if(dc.OwnerCompanyCode != null)
				{
				model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
				model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
				}

			model.UniqueIdentifier.Value = dc.UniqueIdentifier;
			model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

			model.DefaultLanguage.Value = dc.DefaultLanguage;
			model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

		// Audit fields are copied last, after all the data fields.
		ModelAdapterHelper.FillModelAudit(model, dc);
			}

		return model;
		}

		public static NodeBase<TypeOfContractListModelValueNode> Transform (NodeBase<TypeOfContractListModelValueNode> list, CustomListDataContract<TypeOfContractListDataContract> dcs)
		{
		// A null or empty contract list returns the tree as passed, even when it is null.
		if(dcs != null && dcs.Count > 0)
			{
		if(list == null)
			{
			list = new NodeBase<TypeOfContractListModelValueNode>();
			}

		list.HasMoreChildNodes = dcs.HasMoreEntities;
		// Existing nodes are indexed by InternalUID; duplicate UIDs already in the tree make
		// ToDictionary throw.
		var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
								foreach (var dc in dcs.Items)
									{
				if(dictionary.ContainsKey(dc.InternalUID) == false)
					{
					var model = Transform(null, dc);
					list.AddChildNode(new TypeOfContractListModelValueNode(model));
					// Registering the new model means a second contract with the same UID in this
					// batch updates this node instead of adding another; for example UIDs A, B, A
					// give two nodes.
					dictionary.Add(dc.InternalUID, model);
					}
				else
					{
					// The matching model is updated in place, so the returned reference is not
					// needed.
					Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}

		return list;
		}
	}
}
