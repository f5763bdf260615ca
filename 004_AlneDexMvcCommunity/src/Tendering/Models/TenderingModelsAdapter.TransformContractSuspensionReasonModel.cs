/*
 * Converts a contract suspension reason model into service data contracts, either the plain
 * contract or the update contract, for one model or for every child of a tree node. Each optional
 * model field is copied only when it holds a value, so unset fields keep the contract's default.
 * The list overloads call the single-model overloads once per child, in child order. The plain
 * contract also gets audit data from the model, while the update contract carries the version
 * number instead.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Adapter for ContractSuspensionReason transformation to DataContract 
	/// </summary>
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. The Id is read through two Value levels, because the
		/// wrapper's value is itself a value holder. The contract it returns is filled in field
		/// order.
		/// </summary>
		public static ContractSuspensionReasonDataContract Transform(ContractSuspensionReasonModel model)
		{
			ContractSuspensionReasonDataContract dc = null;
			if (model != null)
			{
				dc = new ContractSuspensionReasonDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Reason != null && model.Reason.HasValue)
				{
					dc.Reason = model.Reason.Value;
				}
				if (model.FinishDate != null && model.FinishDate.HasValue)
				{
					dc.FinishDate = model.FinishDate.Value;
				}
				if (model.IsFinished != null && model.IsFinished.HasValue)
				{
					dc.IsFinished = model.IsFinished.Value;
				}
				if (model.Receipt != null && model.Receipt.HasValue)
				{
					dc.Receipt = model.Receipt.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.ContractNoticeSuspensionsId != null && model.ContractNoticeSuspensionsId.HasValue)
				{
					dc.ContractNoticeSuspensionsId = model.ContractNoticeSuspensionsId.Value;
				}
				// Audit data is filled last, from the model itself, after every mapped field has
				// been set on the contract.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children, so
		/// callers must handle null. A child whose Value is null adds a null item, since the single
		/// overload returns null for it.
		/// </summary>
		public static CustomListDataContract<ContractSuspensionReasonDataContract> Transform(NodeBase<ContractSuspensionReasonModelValueNode> models)
		{
			CustomListDataContract<ContractSuspensionReasonDataContract> dataContract = null;
			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<ContractSuspensionReasonDataContract>();
				dataContract.Items = new CustomList<ContractSuspensionReasonDataContract>();
				foreach (ContractSuspensionReasonModelValueNode modelNode in models.ChildNodes)
				{
					dataContract.Items.Add(Transform(modelNode.Value));
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Same field mapping as the plain Transform, plus VersionNumber, which is unwrapped
		/// through two Value levels like Id. No audit data is filled here.
		/// </summary>
		public static ContractSuspensionReasonUpdateDataContract TransformToUpdate(ContractSuspensionReasonModel model)
		{
			ContractSuspensionReasonUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new ContractSuspensionReasonUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Reason != null && model.Reason.HasValue)
				{
					dc.Reason = model.Reason.Value;
				}
				if (model.FinishDate != null && model.FinishDate.HasValue)
				{
					dc.FinishDate = model.FinishDate.Value;
				}
				if (model.IsFinished != null && model.IsFinished.HasValue)
				{
					dc.IsFinished = model.IsFinished.Value;
				}
				if (model.Receipt != null && model.Receipt.HasValue)
				{
					dc.Receipt = model.Receipt.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.ContractNoticeSuspensionsId != null && model.ContractNoticeSuspensionsId.HasValue)
				{
					dc.ContractNoticeSuspensionsId = model.ContractNoticeSuspensionsId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// Mirrors the plain list overload: null for a missing or childless node, and otherwise one
		/// update contract per child, in child order.
		/// </summary>
		public static CustomListDataContract<ContractSuspensionReasonUpdateDataContract> TransformToUpdate(NodeBase<ContractSuspensionReasonModelValueNode> models)
		{
			CustomListDataContract<ContractSuspensionReasonUpdateDataContract> dataContract = null;
			if (models != null && models.HasChildNodes)
			{
				dataContract = new CustomListDataContract<ContractSuspensionReasonUpdateDataContract>();
				dataContract.Items = new CustomList<ContractSuspensionReasonUpdateDataContract>();
				foreach (ContractSuspensionReasonModelValueNode modelNode in models.ChildNodes)
				{
					dataContract.Items.Add(TransformToUpdate(modelNode.Value));
				}
			}
			return dataContract;
		}
	}
}
