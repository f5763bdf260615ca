using System;
using System.Linq;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// The class is marked Serializable and every field is a value node, so each node type must
	/// itself be serializable for the model to serialize.
	/// </summary>
	[Serializable]
	public abstract class AnnualPurchasingPlanNASupplierModelGenerated:MVCEntityModelBase
	{
		private StringValueNode _description;
		private MonthLOVValueNode _expectedBeginDate;
		private MonthLOVValueNode _expectedDueDateReceivingReplies;
		private Int32ValueNode _expectedDuration;
		private ExpectedDurationUnitLOVValueNode _expectedDurationUnit;
		private BudgetOriginLOVValueNode _budgetOrigin;
		private DecimalValueNode _expectedTotalValue;
		private DecimalValueNode _expectedValueActualBudget;
		private BooleanValueNode _futureBudgetRequired;
		private FutureBudgetStateLOVValueNode _futureBudgetState;
		private StringValueNode _contactName;
		private StringValueNode _contactPhone;
		private StringValueNode _contactEmail;
		private StringValueNode _pPCUniqueName;
		private StringValueNode _pPCName;
		/// <summary>
		/// The Int64 id nodes here and at the end of the list are copied by value in Clone and are
		/// never regenerated, even when the copy is marked as new.
		/// </summary>
		private Int64ValueNode _pPCIdId;
		private BooleanValueNode _imported;
		private BooleanValueNode _hasImportErrors;
		private TypeLOVValueNode _type;
		private StringValueNode _operationName;
		private StringValueNode _operationReference;
		private StringValueNode _subProcedureTypeCode;
		private StringValueNode _categories;
		private StringValueNode _uniqueIdentifier;
		private BooleanValueNode _seleccionAbreviadaAcuerdoMarco;
		private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers;
		private BooleanValueNode _hasItemsNotRelatedToTheArticle;
		private BooleanValueNode _tenderAssociatedToSMEs;
		private BooleanValueNode _lotsAssociatedToSMEs;
		private StringValueNode _locationCode;
		private StringValueNode _locationVersion;
		private StringValueNode _locationNorm;
		private Int64ValueNode _annualPurchasingPlanRelationSupplierAPPIdId;
		private Int64ValueNode _annualPurchasingPlanSupplierAPPIdId;

		/// <summary>
		/// Gets the Description value from the Description value node.
		/// </summary>
		public virtual StringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		/// <summary>
		/// Gets the ExpectedBeginDate value from the ExpectedBeginDate value node.
		/// </summary>
		public virtual MonthLOVValueNode ExpectedBeginDate
		{
			get { return _expectedBeginDate; }
			protected set { _expectedBeginDate = value; }
		}

		/// <summary>
		/// Gets the ExpectedDueDateReceivingReplies value from the ExpectedDueDateReceivingReplies value node.
		/// </summary>
		public virtual MonthLOVValueNode ExpectedDueDateReceivingReplies
		{
			get { return _expectedDueDateReceivingReplies; }
			protected set { _expectedDueDateReceivingReplies = value; }
		}

		/// <summary>
		/// Gets the ExpectedDuration value from the ExpectedDuration value node.
		/// </summary>
		public virtual Int32ValueNode ExpectedDuration
		{
			get { return _expectedDuration; }
			protected set { _expectedDuration = value; }
		}

		/// <summary>
		/// Gets the ExpectedDurationUnit value from the ExpectedDurationUnit value node.
		/// </summary>
		public virtual ExpectedDurationUnitLOVValueNode ExpectedDurationUnit
		{
			get { return _expectedDurationUnit; }
			protected set { _expectedDurationUnit = value; }
		}

		/// <summary>
		/// Gets the BudgetOrigin value from the BudgetOrigin value node.
		/// </summary>
		public virtual BudgetOriginLOVValueNode BudgetOrigin
		{
			get { return _budgetOrigin; }
			protected set { _budgetOrigin = value; }
		}

		/// <summary>
		/// Gets the ExpectedTotalValue value from the ExpectedTotalValue value node.
		/// </summary>
		public virtual DecimalValueNode ExpectedTotalValue
		{
			get { return _expectedTotalValue; }
			protected set { _expectedTotalValue = value; }
		}

		/// <summary>
		/// Gets the ExpectedValueActualBudget value from the ExpectedValueActualBudget value node.
		/// </summary>
		public virtual DecimalValueNode ExpectedValueActualBudget
		{
			get { return _expectedValueActualBudget; }
			protected set { _expectedValueActualBudget = value; }
		}

		/// <summary>
		/// Gets the FutureBudgetRequired value from the FutureBudgetRequired value node.
		/// </summary>
		public virtual BooleanValueNode FutureBudgetRequired
		{
			get { return _futureBudgetRequired; }
			protected set { _futureBudgetRequired = value; }
		}

		/// <summary>
		/// Gets the FutureBudgetState value from the FutureBudgetState value node.
		/// </summary>
		public virtual FutureBudgetStateLOVValueNode FutureBudgetState
		{
			get { return _futureBudgetState; }
			protected set { _futureBudgetState = value; }
		}

		/// <summary>
		/// Gets the ContactName value from the ContactName value node.
		/// </summary>
		public virtual StringValueNode ContactName
		{
			get { return _contactName; }
			protected set { _contactName = value; }
		}

		/// <summary>
		/// Gets the ContactPhone value from the ContactPhone value node.
		/// </summary>
		public virtual StringValueNode ContactPhone
		{
			get { return _contactPhone; }
			protected set { _contactPhone = value; }
		}

		/// <summary>
		/// Gets the ContactEmail value from the ContactEmail value node.
		/// </summary>
		public virtual StringValueNode ContactEmail
		{
			get { return _contactEmail; }
			protected set { _contactEmail = value; }
		}

		/// <summary>
		/// Gets the PPCUniqueName value from the PPCUniqueName value node.
		/// </summary>
		public virtual StringValueNode PPCUniqueName
		{
			get { return _pPCUniqueName; }
			protected set { _pPCUniqueName = value; }
		}

		/// <summary>
		/// Gets the PPCName value from the PPCName value node.
		/// </summary>
		public virtual StringValueNode PPCName
		{
			get { return _pPCName; }
			protected set { _pPCName = value; }
		}

		/// <summary>
		/// Gets the PPCIdId value from the PPCIdId value node.
		/// </summary>
		public virtual Int64ValueNode PPCIdId
		{
			get { return _pPCIdId; }
			protected set { _pPCIdId = value; }
		}

		/// <summary>
		/// Gets the Imported value from the Imported value node.
		/// </summary>
		public virtual BooleanValueNode Imported
		{
			get { return _imported; }
			protected set { _imported = value; }
		}

		/// <summary>
		/// Gets the HasImportErrors value from the HasImportErrors value node.
		/// </summary>
		public virtual BooleanValueNode HasImportErrors
		{
			get { return _hasImportErrors; }
			protected set { _hasImportErrors = value; }
		}

		/// <summary>
		/// Gets the Type value from the Type value node.
		/// </summary>
		public virtual TypeLOVValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		/// <summary>
		/// Gets the OperationName value from the OperationName value node.
		/// </summary>
		public virtual StringValueNode OperationName
		{
			get { return _operationName; }
			protected set { _operationName = value; }
		}

		/// <summary>
		/// Gets the OperationReference value from the OperationReference value node.
		/// </summary>
		public virtual StringValueNode OperationReference
		{
			get { return _operationReference; }
			protected set { _operationReference = value; }
		}

		/// <summary>
		/// Gets the SubProcedureTypeCode value from the SubProcedureTypeCode value node.
		/// </summary>
		public virtual StringValueNode SubProcedureTypeCode
		{
			get { return _subProcedureTypeCode; }
			protected set { _subProcedureTypeCode = value; }
		}

		/// <summary>
		/// Gets the Categories value from the Categories value node.
		/// </summary>
		public virtual StringValueNode Categories
		{
			get { return _categories; }
			protected set { _categories = value; }
		}

		/// <summary>
		/// Gets the UniqueIdentifier value from the UniqueIdentifier value node.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		/// <summary>
		/// Gets the SeleccionAbreviadaAcuerdoMarco value from the SeleccionAbreviadaAcuerdoMarco value node.
		/// </summary>
		public virtual BooleanValueNode SeleccionAbreviadaAcuerdoMarco
		{
			get { return _seleccionAbreviadaAcuerdoMarco; }
			protected set { _seleccionAbreviadaAcuerdoMarco = value; }
		}

		/// <summary>
		/// Gets the ComplyWithMinimalPurchaseFromSmallProducers value from the ComplyWithMinimalPurchaseFromSmallProducers value node.
		/// </summary>
		public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers
		{
			get { return _complyWithMinimalPurchaseFromSmallProducers; }
			protected set { _complyWithMinimalPurchaseFromSmallProducers = value; }
		}

		/// <summary>
		/// Gets the HasItemsNotRelatedToTheArticle value from the HasItemsNotRelatedToTheArticle value node.
		/// </summary>
		public virtual BooleanValueNode HasItemsNotRelatedToTheArticle
		{
			get { return _hasItemsNotRelatedToTheArticle; }
			protected set { _hasItemsNotRelatedToTheArticle = value; }
		}

		/// <summary>
		/// Gets the TenderAssociatedToSMEs value from the TenderAssociatedToSMEs value node.
		/// </summary>
		public virtual BooleanValueNode TenderAssociatedToSMEs
		{
			get { return _tenderAssociatedToSMEs; }
			protected set { _tenderAssociatedToSMEs = value; }
		}

		/// <summary>
		/// Gets the LotsAssociatedToSMEs value from the LotsAssociatedToSMEs value node.
		/// </summary>
		public virtual BooleanValueNode LotsAssociatedToSMEs
		{
			get { return _lotsAssociatedToSMEs; }
			protected set { _lotsAssociatedToSMEs = value; }
		}

		/// <summary>
		/// Gets the LocationCode value from the LocationCode value node.
		/// </summary>
		public virtual StringValueNode LocationCode
		{
			get { return _locationCode; }
			protected set { _locationCode = value; }
		}

		/// <summary>
		/// Gets the LocationVersion value from the LocationVersion value node.
		/// </summary>
		public virtual StringValueNode LocationVersion
		{
			get { return _locationVersion; }
			protected set { _locationVersion = value; }
		}

		/// <summary>
		/// Gets the LocationNorm value from the LocationNorm value node.
		/// </summary>
		public virtual StringValueNode LocationNorm
		{
			get { return _locationNorm; }
			protected set { _locationNorm = value; }
		}

		/// <summary>
		/// Gets the AnnualPurchasingPlanRelationSupplierAPPIdId value from the AnnualPurchasingPlanRelationSupplierAPPIdId value node.
		/// </summary>
		public virtual Int64ValueNode AnnualPurchasingPlanRelationSupplierAPPIdId
		{
			get { return _annualPurchasingPlanRelationSupplierAPPIdId; }
			protected set { _annualPurchasingPlanRelationSupplierAPPIdId = value; }
		}

		/// <summary>
		/// Gets the AnnualPurchasingPlanSupplierAPPIdId value from the AnnualPurchasingPlanSupplierAPPIdId value node.
		/// </summary>
		public virtual Int64ValueNode AnnualPurchasingPlanSupplierAPPIdId
		{
			get { return _annualPurchasingPlanSupplierAPPIdId; }
			protected set { _annualPurchasingPlanSupplierAPPIdId = value; }
		}

		/// <summary>
		/// Checks if the tree has any changes. If any node in the tree is marked dirty, returns true.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The result is true as soon as the base model or any one of the 35 value nodes
				// reports a change. Every field declared above must appear in this chain; a field
				// left out would let its edits go unnoticed by whatever relies on IsDirty.
				return base.IsDirty || _description.IsDirty || _expectedBeginDate.IsDirty || _expectedDueDateReceivingReplies.IsDirty || _expectedDuration.IsDirty || _expectedDurationUnit.IsDirty || _budgetOrigin.IsDirty || _expectedTotalValue.IsDirty || _expectedValueActualBudget.IsDirty || _futureBudgetRequired.IsDirty || _futureBudgetState.IsDirty || _contactName.IsDirty || _contactPhone.IsDirty || _contactEmail.IsDirty || _pPCUniqueName.IsDirty || _pPCName.IsDirty || _pPCIdId.IsDirty || _imported.IsDirty || _hasImportErrors.IsDirty || _type.IsDirty || _operationName.IsDirty || _operationReference.IsDirty || _subProcedureTypeCode.IsDirty || _categories.IsDirty || _uniqueIdentifier.IsDirty || _seleccionAbreviadaAcuerdoMarco.IsDirty || _complyWithMinimalPurchaseFromSmallProducers.IsDirty || _hasItemsNotRelatedToTheArticle.IsDirty || _tenderAssociatedToSMEs.IsDirty || _lotsAssociatedToSMEs.IsDirty || _locationCode.IsDirty || _locationVersion.IsDirty || _locationNorm.IsDirty || _annualPurchasingPlanRelationSupplierAPPIdId.IsDirty || _annualPurchasingPlanSupplierAPPIdId.IsDirty;
			}	
		}

		/// <summary>
		/// Constructor of the node structure. Please add all nodes here and not outside of Node.cs file.
		/// </summary>
		public AnnualPurchasingPlanNASupplierModelGenerated()
		{
			// Each node is created and then registered with AddChildNode straight away, so the
			// tree owns exactly the nodes these properties expose. Replacing a node later through
			// the protected setter would leave the old instance registered as the child.
			Description = new StringValueNode();
			AddChildNode(Description);
			ExpectedBeginDate = new MonthLOVValueNode();
			AddChildNode(ExpectedBeginDate);
			ExpectedDueDateReceivingReplies = new MonthLOVValueNode();
			AddChildNode(ExpectedDueDateReceivingReplies);
			ExpectedDuration = new Int32ValueNode();
			AddChildNode(ExpectedDuration);
			ExpectedDurationUnit = new ExpectedDurationUnitLOVValueNode();
			AddChildNode(ExpectedDurationUnit);
			BudgetOrigin = new BudgetOriginLOVValueNode();
			AddChildNode(BudgetOrigin);
			ExpectedTotalValue = new DecimalValueNode();
			AddChildNode(ExpectedTotalValue);
			ExpectedValueActualBudget = new DecimalValueNode();
			AddChildNode(ExpectedValueActualBudget);
			FutureBudgetRequired = new BooleanValueNode();
			AddChildNode(FutureBudgetRequired);
			FutureBudgetState = new FutureBudgetStateLOVValueNode();
			AddChildNode(FutureBudgetState);
			ContactName = new StringValueNode();
			AddChildNode(ContactName);
			ContactPhone = new StringValueNode();
			AddChildNode(ContactPhone);
			ContactEmail = new StringValueNode();
			AddChildNode(ContactEmail);
			PPCUniqueName = new StringValueNode();
			AddChildNode(PPCUniqueName);
			PPCName = new StringValueNode();
			AddChildNode(PPCName);
			PPCIdId = new Int64ValueNode();
			AddChildNode(PPCIdId);
			Imported = new BooleanValueNode();
			AddChildNode(Imported);
			HasImportErrors = new BooleanValueNode();
			AddChildNode(HasImportErrors);
			Type = new TypeLOVValueNode();
			AddChildNode(Type);
			OperationName = new StringValueNode();
			AddChildNode(OperationName);
			OperationReference = new StringValueNode();
			AddChildNode(OperationReference);
			SubProcedureTypeCode = new StringValueNode();
			AddChildNode(SubProcedureTypeCode);
			Categories = new StringValueNode();
			AddChildNode(Categories);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode();
			AddChildNode(SeleccionAbreviadaAcuerdoMarco);
			ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode();
			AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers);
			HasItemsNotRelatedToTheArticle = new BooleanValueNode();
			AddChildNode(HasItemsNotRelatedToTheArticle);
			TenderAssociatedToSMEs = new BooleanValueNode();
			AddChildNode(TenderAssociatedToSMEs);
			LotsAssociatedToSMEs = new BooleanValueNode();
			AddChildNode(LotsAssociatedToSMEs);
			LocationCode = new StringValueNode();
			AddChildNode(LocationCode);
			LocationVersion = new StringValueNode();
			AddChildNode(LocationVersion);
			LocationNorm = new StringValueNode();
			AddChildNode(LocationNorm);
			AnnualPurchasingPlanRelationSupplierAPPIdId = new Int64ValueNode();
			AddChildNode(AnnualPurchasingPlanRelationSupplierAPPIdId);
			AnnualPurchasingPlanSupplierAPPIdId = new Int64ValueNode();
			AddChildNode(AnnualPurchasingPlanSupplierAPPIdId);

			// The validator is set last, after all child nodes are in place, so it is attached to
			// a model whose fields already exist.
			Validator = new AnnualPurchasingPlanNASupplierModelValidator();
		}

		/// <summary>
		/// Creates an exact copy of this object tree (not markedAsNew).
		/// </summary>
		/// <returns>The copy of the object.</returns>
		public override object Clone()
		{
			// A plain Clone keeps the source Id and does not mark the copy as new; use Clone(true)
			// when the copy is meant to be saved as a separate entry.
			return Clone(false);
		}

		/// <summary>
		/// Creates an exact copy of this object tree.
		/// </summary>
		/// <param name="markAsNew">A value indicating whether the clone should be markedAsNew</param>
		/// <returns>The copy of the tree.</returns>
		public virtual AnnualPurchasingPlanNASupplierModel Clone(bool markAsNew)
		{
			// The copy is built as the concrete AnnualPurchasingPlanNASupplierModel, so its
			// constructor runs the node setup below and every value node exists before the
			// assignments that follow.
			AnnualPurchasingPlanNASupplierModel result = new AnnualPurchasingPlanNASupplierModel();
			// Only the Value of each node is copied, never the node itself, so the copy and the
			// source keep separate nodes and editing one does not change the other. A field added
			// to the class must also get a line here or clones will silently lose it.
			result.Description.Value = Description.Value;
			result.ExpectedBeginDate.Value = ExpectedBeginDate.Value;
			result.ExpectedDueDateReceivingReplies.Value = ExpectedDueDateReceivingReplies.Value;
			result.ExpectedDuration.Value = ExpectedDuration.Value;
			result.ExpectedDurationUnit.Value = ExpectedDurationUnit.Value;
			result.BudgetOrigin.Value = BudgetOrigin.Value;
			result.ExpectedTotalValue.Value = ExpectedTotalValue.Value;
			result.ExpectedValueActualBudget.Value = ExpectedValueActualBudget.Value;
			result.FutureBudgetRequired.Value = FutureBudgetRequired.Value;
			result.FutureBudgetState.Value = FutureBudgetState.Value;
			result.ContactName.Value = ContactName.Value;
			result.ContactPhone.Value = ContactPhone.Value;
			result.ContactEmail.Value = ContactEmail.Value;
			result.PPCUniqueName.Value = PPCUniqueName.Value;
			result.PPCName.Value = PPCName.Value;
			result.PPCIdId.Value = PPCIdId.Value;
			result.Imported.Value = Imported.Value;
			result.HasImportErrors.Value = HasImportErrors.Value;
			result.Type.Value = Type.Value;
			result.OperationName.Value = OperationName.Value;
			result.OperationReference.Value = OperationReference.Value;
			result.SubProcedureTypeCode.Value = SubProcedureTypeCode.Value;
			result.Categories.Value = Categories.Value;
			result.UniqueIdentifier.Value = UniqueIdentifier.Value;
			result.SeleccionAbreviadaAcuerdoMarco.Value = SeleccionAbreviadaAcuerdoMarco.Value;
			result.ComplyWithMinimalPurchaseFromSmallProducers.Value = ComplyWithMinimalPurchaseFromSmallProducers.Value;
			result.HasItemsNotRelatedToTheArticle.Value = HasItemsNotRelatedToTheArticle.Value;
			result.TenderAssociatedToSMEs.Value = TenderAssociatedToSMEs.Value;
			result.LotsAssociatedToSMEs.Value = LotsAssociatedToSMEs.Value;
			// Id is copied along with the field values, so with markAsNew false the copy carries
			// the same identity as the source; only the markAsNew branch below replaces it.
			result.Id.Value = Id.Value;
			result.LocationCode.Value = LocationCode.Value;
			result.LocationVersion.Value = LocationVersion.Value;
			result.LocationNorm.Value = LocationNorm.Value;
			result.AnnualPurchasingPlanRelationSupplierAPPIdId.Value = AnnualPurchasingPlanRelationSupplierAPPIdId.Value;
			result.AnnualPurchasingPlanSupplierAPPIdId.Value = AnnualPurchasingPlanSupplierAPPIdId.Value;
			if (markAsNew)
			{
				// MarkNew is called before the new id is assigned; keep both steps inside this
				// branch so a plain Clone() leaves the copy neither new nor re-identified.
				result.MarkNew();
				// Id is reassigned as a whole node here rather than through Id.Value, so the copy
				// gets a fresh random id instead of keeping the one copied above; without this a
				// clone marked new would still share the source's identity.
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}
			return result;
		}

	}
}
