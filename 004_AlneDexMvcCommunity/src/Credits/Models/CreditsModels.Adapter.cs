/*
 * Converts credits data between service data contracts and MVC models. Search-parameter contracts
 * are copied onto models, either one at a time or merged into a tree node list keyed by
 * InternalUID. Transactions-rule models are turned back into contracts, either one at a time or as
 * a list. Each list method calls the single-item overload for every element, so that overload's
 * null handling decides what the list ends up holding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ExpressionTransformation.QueryExpression;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Credits.Models
{
	public static partial class CreditsModelsAdapter
	{
		/// <summary>
		/// Copies each non-null contract field into the matching model field's Value and also sets
		/// its OriginalValue, so the field starts out unchanged. A null contract field leaves that
		/// model field as it was. If dc is null, the model is returned untouched, which may be
		/// null. A new model is created only when dc is non-null and model is null.
		/// </summary>
		public static CreditPackSearchQueryParametersModel Transform(CreditPackSearchQueryParametersModel model, CreditPackSearchQueryParametersDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new CreditPackSearchQueryParametersModel();

				// InternalUID is copied unconditionally, unlike the other fields, and the list
				// overload uses it as the match key.
				model.InternalUID = dc.InternalUID;
				if (dc.AllWords2Search != null)
				{
					model.AllWords2Search.Value = dc.AllWords2Search;
					model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
				}
				if (dc.ExactPhrase2Search != null)
				{
					model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
					model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
				}
				if (dc.OneOrMoreWords2Search != null)
				{
					model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
					model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
				}
				if (dc.WordsToExclude2Search != null)
				{
					model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
					model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
				}
				if (dc.PackName != null)
				{
					model.PackName.Value = dc.PackName;
					model.PackName.OriginalValue = model.PackName.Value;
				}
				if (dc.Description != null)
				{
					model.Description.Value = dc.Description;
					model.Description.OriginalValue = model.Description.Value;
				}
				if (dc.CreditsType != null)
				{
					model.CreditsType.Value = dc.CreditsType;
					model.CreditsType.OriginalValue = model.CreditsType.Value;
				}
				if (dc.NrCreditsLower != null)
				{
					model.NrCreditsLower.Value = dc.NrCreditsLower;
					model.NrCreditsLower.OriginalValue = model.NrCreditsLower.Value;
				}
				if (dc.NrCreditsUpper != null)
				{
					model.NrCreditsUpper.Value = dc.NrCreditsUpper;
					model.NrCreditsUpper.OriginalValue = model.NrCreditsUpper.Value;
				}
				if (dc.PackPrice != null)
				{
					model.PackPrice.Value = dc.PackPrice;
					model.PackPrice.OriginalValue = model.PackPrice.Value;
				}
				if (dc.StartDate != null)
				{
					model.StartDate.Value = dc.StartDate;
					model.StartDate.OriginalValue = model.StartDate.Value;
				}
				if (dc.EndDate != null)
				{
					model.EndDate.Value = dc.EndDate;
					model.EndDate.OriginalValue = model.EndDate.Value;
				}
				if (dc.NrDaysLower != null)
				{
					model.NrDaysLower.Value = dc.NrDaysLower;
					model.NrDaysLower.OriginalValue = model.NrDaysLower.Value;
				}
				if (dc.NrDaysUpper != null)
				{
					model.NrDaysUpper.Value = dc.NrDaysUpper;
					model.NrDaysUpper.OriginalValue = model.NrDaysUpper.Value;
				}
				if (dc.Status != null)
				{
					model.Status.Value = dc.Status;
					model.Status.OriginalValue = model.Status.Value;
				}
				if (dc.StartIdx != null)
				{
					model.StartIdx.Value = dc.StartIdx;
					model.StartIdx.OriginalValue = model.StartIdx.Value;
				}
				if (dc.EndIdx != null)
				{
					model.EndIdx.Value = dc.EndIdx;
					model.EndIdx.OriginalValue = model.EndIdx.Value;
				}
				if (dc.OrderParam != null)
				{
					model.OrderParam.Value = dc.OrderParam;
					model.OrderParam.OriginalValue = model.OrderParam.Value;
				}
			}
			return model;
		}
		/// <summary>
		/// Merges contracts into the node list. A contract whose InternalUID matches an existing
		/// node's model updates that model in place; any other contract is appended as a new node.
		/// For example, with nodes A and B and contracts B and C, B is overwritten, C is added and
		/// A stays. A null or empty dcs returns list unchanged, even when it is null.
		/// </summary>
		public static NodeBase<CreditPackSearchQueryParametersModelValueNode> Transform(NodeBase<CreditPackSearchQueryParametersModelValueNode> list, CustomListDataContract<CreditPackSearchQueryParametersDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<CreditPackSearchQueryParametersModelValueNode>();
				// HasMoreChildNodes is taken from the latest batch and replaces any earlier value.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if the list already holds two nodes whose models share an
				// InternalUID.
				Dictionary<Guid, CreditPackSearchQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				CreditPackSearchQueryParametersModel nModel;
				foreach (CreditPackSearchQueryParametersDataContract dc in dcs.Items)
				{
					if (!models.ContainsKey(dc.InternalUID))
					{
						nModel = Transform((CreditPackSearchQueryParametersModel)null, dc);
						list.AddChildNode(new CreditPackSearchQueryParametersModelValueNode(nModel));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this node instead of adding a duplicate.
						models.Add(dc.InternalUID, nModel);
					}
					else
					{
						Transform(models[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Builds a contract from the model and returns null for a null model. A field is copied
		/// only when its wrapper exists and reports HasValue. Any field that is skipped keeps the
		/// contract's default.
		/// </summary>
		public static CreditsTransactionsRuleDataContract Transform(CreditsTransactionsRuleModel model)
		{
			CreditsTransactionsRuleDataContract dc = null;
			if (model != null)
			{
				dc = new CreditsTransactionsRuleDataContract();

				if (model != null)
					dc.InternalUID = model.InternalUID;
				if (model.CreditType != null && model.CreditType.HasValue)
				{
					// The wrapper's Value is read through its own Value to get the plain value the
					// contract holds.
					dc.CreditType = model.CreditType.Value.Value;
				}
				if (model.Credits != null && model.Credits.HasValue)
				{
					dc.Credits = model.Credits.Value.Value;
				}
				if (model.TransactionType != null && model.TransactionType.HasValue)
				{
					dc.TransactionType = model.TransactionType.Value.Value;
				}
				if (model.NoCharge != null && model.NoCharge.HasValue)
				{
					dc.NoCharge = model.NoCharge.Value.Value;
				}
				if (model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
				if (model.EventId != null && model.EventId.HasValue)
				{
					dc.EventId = model.EventId.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				// Audit data is filled last, from the same model, after the field copies.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
		/// each child's Value is passed in order through the single-model Transform, so a child
		/// whose Value is null adds a null item.
		/// </summary>
		public static CustomListDataContract<CreditsTransactionsRuleDataContract> Transform(NodeBase<CreditsTransactionsRuleModelValueNode> models)
		{
			CustomListDataContract<CreditsTransactionsRuleDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<CreditsTransactionsRuleDataContract>();
				// Only Items is set here, and HasMoreEntities keeps its default.
				dcs.Items = new CustomList<CreditsTransactionsRuleDataContract>();
				foreach (CreditsTransactionsRuleModelValueNode modelNode in models.ChildNodes)
				{
					dcs.Items.Add(Transform(modelNode.Value));
				}
			}
			return dcs;
		}
	}
}
