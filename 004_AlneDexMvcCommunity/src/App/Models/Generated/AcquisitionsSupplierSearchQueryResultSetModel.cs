/*
 * Declares a result-set row as a tree of thirty typed value nodes built in a fixed order: the
 * constructor creates each node, registers it with AddChildNode, and finally attaches a validator
 * typed on the concrete model subclass. IsDirty reports a change when the base or any one of those
 * thirty nodes reports one, reading the backing fields directly. The validator base accepts every
 * node, and the remaining classes are empty generic shells that tie the model into value-node and
 * collection wrappers.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.App.Models.Generated
{
	/// <summary>
	/// Abstract base for the concrete result-set model; its constructor is the only place the nodes
	/// are created and registered, and IsDirty depends on that having happened.
	/// </summary>
	[Serializable]
	public abstract class AcquisitionsSupplierSearchQueryResultSetModelGenerated : MVCModelBase
	{
		#region Variables
		/// <summary>
		/// Each backing field starts null and gets a fresh node in the constructor; IsDirty
		/// dereferences every field, so reading it while any field is null throws
		/// NullReferenceException.
		/// </summary>
		private Int64ValueNode _id = null;
		private StringValueNode _description = null;
		private MonthLOVValueNode _expectedBeginDate = null;
		private MonthLOVValueNode _expectedDueDateReceivingReplies = null;
		private Int32ValueNode _expectedDuration = null;
		private ExpectedDurationUnitLOVValueNode _expectedDurationUnit = null;
		private BudgetOriginLOVValueNode _budgetOrigin = null;
		private DecimalValueNode _expectedTotalValue = null;
		private DecimalValueNode _expectedValueActualBudget = null;
		private BooleanValueNode _futureBudgetRequired = null;
		private FutureBudgetStateLOVValueNode _futureBudgetState = null;
		private StringValueNode _locationCode = null;
		private StringValueNode _locationVersion = null;
		private StringValueNode _locationNorm = null;
		private StringValueNode _contactName = null;
		private StringValueNode _contactPhone = null;
		private StringValueNode _contactEmail = null;
		private StringValueNode _categories = null;
		private StringValueNode _pPCUniqueName = null;
		private StringValueNode _pPCName = null;
		private StringValueNode _operationName = null;
		private StringValueNode _subProcedureTypeCode = null;
		private StringValueNode _subProcedureTypeName = null;
		private BooleanValueNode _seleccionAbreviadaAcuerdoMarco = null;
		private StringValueNode _uniqueIdentifier = null;
		private BooleanValueNode _hasImportErrors = null;
		private BooleanValueNode _complyWithMinimalPurchaseFromSmallProducers = null;
		private BooleanValueNode _hasItemsNotRelatedToTheArticle = null;
		private BooleanValueNode _tenderAssociatedToSMEs = null;
		private BooleanValueNode _lotsAssociatedToSMEs = null;
		#endregion

		#region Properties
		/// <summary>
		/// Every property follows this shape: a public virtual getter over its backing field and a
		/// protected setter, so outside code reads the node but only this class or a subclass can
		/// replace it.
		/// </summary>
		public virtual Int64ValueNode Id {
			get {
				return _id;
			}
			
			// The setter only stores the reference; AddChildNode is called by the constructor, not
			// here, so a node assigned later through this setter is never passed to AddChildNode.
			protected set {
				_id = value; 
			}
		}
		
		public virtual StringValueNode Description {
			get {
				return _description;
			}
			
			protected set {
				_description = value; 
			}
		}
		
		public virtual MonthLOVValueNode ExpectedBeginDate {
			get {
				return _expectedBeginDate;
			}
			
			protected set {
				_expectedBeginDate = value; 
			}
		}
		
		public virtual MonthLOVValueNode ExpectedDueDateReceivingReplies {
			get {
				return _expectedDueDateReceivingReplies;
			}
			
			protected set {
				_expectedDueDateReceivingReplies = value; 
			}
		}
		
		public virtual Int32ValueNode ExpectedDuration {
			get {
				return _expectedDuration;
			}
			
			protected set {
				_expectedDuration = value; 
			}
		}
		
		public virtual ExpectedDurationUnitLOVValueNode ExpectedDurationUnit {
			get {
				return _expectedDurationUnit;
			}
			
			protected set {
				_expectedDurationUnit = value; 
			}
		}
		
		public virtual BudgetOriginLOVValueNode BudgetOrigin {
			get {
				return _budgetOrigin;
			}
			
			protected set {
				_budgetOrigin = value; 
			}
		}
		
		/// <summary>
		/// This decimal node and the next one are separate instances even though they share a type,
		/// so each tracks its own dirty state.
		/// </summary>
		public virtual DecimalValueNode ExpectedTotalValue {
			get {
				return _expectedTotalValue;
			}
			
			protected set {
				_expectedTotalValue = value; 
			}
		}
		
		public virtual DecimalValueNode ExpectedValueActualBudget {
			get {
				return _expectedValueActualBudget;
			}
			
			protected set {
				_expectedValueActualBudget = value; 
			}
		}
		
		public virtual BooleanValueNode FutureBudgetRequired {
			get {
				return _futureBudgetRequired;
			}
			
			protected set {
				_futureBudgetRequired = value; 
			}
		}
		
		public virtual FutureBudgetStateLOVValueNode FutureBudgetState {
			get {
				return _futureBudgetState;
			}
			
			protected set {
				_futureBudgetState = value; 
			}
		}
		
		public virtual StringValueNode LocationCode {
			get {
				return _locationCode;
			}
			
			protected set {
				_locationCode = value; 
			}
		}
		
		public virtual StringValueNode LocationVersion {
			get {
				return _locationVersion;
			}
			
			protected set {
				_locationVersion = value; 
			}
		}
		
		public virtual StringValueNode LocationNorm {
			get {
				return _locationNorm;
			}
			
			protected set {
				_locationNorm = value; 
			}
		}
		
		public virtual StringValueNode ContactName {
			get {
				return _contactName;
			}
			
			protected set {
				_contactName = value; 
			}
		}
		
		public virtual StringValueNode ContactPhone {
			get {
				return _contactPhone;
			}
			
			protected set {
				_contactPhone = value; 
			}
		}
		
		public virtual StringValueNode ContactEmail {
			get {
				return _contactEmail;
			}
			
			protected set {
				_contactEmail = value; 
			}
		}
		
		public virtual StringValueNode Categories {
			get {
				return _categories;
			}
			
			protected set {
				_categories = value; 
			}
		}
		
		public virtual StringValueNode PPCUniqueName {
			get {
				return _pPCUniqueName;
			}
			
			protected set {
				_pPCUniqueName = value; 
			}
		}
		
		public virtual StringValueNode PPCName {
			get {
				return _pPCName;
			}
			
			protected set {
				_pPCName = value; 
			}
		}
		
		public virtual StringValueNode OperationName {
			get {
				return _operationName;
			}
			
			protected set {
				_operationName = value; 
			}
		}
		
		public virtual StringValueNode SubProcedureTypeCode {
			get {
				return _subProcedureTypeCode;
			}
			
			protected set {
				_subProcedureTypeCode = value; 
			}
		}
		
		public virtual StringValueNode SubProcedureTypeName {
			get {
				return _subProcedureTypeName;
			}
			
			protected set {
				_subProcedureTypeName = value; 
			}
		}
		
		/// <summary>
		/// The name is used as it stands; like the others it is a plain boolean node created and
		/// registered by the constructor.
		/// </summary>
		public virtual BooleanValueNode SeleccionAbreviadaAcuerdoMarco {
			get {
				return _seleccionAbreviadaAcuerdoMarco;
			}
			
			protected set {
				_seleccionAbreviadaAcuerdoMarco = value; 
			}
		}
		
		public virtual StringValueNode UniqueIdentifier {
			get {
				return _uniqueIdentifier;
			}
			
			protected set {
				_uniqueIdentifier = value; 
			}
		}
		
		public virtual BooleanValueNode HasImportErrors {
			get {
				return _hasImportErrors;
			}
			
			protected set {
				_hasImportErrors = value; 
			}
		}
		
		public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers {
			get {
				return _complyWithMinimalPurchaseFromSmallProducers;
			}
			
			protected set {
				_complyWithMinimalPurchaseFromSmallProducers = value; 
			}
		}
		
		public virtual BooleanValueNode HasItemsNotRelatedToTheArticle {
			get {
				return _hasItemsNotRelatedToTheArticle;
			}
			
			protected set {
				_hasItemsNotRelatedToTheArticle = value; 
			}
		}
		
		public virtual BooleanValueNode TenderAssociatedToSMEs {
			get {
				return _tenderAssociatedToSMEs;
			}
			
			protected set {
				_tenderAssociatedToSMEs = value; 
			}
		}
		
		public virtual BooleanValueNode LotsAssociatedToSMEs {
			get {
				return _lotsAssociatedToSMEs;
			}
			
			protected set {
				_lotsAssociatedToSMEs = value; 
			}
		}
		#endregion

		#region Is Dirty
		/// <summary>
		/// The chain short-circuits at the first true term; for example, with only ContactEmail
		/// changed and the base clean, the base and seventeen field checks run, from Id through
		/// ContactEmail, and the last thirteen are skipped.
		/// </summary>
		public override bool IsDirty {
			get {
				// Reads the backing fields, not the virtual properties, so a subclass that
				// overrides a getter does not change what is tracked here, and a node added as a
				// new field reports nothing unless it is also added to this chain.
				return 
					base.IsDirty ||
					_id.IsDirty ||
					_description.IsDirty ||
					_expectedBeginDate.IsDirty ||
					_expectedDueDateReceivingReplies.IsDirty ||
					_expectedDuration.IsDirty ||
					_expectedDurationUnit.IsDirty ||
					_budgetOrigin.IsDirty ||
					_expectedTotalValue.IsDirty ||
					_expectedValueActualBudget.IsDirty ||
					_futureBudgetRequired.IsDirty ||
					_futureBudgetState.IsDirty ||
					_locationCode.IsDirty ||
					_locationVersion.IsDirty ||
					_locationNorm.IsDirty ||
					_contactName.IsDirty ||
					_contactPhone.IsDirty ||
					_contactEmail.IsDirty ||
					_categories.IsDirty ||
					_pPCUniqueName.IsDirty ||
					_pPCName.IsDirty ||
					_operationName.IsDirty ||
					_subProcedureTypeCode.IsDirty ||
					_subProcedureTypeName.IsDirty ||
					_seleccionAbreviadaAcuerdoMarco.IsDirty ||
					_uniqueIdentifier.IsDirty ||
					_hasImportErrors.IsDirty ||
					_complyWithMinimalPurchaseFromSmallProducers.IsDirty ||
					_hasItemsNotRelatedToTheArticle.IsDirty ||
					_tenderAssociatedToSMEs.IsDirty ||
					_lotsAssociatedToSMEs.IsDirty;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Creates all thirty nodes in field-declaration order, registering each immediately after
		/// it is assigned, then sets the validator last.
		/// </summary>
		public AcquisitionsSupplierSearchQueryResultSetModelGenerated() {
			// Assignment goes through the virtual setter and registration reads back through the
			// virtual getter, so with a subclass override of either, the registered node is
			// whatever the getter returns, not necessarily the instance just created.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Description = new StringValueNode();
			this.AddChildNode(Description);
			ExpectedBeginDate = new MonthLOVValueNode();
			this.AddChildNode(ExpectedBeginDate);
			ExpectedDueDateReceivingReplies = new MonthLOVValueNode();
			this.AddChildNode(ExpectedDueDateReceivingReplies);
			ExpectedDuration = new Int32ValueNode();
			this.AddChildNode(ExpectedDuration);
			ExpectedDurationUnit = new ExpectedDurationUnitLOVValueNode();
			this.AddChildNode(ExpectedDurationUnit);
			BudgetOrigin = new BudgetOriginLOVValueNode();
			this.AddChildNode(BudgetOrigin);
			ExpectedTotalValue = new DecimalValueNode();
			this.AddChildNode(ExpectedTotalValue);
			ExpectedValueActualBudget = new DecimalValueNode();
			this.AddChildNode(ExpectedValueActualBudget);
			FutureBudgetRequired = new BooleanValueNode();
			this.AddChildNode(FutureBudgetRequired);
			FutureBudgetState = new FutureBudgetStateLOVValueNode();
			this.AddChildNode(FutureBudgetState);
			LocationCode = new StringValueNode();
			this.AddChildNode(LocationCode);
			LocationVersion = new StringValueNode();
			this.AddChildNode(LocationVersion);
			LocationNorm = new StringValueNode();
			this.AddChildNode(LocationNorm);
			ContactName = new StringValueNode();
			this.AddChildNode(ContactName);
			ContactPhone = new StringValueNode();
			this.AddChildNode(ContactPhone);
			ContactEmail = new StringValueNode();
			this.AddChildNode(ContactEmail);
			Categories = new StringValueNode();
			this.AddChildNode(Categories);
			PPCUniqueName = new StringValueNode();
			this.AddChildNode(PPCUniqueName);
			PPCName = new StringValueNode();
			this.AddChildNode(PPCName);
			OperationName = new StringValueNode();
			this.AddChildNode(OperationName);
			SubProcedureTypeCode = new StringValueNode();
			this.AddChildNode(SubProcedureTypeCode);
			SubProcedureTypeName = new StringValueNode();
			this.AddChildNode(SubProcedureTypeName);
			SeleccionAbreviadaAcuerdoMarco = new BooleanValueNode();
			this.AddChildNode(SeleccionAbreviadaAcuerdoMarco);
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			HasImportErrors = new BooleanValueNode();
			this.AddChildNode(HasImportErrors);
			ComplyWithMinimalPurchaseFromSmallProducers = new BooleanValueNode();
			this.AddChildNode(ComplyWithMinimalPurchaseFromSmallProducers);
			HasItemsNotRelatedToTheArticle = new BooleanValueNode();
			this.AddChildNode(HasItemsNotRelatedToTheArticle);
			TenderAssociatedToSMEs = new BooleanValueNode();
			this.AddChildNode(TenderAssociatedToSMEs);
			LotsAssociatedToSMEs = new BooleanValueNode();
			this.AddChildNode(LotsAssociatedToSMEs);
			// The validator is typed on the concrete model subclass rather than this abstract
			// base, so its OnValidate receives nodes as that subclass.
			base.Validator = new AcquisitionsSupplierSearchQueryResultSetModelValidator();
		}
		#endregion
	}
	
	/// <summary>
	/// Generated validator base; the concrete validator subclass derives from it and is the
	/// instance the model constructor installs.
	/// </summary>
	[Serializable]
	public abstract class AcquisitionsSupplierSearchQueryResultSetModelValidatorGenerated : NodeValidator<AcquisitionsSupplierSearchQueryResultSetModel>
	{
		/// <summary>
		/// The node parameter is never read, so the outcome does not depend on the node's contents,
		/// and a null node gives the same result.
		/// </summary>
		protected override bool OnValidate(AcquisitionsSupplierSearchQueryResultSetModel node)
		{
			// Starts as true and nothing in between changes it, so OnValidate returns true for
			// every node unless a subclass overrides this method.
			bool result = true;
			
			return result;
		}
	}
	
	/// <summary>
	/// Wraps a whole result-set model as a single value node by specialising MVCModelValueNodeBase
	/// on the concrete model type.
	/// </summary>
	[Serializable]
	public abstract class AcquisitionsSupplierSearchQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<AcquisitionsSupplierSearchQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Builds the wrapper through the base's parameterless constructor, with no model supplied.
		/// </summary>
		public AcquisitionsSupplierSearchQueryResultSetModelValueNodeGenerated() : base() {}
		/// <summary>
		/// Passes the given model unchanged to the base constructor; the concrete value node's
		/// matching constructor calls this one.
		/// </summary>
		public AcquisitionsSupplierSearchQueryResultSetModelValueNodeGenerated(AcquisitionsSupplierSearchQueryResultSetModel value) : base(value) {}
		#endregion
	}
	
	/// <summary>
	/// Collection base typed on the concrete model through NodeBase, declaring no members of its
	/// own.
	/// </summary>
	[Serializable]
	public abstract class AcquisitionsSupplierSearchQueryResultSetModelCollectionGenerated : NodeBase<AcquisitionsSupplierSearchQueryResultSetModel>
	{
	}
	
	/// <summary>
	/// Generic over both the concrete value-node wrapper and the concrete model, so the
	/// collection's items are typed as wrappers around result-set models.
	/// </summary>
	[Serializable]
	public abstract class AcquisitionsSupplierSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AcquisitionsSupplierSearchQueryResultSetModelValueNode,AcquisitionsSupplierSearchQueryResultSetModel>
	{
	}
}
