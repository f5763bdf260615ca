/*
 * Copies spreadsheet create contracts from the service into spreadsheet view models. Each copied
 * property gets the same Value and OriginalValue, so both start equal after loading. The list
 * overload merges a batch of contracts into a tree node, matching them by InternalUID. An unknown
 * id gets a new child node, and a known one updates its existing model in place through the
 * single-model overload.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Adapter for Spreadsheet transformation from DataContract 
	/// </summary>
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// If dc is null the given model is returned untouched, and it may be null. A null model is
		/// replaced by a new one. Fields with a null contract value are skipped, so an existing
		/// model keeps its earlier values for them. Id, State and UniqueIdentifier are always
		/// overwritten.
		/// </summary>
		public static SpreadsheetModel Transform(SpreadsheetModel model, SpreadsheetCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new SpreadsheetModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if (dc.Code != null)
				{
					model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				if (dc.ContributorType != null)
				{
					model.ContributorType.Value = dc.ContributorType;
					model.ContributorType.OriginalValue = model.ContributorType.Value;
				}
				if (dc.Subtype != null)
				{
					model.Subtype.Value = dc.Subtype;
					model.Subtype.OriginalValue = model.Subtype.Value;
				}
				if (dc.PaymentDeadline != null)
				{
					model.PaymentDeadline.Value = dc.PaymentDeadline;
					model.PaymentDeadline.OriginalValue = model.PaymentDeadline.Value;
				}
				if (dc.Period != null)
				{
					model.Period.Value = dc.Period;
					model.Period.OriginalValue = model.Period.Value;
				}
				if (dc.Health != null)
				{
					model.Health.Value = dc.Health;
					model.Health.OriginalValue = model.Health.Value;
				}
				if (dc.Pension != null)
				{
					model.Pension.Value = dc.Pension;
					model.Pension.OriginalValue = model.Pension.Value;
				}
				if (dc.Risks != null)
				{
					model.Risks.Value = dc.Risks;
					model.Risks.OriginalValue = model.Risks.Value;
				}
				if (dc.SolidarityFund != null)
				{
					model.SolidarityFund.Value = dc.SolidarityFund;
					model.SolidarityFund.OriginalValue = model.SolidarityFund.Value;
				}
				if (dc.SubsistenceFund != null)
				{
					model.SubsistenceFund.Value = dc.SubsistenceFund;
					model.SubsistenceFund.OriginalValue = model.SubsistenceFund.Value;
				}
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				if (dc.IsSelected != null)
				{
					model.IsSelected.Value = dc.IsSelected;
					model.IsSelected.OriginalValue = model.IsSelected.Value;
				}
				if (dc.IBCCode != null)
				{
					model.IBCCode.Value = dc.IBCCode;
					model.IBCCode.OriginalValue = model.IBCCode.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.ContractInvoiceSpreadsheetsId != null)
				{
					model.ContractInvoiceSpreadsheetsId.Value = dc.ContractInvoiceSpreadsheetsId;
					model.ContractInvoiceSpreadsheetsId.OriginalValue = model.ContractInvoiceSpreadsheetsId.Value;
				}
			}
			return model;
		}

		/// <summary>
		/// Returns list unchanged, possibly null, when dcs is null or empty. HasMoreChildNodes is
		/// taken from the batch on each call, so the last merge decides it.
		/// </summary>
		public static NodeBase<SpreadsheetModelValueNode> Transform(NodeBase<SpreadsheetModelValueNode> list, CustomListDataContract<SpreadsheetCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<SpreadsheetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if two existing children share an InternalUID. Each new
				// model is also added to this map, so a repeated id within one batch updates the
				// node just created. For a batch A, B, A the result is two nodes, and A holds the
				// second contract's non-null values.
				Dictionary<Guid, SpreadsheetModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (SpreadsheetCreateDataContract dc in dcs.Items)
				{
					if (!modelDictionary.ContainsKey(dc.InternalUID))
					{
						// The cast picks the SpreadsheetModel overload and makes it build a fresh
						// model.
						SpreadsheetModel model = TenderingModelsAdapter.Transform((SpreadsheetModel)null, dc);
						list.AddChildNode(new SpreadsheetModelValueNode(model));
						modelDictionary.Add(dc.InternalUID, model);
					}
					else
					{
						TenderingModelsAdapter.Transform(modelDictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
