/*
 * Converts annual purchasing plan NA supplier view models, which hold each field in a tree value
 * node, into service data contracts, either one model at a time or a whole node collection. The
 * single-model Transform copies the InternalUID first, then copies each field only when its node
 * exists and reports HasValue, so unset fields keep whatever the new contract starts with. Audit
 * data is filled last through ModelHelper.FillAuditData. The collection overload walks the child
 * nodes in order and sends each child's Value through the single-model Transform, gathering the
 * results into a CustomListDataContract.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels.Model.TreeModel;

using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.AnnualPurchasing.Generated;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Services.Community.Contracts.AnnualPurchasing;
using AlneDex.Services.Community.Contracts.Sales;
using AlneDex.Services.Community.Contracts.Sales.Generated;
using AlneDex.Services.Community.Contracts.Suppliers;
using AlneDex.Services.Community.Contracts.User;

using AlneDex.Systems.Community.App.Models;
using NWCommonAttribs = AlneDex.Systems.Models;
using Fenlalio.CommonLibrary.Collections.Serialization.Builders;


using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.App.Models
{
    public static partial class AppModelsAdapter
    {
        #region transforms

        /// <summary>
        /// Builds a new contract from the model field by field, reading each node through a
        /// ValueNodeBase cast and writing through the generated contract type, so the model's nodes
        /// and the contract must derive from those types or the casts throw InvalidCastException. A
        /// null model returns null and no contract is built.
        /// </summary>
        public static AnnualPurchasingPlanNASupplierDataContract Transform(AnnualPurchasingPlanNASupplierModel model)
        {
            // Starts as null so that a null model gives a null result instead of an empty
            // contract.
            AnnualPurchasingPlanNASupplierDataContract contract = null;

            if(model != null)
            {
                // The InternalUID is copied without any check, before the optional fields, so
                // every contract built here carries the model's identity even when all other nodes
                // are empty.
                contract = new AnnualPurchasingPlanNASupplierDataContract();
				((EntityDataContract)contract).InternalUID = ((MVCModelBase)model).InternalUID;
                // Each field uses the same two-part guard: the node reference must be non-null and
                // the node must report HasValue. A missing node and an empty node are treated
                // alike, and in both cases the assignment is skipped rather than writing null.
                if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).Description = ((ValueNodeBase<string, INode>)model.Description).Value;
                }

                // For list-of-values fields, the inner Nullable is unwrapped with .Value.Value and
                // then wrapped again, which relies on HasValue meaning the inner Nullable is also
                // non-null. If a node reported HasValue while holding a null Nullable, reading
                // .Value.Value would throw InvalidOperationException.
                if (model.ExpectedBeginDate != null && ((ValueNodeBase<Nullable<MonthLOVDataContract>, INode>)model.ExpectedBeginDate).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedBeginDate = new Nullable<MonthLOVDataContract>(((ValueNodeBase<Nullable<MonthLOVDataContract>, INode>)model.ExpectedBeginDate).Value.Value);
                }

                if (model.ExpectedDueDateReceivingReplies != null && ((ValueNodeBase<Nullable<MonthLOVDataContract>, INode>)model.ExpectedDueDateReceivingReplies).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedDueDateReceivingReplies = new Nullable<MonthLOVDataContract>(((ValueNodeBase<Nullable<MonthLOVDataContract>, INode>)model.ExpectedDueDateReceivingReplies).Value.Value);
                }

                // Numeric fields such as this int are assigned as the whole Nullable without
                // unwrapping, so the contract gets exactly the nullable value the node holds.
                if (model.ExpectedDuration != null && ((ValueNodeBase<Nullable<int>, INode>)model.ExpectedDuration).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedDuration = ((ValueNodeBase<Nullable<int>, INode>)model.ExpectedDuration).Value;
                }

                if (model.ExpectedDurationUnit != null && ((ValueNodeBase<Nullable<ExpectedDurationUnitLOVDataContract>, INode>)model.ExpectedDurationUnit).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedDurationUnit = new Nullable<ExpectedDurationUnitLOVDataContract>(((ValueNodeBase<Nullable<ExpectedDurationUnitLOVDataContract>, INode>)model.ExpectedDurationUnit).Value.Value);
                }

                if (model.BudgetOrigin != null && ((ValueNodeBase<Nullable<BudgetOriginLOVDataContract>, INode>)model.BudgetOrigin).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).BudgetOrigin = new Nullable<BudgetOriginLOVDataContract>(((ValueNodeBase<Nullable<BudgetOriginLOVDataContract>, INode>)model.BudgetOrigin).Value.Value);
                }

                // Both decimal amounts are copied as Nullable<decimal> without unwrapping, in the
                // same way as ExpectedDuration.
                if (model.ExpectedTotalValue != null && ((ValueNodeBase<Nullable<decimal>, INode>)model.ExpectedTotalValue).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedTotalValue = ((ValueNodeBase<Nullable<decimal>, INode>)model.ExpectedTotalValue).Value;
                }

                if (model.ExpectedValueActualBudget != null && ((ValueNodeBase<Nullable<decimal>, INode>)model.ExpectedValueActualBudget).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ExpectedValueActualBudget = ((ValueNodeBase<Nullable<decimal>, INode>)model.ExpectedValueActualBudget).Value;
                }

                // FutureBudgetRequired is passed on as a Nullable<bool>, while FutureBudgetState
                // below follows the unwrap-and-rewrap pattern of the other list-of-values fields.
                if (model.FutureBudgetRequired != null && ((ValueNodeBase<Nullable<bool>, INode>)model.FutureBudgetRequired).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).FutureBudgetRequired = ((ValueNodeBase<Nullable<bool>, INode>)model.FutureBudgetRequired).Value;
                }

                if (model.FutureBudgetState != null && ((ValueNodeBase<Nullable<FutureBudgetStateLOVDataContract>, INode>)model.FutureBudgetState).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).FutureBudgetState = new Nullable<FutureBudgetStateLOVDataContract>(((ValueNodeBase<Nullable<FutureBudgetStateLOVDataContract>, INode>)model.FutureBudgetState).Value.Value);
                }

                // The contact strings are copied as they are, so any string the node holds once it
                // reports HasValue reaches the contract unchanged.
                if (model.ContactName != null && ((ValueNodeBase<string, INode>)model.ContactName).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ContactName = ((ValueNodeBase<string, INode>)model.ContactName).Value;
                }

                if (model.ContactPhone != null && ((ValueNodeBase<string, INode>)model.ContactPhone).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ContactPhone = ((ValueNodeBase<string, INode>)model.ContactPhone).Value;
                }

                if (model.ContactEmail != null && ((ValueNodeBase<string, INode>)model.ContactEmail).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ContactEmail = ((ValueNodeBase<string, INode>)model.ContactEmail).Value;
                }

                // The PPC fields follow the same string and Nullable<long> patterns. PPCIdId keeps
                // its nullability, unlike Id further down.
                if (model.PPCUniqueName != null && ((ValueNodeBase<string, INode>)model.PPCUniqueName).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).PPCUniqueName = ((ValueNodeBase<string, INode>)model.PPCUniqueName).Value;
                }

                if (model.PPCName != null && ((ValueNodeBase<string, INode>)model.PPCName).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).PPCName = ((ValueNodeBase<string, INode>)model.PPCName).Value;
                }

                if (model.PPCIdId != null && ((ValueNodeBase<Nullable<long>, INode>)model.PPCIdId).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).PPCIdId = ((ValueNodeBase<Nullable<long>, INode>)model.PPCIdId).Value;
                }

                // Imported and HasImportErrors are unwrapped to a plain bool before assignment,
                // unlike the later flags, which are copied as whole Nullable<bool> values. If the
                // inner Nullable were null, .Value.Value would throw InvalidOperationException
                // here as well.
                if (model.Imported != null && ((ValueNodeBase<Nullable<bool>, INode>)model.Imported).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).Imported = ((ValueNodeBase<Nullable<bool>, INode>)model.Imported).Value.Value;
                }

                if (model.HasImportErrors != null && ((ValueNodeBase<Nullable<bool>, INode>)model.HasImportErrors).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).HasImportErrors = ((ValueNodeBase<Nullable<bool>, INode>)model.HasImportErrors).Value.Value;
                }

                // Type is assigned the unwrapped enum value directly, without the new Nullable
                // wrapper used for the other list-of-values fields.
                if (model.Type != null && ((ValueNodeBase<Nullable<TypeLOVDataContract>, INode>)model.Type).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).Type = ((ValueNodeBase<Nullable<TypeLOVDataContract>, INode>)model.Type).Value.Value;
                }

                if (model.OperationName != null && ((ValueNodeBase<string, INode>)model.OperationName).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).OperationName = ((ValueNodeBase<string, INode>)model.OperationName).Value;
                }

                if (model.OperationReference != null && ((ValueNodeBase<string, INode>)model.OperationReference).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).OperationReference = ((ValueNodeBase<string, INode>)model.OperationReference).Value;
                }

                // SubProcedureTypeCode, Categories and UniqueIdentifier are plain string copies.
                // Categories is moved as a single string, with no splitting or parsing here.
                if (model.SubProcedureTypeCode != null && ((ValueNodeBase<string, INode>)model.SubProcedureTypeCode).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).SubProcedureTypeCode = ((ValueNodeBase<string, INode>)model.SubProcedureTypeCode).Value;
                }

                if (model.Categories != null && ((ValueNodeBase<string, INode>)model.Categories).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).Categories = ((ValueNodeBase<string, INode>)model.Categories).Value;
                }

                if (model.UniqueIdentifier != null && ((ValueNodeBase<string, INode>)model.UniqueIdentifier).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).UniqueIdentifier = ((ValueNodeBase<string, INode>)model.UniqueIdentifier).Value;
                }

                // These boolean flags, from SeleccionAbreviadaAcuerdoMarco through
                // LotsAssociatedToSMEs, are all copied as Nullable<bool>, so the contract can tell
                // an unset flag apart from false only if the node itself held null.
                if (model.SeleccionAbreviadaAcuerdoMarco != null && ((ValueNodeBase<Nullable<bool>, INode>)model.SeleccionAbreviadaAcuerdoMarco).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).SeleccionAbreviadaAcuerdoMarco = ((ValueNodeBase<Nullable<bool>, INode>)model.SeleccionAbreviadaAcuerdoMarco).Value;
                }

                if (model.ComplyWithMinimalPurchaseFromSmallProducers != null && ((ValueNodeBase<Nullable<bool>, INode>)model.ComplyWithMinimalPurchaseFromSmallProducers).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).ComplyWithMinimalPurchaseFromSmallProducers = ((ValueNodeBase<Nullable<bool>, INode>)model.ComplyWithMinimalPurchaseFromSmallProducers).Value;
                }

                if (model.HasItemsNotRelatedToTheArticle != null && ((ValueNodeBase<Nullable<bool>, INode>)model.HasItemsNotRelatedToTheArticle).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).HasItemsNotRelatedToTheArticle = ((ValueNodeBase<Nullable<bool>, INode>)model.HasItemsNotRelatedToTheArticle).Value;
                }

                if (model.TenderAssociatedToSMEs != null && ((ValueNodeBase<Nullable<bool>, INode>)model.TenderAssociatedToSMEs).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).TenderAssociatedToSMEs = ((ValueNodeBase<Nullable<bool>, INode>)model.TenderAssociatedToSMEs).Value;
                }

                if (model.LotsAssociatedToSMEs != null && ((ValueNodeBase<Nullable<bool>, INode>)model.LotsAssociatedToSMEs).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).LotsAssociatedToSMEs = ((ValueNodeBase<Nullable<bool>, INode>)model.LotsAssociatedToSMEs).Value;
                }

                // Id is unwrapped to its long value. When the Id node is missing or empty, the
                // contract's Id stays at the value the new contract starts with.
                if (model.Id != null && ((ValueNodeBase<Nullable<long>, INode>)model.Id).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).Id = ((ValueNodeBase<Nullable<long>, INode>)model.Id).Value.Value;
                }

                // The three location strings are copied independently, so a contract can end up
                // with some location parts set and others left unset.
                if (model.LocationCode != null && ((ValueNodeBase<string, INode>)model.LocationCode).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).LocationCode = ((ValueNodeBase<string, INode>)model.LocationCode).Value;
                }

                if (model.LocationVersion != null && ((ValueNodeBase<string, INode>)model.LocationVersion).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).LocationVersion = ((ValueNodeBase<string, INode>)model.LocationVersion).Value;
                }

                if (model.LocationNorm != null && ((ValueNodeBase<string, INode>)model.LocationNorm).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).LocationNorm = ((ValueNodeBase<string, INode>)model.LocationNorm).Value;
                }

                // Both plan relation keys stay as Nullable<long>, keeping any null the node holds.
                if (model.AnnualPurchasingPlanRelationSupplierAPPIdId != null && ((ValueNodeBase<Nullable<long>, INode>)model.AnnualPurchasingPlanRelationSupplierAPPIdId).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).AnnualPurchasingPlanRelationSupplierAPPIdId = ((ValueNodeBase<Nullable<long>, INode>)model.AnnualPurchasingPlanRelationSupplierAPPIdId).Value;
                }

                if (model.AnnualPurchasingPlanSupplierAPPIdId != null && ((ValueNodeBase<Nullable<long>, INode>)model.AnnualPurchasingPlanSupplierAPPIdId).HasValue)
				{
                    ((AnnualPurchasingPlanNASupplierDataContractGenerated)contract).AnnualPurchasingPlanSupplierAPPIdId = ((ValueNodeBase<Nullable<long>, INode>)model.AnnualPurchasingPlanSupplierAPPIdId).Value;
                }

				// Audit data is filled after all fields have been copied and inside the null
				// guard, so it runs only for a non-null model and sees the contract with its data
				// already set.
				ModelHelper.FillAuditData(contract, model);
            }

            // Returns either the filled contract or null when the model was null.
            return contract;
        }

        /// <summary>
        /// Converts a node collection into a list contract and returns null both for a null
        /// collection and for one without child nodes. A caller cannot tell those two cases apart,
        /// and neither case yields an empty list.
        /// </summary>
        public static CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract> Transform(NodeBase<AnnualPurchasingPlanNASupplierModelValueNode> models)
        {
            CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract> customList = null;

            // Requiring HasChildNodes is what makes an empty collection return null rather than a
            // list contract with no items.
            if(models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<AnnualPurchasingPlanNASupplierDataContract>();
                // Items is created here before the loop, because the Add calls below need an
                // existing list to write into.
                customList.Items = new CustomList<AnnualPurchasingPlanNASupplierDataContract>();
                foreach(var childModel in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform, so results keep
                    // the order of ChildNodes. A child whose Value is null produces a null result,
                    // and that null is passed to Add rather than skipped.
                    customList.Items.Add(Transform(childModel.Value));
                }
            }

            // Returns null unless the collection had at least one child node.
            return customList;
        }

        #endregion transforms
    }
}
