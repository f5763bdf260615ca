/*
 * Copies a query-result data contract into its MVC model, and merges a list of such contracts into
 * a tree node of value nodes. The single-item Transform writes each field's Value and then sets
 * OriginalValue to that same value, so a freshly loaded field starts with both equal. Some fields
 * are copied only when the contract holds a non-null value; the rest are always overwritten. The
 * list Transform matches contracts to existing children by InternalUID. It builds a new node
 * through the single-item Transform for an unseen id and re-runs that Transform on the model
 * already held for a known id.
 */
namespace AlneDex.Mvc.Community.App.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using AlneDex.Services.Community.Contracts.App;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using commonContract = Fenlalio.CommonLibrary.Services.Contracts.Common;

	public static partial class AppModelsAdapter
	{
		/// <summary>
		/// When dc is null the passed model is returned as is, even if it is null. Otherwise a
		/// model is created only if none was given, and a given model is mutated in place and
		/// returned.
		/// </summary>
		public static GetAcquisitionsSupplierByAPPIdQueryResultSetModel Transform(GetAcquisitionsSupplierByAPPIdQueryResultSetModel model, GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new GetAcquisitionsSupplierByAPPIdQueryResultSetModel();
				}
				// InternalUID is the key the list Transform uses to decide whether a contract
				// creates a new model or complements an existing one.
				model.InternalUID = dc.InternalUID;

				model.AcquisitionId.Value = dc.AcquisitionId;
				// Copying Value into OriginalValue right after the assignment makes both equal
				// once loading is done.
				model.AcquisitionId.OriginalValue = model.AcquisitionId.Value;

				model.Categories.Value = dc.Categories;
				model.Categories.OriginalValue = model.Categories.Value;

				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;

				// Under this guard a null in the contract leaves the model's current value alone.
				// When complementing, an earlier non-null date survives a later contract that
				// lacks it.
				if (dc.ExpectedBeginDate != null)
				{
					model.ExpectedBeginDate.Value = dc.ExpectedBeginDate;
					model.ExpectedBeginDate.OriginalValue = model.ExpectedBeginDate.Value;
				}
				

				if (dc.ExpectedDueDateReceivingReplies != null)
				{
					model.ExpectedDueDateReceivingReplies.Value = dc.ExpectedDueDateReceivingReplies;
					model.ExpectedDueDateReceivingReplies.OriginalValue = model.ExpectedDueDateReceivingReplies.Value;
				}

				if (dc.ExpectedDuration != null)
				{
					model.ExpectedDuration.Value = dc.ExpectedDuration;
					model.ExpectedDuration.OriginalValue = model.ExpectedDuration.Value;
				}

				if (dc.ExpectedDurationUnit != null)
				{
					model.ExpectedDurationUnit.Value = dc.ExpectedDurationUnit;
					model.ExpectedDurationUnit.OriginalValue = model.ExpectedDurationUnit.Value;
				}

				if (dc.BudgetOrigin != null)
				{
					model.BudgetOrigin.Value = dc.BudgetOrigin;
					model.BudgetOrigin.OriginalValue = model.BudgetOrigin.Value;
				}

				if (dc.ExpectedTotalValue != null)
				{
					model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
					model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
				}

				if (dc.ExpectedValueActualBudget != null)
				{
					model.ExpectedValueActualBudget.Value = dc.ExpectedValueActualBudget;
					model.ExpectedValueActualBudget.OriginalValue = model.ExpectedValueActualBudget.Value;
				}

				if (dc.FutureBudgetRequired != null)
				{
					model.FutureBudgetRequired.Value = dc.FutureBudgetRequired;
					model.FutureBudgetRequired.OriginalValue = model.FutureBudgetRequired.Value;
				}

				if (dc.FutureBudgetState != null)
				{
					model.FutureBudgetState.Value = dc.FutureBudgetState;
					model.FutureBudgetState.OriginalValue = model.FutureBudgetState.Value;
				}

				// ContactName, ContactPhone and ContactEmail have no null guard, so a null in a
				// later contract overwrites an earlier value.
				model.ContactName.Value = dc.ContactName;
				model.ContactName.OriginalValue = model.ContactName.Value;

				model.ContactPhone.Value = dc.ContactPhone;
				model.ContactPhone.OriginalValue = model.ContactPhone.Value;

				model.ContactEmail.Value = dc.ContactEmail;
				model.ContactEmail.OriginalValue = model.ContactEmail.Value;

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

				model.LocationCode.Value = dc.LocationCode;
				model.LocationCode.OriginalValue = model.LocationCode.Value;

				model.PPCId.Value = dc.PPCId;
				model.PPCId.OriginalValue = model.PPCId.Value;

				model.PPCName.Value = dc.PPCName;
				model.PPCName.OriginalValue = model.PPCName.Value;

				model.PPCUniqueName.Value = dc.PPCUniqueName;
				model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;

				model.Reference.Value = dc.Reference;
				model.Reference.OriginalValue = model.Reference.Value;

				model.SubProcedureTypeName.Value = dc.SubProcedureTypeName;
				model.SubProcedureTypeName.OriginalValue = model.SubProcedureTypeName.Value;

				model.OpName.Value = dc.OpName;
				model.OpName.OriginalValue = model.OpName.Value;

				if (dc.SeleccionAbreviadaAcuerdoMarco != null)
				{
					model.SeleccionAbreviadaAcuerdoMarco.Value = dc.SeleccionAbreviadaAcuerdoMarco;
					model.SeleccionAbreviadaAcuerdoMarco.OriginalValue = model.SeleccionAbreviadaAcuerdoMarco.Value;
				}

				model.HasImportErrors.Value = dc.HasImportErrors;
				model.HasImportErrors.OriginalValue = model.HasImportErrors.Value;
			}

			return model;
		}

		public static NodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode> Transform(NodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode> list, CustomListDataContract<GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract> dcs)
		{
			// A null or empty contract list returns the list argument untouched, null included,
			// and HasMoreChildNodes is not updated.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// ToDictionary throws if two existing children share an InternalUID, so the
				// children passed in must have distinct ids.
				Dictionary<Guid, GetAcquisitionsSupplierByAPPIdQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetAcquisitionsSupplierByAPPIdQueryResultSetModel model;

				foreach (GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract dc in dcs.Items)
				{
					// Example: items with ids A, B, A against an empty list. The first A and B
					// each create a node, and the second A complements the first A model, so two
					// nodes are added.
					if (!models.ContainsKey(dc.InternalUID))
					{
						// new model
						model = AppModelsAdapter.Transform(null, dc);
						// After the node is added, the id is recorded in models, so a repeat of
						// this id later in the same batch is merged instead of added twice.
						list.AddChildNode(new GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode(model));
						// add to local arrays
						models.Add(dc.InternalUID, model);
					}
					else
					{
						// complement model
						Transform(models[dc.InternalUID], dc);
					}
				}
			}

			// Returns the same list instance that was passed in, or the one created above when it
			// was null.
			return list;
		}
	}
}
