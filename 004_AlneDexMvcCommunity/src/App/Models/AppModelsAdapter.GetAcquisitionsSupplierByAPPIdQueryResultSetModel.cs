/*
 * Converts a model for one acquisitions-supplier query result row into its service data contract,
 * and converts a tree node whose children wrap such models into a list contract. The list overload
 * calls the single-model overload once for each child node, in child order. An optional model
 * property is copied only when it is non-null and reports HasValue; otherwise the contract keeps
 * the default its constructor gives it. Null input yields null rather than an empty contract.
 */
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
public static partial class AppModelsAdapter
{
#region GetAcquisitionsSupplierByAPPIdQueryResultSetModel

/// <summary>
/// Builds the contract only when a model is supplied, so a null model returns null and the caller
/// never gets a half-filled contract.
/// </summary>
public static GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract Transform(GetAcquisitionsSupplierByAPPIdQueryResultSetModel model)
{
			
	GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract dataContract = null;
			
	if(model != null)
			{
			dataContract = new GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract();
			
					if(model != null)
			{
				// InternalUID is the only property copied without a HasValue test, so it is always
				// carried over, even when unset on the model.
				dataContract.InternalUID = model.InternalUID;
			}

					// Each block needs both tests: the null check keeps the HasValue call from
					// throwing, and HasValue stops an unset wrapper from overwriting the contract
					// default. Properties read as Value.Value go through a second Value on what
					// the wrapper holds before assignment.
					if(model.AcquisitionId != null && model.AcquisitionId.HasValue)
			{
				dataContract.AcquisitionId = model.AcquisitionId.Value.Value;
			}

					if(model.Categories != null && model.Categories.HasValue)
			{
				dataContract.Categories = model.Categories.Value;
			}

					if(model.Description != null && model.Description.HasValue)
			{
				dataContract.Description = model.Description.Value;
			}

					if(model.ExpectedBeginDate != null && model.ExpectedBeginDate.HasValue)
			{
				// The month is mapped by an explicit cast, not by name, so the model value and
				// MonthLOVDataContract must use matching underlying values. For example, if the
				// model held the value 3, the contract receives whichever MonthLOVDataContract
				// member has the value 3.
				dataContract.ExpectedBeginDate = (Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract)model.ExpectedBeginDate.Value.Value;
			}

					if(model.ExpectedDueDateReceivingReplies != null && model.ExpectedDueDateReceivingReplies.HasValue)
			{
				dataContract.ExpectedDueDateReceivingReplies = (Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract)model.ExpectedDueDateReceivingReplies.Value.Value;
			}

					if(model.ExpectedDuration != null && model.ExpectedDuration.HasValue)
			{
				dataContract.ExpectedDuration = model.ExpectedDuration.Value;
			}

					if(model.ExpectedDurationUnit != null && model.ExpectedDurationUnit.HasValue)
			{
				// The duration unit, budget origin and future budget state below are also mapped
				// by explicit casts, so the same rule holds: the conversion relies on matching
				// underlying values on both sides.
				dataContract.ExpectedDurationUnit = (Fenlalio.CommonLibrary.Services.Contracts.Common.ExpectedDurationUnitLOVDataContract)model.ExpectedDurationUnit.Value.Value;
			}

					if(model.BudgetOrigin != null && model.BudgetOrigin.HasValue)
			{
				dataContract.BudgetOrigin = (Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract)model.BudgetOrigin.Value.Value;
			}

					if(model.ExpectedTotalValue != null && model.ExpectedTotalValue.HasValue)
			{
				dataContract.ExpectedTotalValue = model.ExpectedTotalValue.Value;
			}

					if(model.ExpectedValueActualBudget != null && model.ExpectedValueActualBudget.HasValue)
			{
				dataContract.ExpectedValueActualBudget = model.ExpectedValueActualBudget.Value;
			}

					if(model.FutureBudgetRequired != null && model.FutureBudgetRequired.HasValue)
			{
				dataContract.FutureBudgetRequired = model.FutureBudgetRequired.Value;
			}

					if(model.FutureBudgetState != null && model.FutureBudgetState.HasValue)
			{
				dataContract.FutureBudgetState = (Fenlalio.CommonLibrary.Services.Contracts.Common.FutureBudgetStateLOVDataContract)model.FutureBudgetState.Value.Value;
			}

					if(model.ContactName != null && model.ContactName.HasValue)
			{
				dataContract.ContactName = model.ContactName.Value;
			}

					if(model.ContactPhone != null && model.ContactPhone.HasValue)
			{
				dataContract.ContactPhone = model.ContactPhone.Value;
			}

					if(model.ContactEmail != null && model.ContactEmail.HasValue)
			{
				dataContract.ContactEmail = model.ContactEmail.Value;
			}

					if(model.ComplyWithMinimalPurchaseFromSmallProducers != null && model.ComplyWithMinimalPurchaseFromSmallProducers.HasValue)
			{
				dataContract.ComplyWithMinimalPurchaseFromSmallProducers = model.ComplyWithMinimalPurchaseFromSmallProducers.Value;
			}

					if(model.HasItemsNotRelatedToTheArticle != null && model.HasItemsNotRelatedToTheArticle.HasValue)
			{
				dataContract.HasItemsNotRelatedToTheArticle = model.HasItemsNotRelatedToTheArticle.Value;
			}

					if(model.TenderAssociatedToSMEs != null && model.TenderAssociatedToSMEs.HasValue)
			{
				dataContract.TenderAssociatedToSMEs = model.TenderAssociatedToSMEs.Value;
			}

					if(model.LotsAssociatedToSMEs != null && model.LotsAssociatedToSMEs.HasValue)
			{
				dataContract.LotsAssociatedToSMEs = model.LotsAssociatedToSMEs.Value;
			}

					if(model.LocationCode != null && model.LocationCode.HasValue)
			{
				dataContract.LocationCode = model.LocationCode.Value;
			}

					if(model.PPCId != null && model.PPCId.HasValue)
			{
				dataContract.PPCId = model.PPCId.Value.Value;
			}

					if(model.PPCName != null && model.PPCName.HasValue)
			{
				dataContract.PPCName = model.PPCName.Value;
			}

					if(model.PPCUniqueName != null && model.PPCUniqueName.HasValue)
			{
				dataContract.PPCUniqueName = model.PPCUniqueName.Value;
			}

					if(model.Reference != null && model.Reference.HasValue)
			{
				dataContract.Reference = model.Reference.Value;
			}

					if(model.SubProcedureTypeName != null && model.SubProcedureTypeName.HasValue)
			{
				dataContract.SubProcedureTypeName = model.SubProcedureTypeName.Value;
			}

					if(model.OpName != null && model.OpName.HasValue)
			{
				dataContract.OpName = model.OpName.Value;
			}

					if(model.SeleccionAbreviadaAcuerdoMarco != null && model.SeleccionAbreviadaAcuerdoMarco.HasValue)
			{
				dataContract.SeleccionAbreviadaAcuerdoMarco = model.SeleccionAbreviadaAcuerdoMarco.Value;
			}

					if(model.HasImportErrors != null && model.HasImportErrors.HasValue)
			{
				// HasImportErrors is the last mapped field; any property added to the model needs
				// its own guarded block here or it will not reach the contract.
				dataContract.HasImportErrors = model.HasImportErrors.Value.Value;
			}

				}
			// This is null when the model was null, and otherwise the contract with every set
			// property copied.
			return dataContract;
}
/// <summary>
/// Returns null, not an empty list, when the node is null or has no child nodes, so callers must
/// handle null for both cases.
/// </summary>
public static CustomListDataContract<GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode> models)
{
CustomListDataContract<GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract> contract = null;
if (models != null && models.HasChildNodes)
{
	contract = new CustomListDataContract<GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract>();
	contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAcquisitionsSupplierByAPPIdQueryResultSetDataContract>();
	// Each child is cast to GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode, so a child
	// of any other node type throws InvalidCastException. A child whose Value is null adds a null
	// item, because the single-model overload returns null for it.
	foreach (var childNode in models.ChildNodes)
	{
	contract.Items.Add(Transform(((GetAcquisitionsSupplierByAPPIdQueryResultSetModelValueNode)childNode).Value));
	}
}

// The list holds one item per child node, in child order. For example, a node with three children
// yields a three-item list.
return contract;
}

#endregion
}
}
