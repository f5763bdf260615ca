/*
 * Holds one company feedback record as a tree of typed value nodes, one node per field, which the
 * constructor creates and registers as children before it assigns the validator. Each node is
 * exposed through a virtual property with a protected setter. IsDirty reports a change when the
 * base model or any of these nodes reports one. Clone builds a fresh CompanyFeedbackModel, copies
 * every node's Value and the Id across, and can optionally mark the copy as new with a freshly
 * generated id.
 */
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	#region Model code
	
	/// <summary>
	/// Runtime serialization of this type also needs every node type held in the fields below to be
	/// serializable, or serializing a model instance fails at run time.
	/// </summary>
	[Serializable]
	public  abstract class CompanyFeedbackModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		
		#region Node fields
		
		/// <summary>
		/// Every node field is set once in the constructor and read directly by IsDirty, so none
		/// may be null afterwards; a null assigned through a protected setter makes IsDirty throw a
		/// NullReferenceException.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userAuthorCode;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyAuthorCode;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _selectedCompany;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isDistinctCompaniesGroup;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _actNumber;
		
		/// <summary>
		/// State, Type and SanctionType use node types of their own rather than the library's
		/// String, Boolean, DateTime or Decimal nodes; they are created, tracked and cloned in the
		/// same way as the rest.
		/// </summary>
		private CompanyFeedbackStateValueNode _state;
		
		private CompanyFeedbackTypeValueNode _type;
		
		private CompanyFeedbackSanctionTypeValueNode _sanctionType;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _sanctionOtherTypeDescription;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureRequest;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureRequestReference;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procurementContract;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procurementContractReference;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isWarrantiesApplied;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _motive;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _issueDate;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _endDate;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _publishedDate;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _modifiedDate;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isConsideredForCalculation;
		
		/// <summary>
		/// FineValue and PaidValue are held as separate decimal nodes, each paired with its own
		/// currency code node, so the two amounts may be kept in different currencies.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _fineValue;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _paidValue;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _fineCurrencyCode;
		
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _paidCurrencyCode;
		#endregion
		
		#region Node properties
		/// <summary>
		/// The setter is protected, and the constructor is the only code here that calls
		/// AddChildNode, so a node assigned later through this setter is not passed to
		/// AddChildNode. Since the property is virtual, an override could return a node other than
		/// the backing field; the constructor registers and Clone copies through the property,
		/// while IsDirty reads the field.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserAuthorCode
		{
			get
			{
				return _userAuthorCode;
			}
			protected set
			{
				_userAuthorCode = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyAuthorCode
		{
			get
			{
				return _companyAuthorCode;
			}
			protected set
			{
				_companyAuthorCode = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SelectedCompany
		{
			get
			{
				return _selectedCompany;
			}
			protected set
			{
				_selectedCompany = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsDistinctCompaniesGroup
		{
			get
			{
				return _isDistinctCompaniesGroup;
			}
			protected set
			{
				_isDistinctCompaniesGroup = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ActNumber
		{
			get
			{
				return _actNumber;
			}
			protected set
			{
				_actNumber = value;
			}
		}
		
		public virtual CompanyFeedbackStateValueNode State
		{
			get
			{
				return _state;
			}
			protected set
			{
				_state = value;
			}
		}
		
		public virtual CompanyFeedbackTypeValueNode Type
		{
			get
			{
				return _type;
			}
			protected set
			{
				_type = value;
			}
		}
		
		public virtual CompanyFeedbackSanctionTypeValueNode SanctionType
		{
			get
			{
				return _sanctionType;
			}
			protected set
			{
				_sanctionType = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SanctionOtherTypeDescription
		{
			get
			{
				return _sanctionOtherTypeDescription;
			}
			protected set
			{
				_sanctionOtherTypeDescription = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequest
		{
			get
			{
				return _procedureRequest;
			}
			protected set
			{
				_procedureRequest = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestReference
		{
			get
			{
				return _procedureRequestReference;
			}
			protected set
			{
				_procedureRequestReference = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcurementContract
		{
			get
			{
				return _procurementContract;
			}
			protected set
			{
				_procurementContract = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcurementContractReference
		{
			get
			{
				return _procurementContractReference;
			}
			protected set
			{
				_procurementContractReference = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsWarrantiesApplied
		{
			get
			{
				return _isWarrantiesApplied;
			}
			protected set
			{
				_isWarrantiesApplied = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Motive
		{
			get
			{
				return _motive;
			}
			protected set
			{
				_motive = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode IssueDate
		{
			get
			{
				return _issueDate;
			}
			protected set
			{
				_issueDate = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EndDate
		{
			get
			{
				return _endDate;
			}
			protected set
			{
				_endDate = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PublishedDate
		{
			get
			{
				return _publishedDate;
			}
			protected set
			{
				_publishedDate = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode ModifiedDate
		{
			get
			{
				return _modifiedDate;
			}
			protected set
			{
				_modifiedDate = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsConsideredForCalculation
		{
			get
			{
				return _isConsideredForCalculation;
			}
			protected set
			{
				_isConsideredForCalculation = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode FineValue
		{
			get
			{
				return _fineValue;
			}
			protected set
			{
				_fineValue = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode PaidValue
		{
			get
			{
				return _paidValue;
			}
			protected set
			{
				_paidValue = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FineCurrencyCode
		{
			get
			{
				return _fineCurrencyCode;
			}
			protected set
			{
				_fineCurrencyCode = value;
			}
		}
		
		public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PaidCurrencyCode
		{
			get
			{
				return _paidCurrencyCode;
			}
			protected set
			{
				_paidCurrencyCode = value;
			}
		}
		#endregion
		
		#region Model functions
		/// <summary>
		/// The checks are joined with short-circuit OR, so evaluation stops at the first dirty
		/// source. For example, if only FineValue has changed, the base check and the twenty
		/// earlier nodes are tested before it returns true. A node field added to the model must
		/// also be added to this chain, or edits to it will not mark the model dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_userAuthorCode.IsDirty ||
					_companyAuthorCode.IsDirty ||
					_selectedCompany.IsDirty ||
					_isDistinctCompaniesGroup.IsDirty ||
					_actNumber.IsDirty ||
					_state.IsDirty ||
					_type.IsDirty ||
					_sanctionType.IsDirty ||
					_sanctionOtherTypeDescription.IsDirty ||
					_procedureRequest.IsDirty ||
					_procedureRequestReference.IsDirty ||
					_procurementContract.IsDirty ||
					_procurementContractReference.IsDirty ||
					_isWarrantiesApplied.IsDirty ||
					_motive.IsDirty ||
					_issueDate.IsDirty ||
					_endDate.IsDirty ||
					_publishedDate.IsDirty ||
					_modifiedDate.IsDirty ||
					_isConsideredForCalculation.IsDirty ||
					_fineValue.IsDirty ||
					_paidValue.IsDirty ||
					_fineCurrencyCode.IsDirty ||
					_paidCurrencyCode.IsDirty;
			}
		}
		
		/// <summary>
		/// Each node is created through its property setter and then handed to AddChildNode through
		/// the getter, in the same order as the field declarations. The pairs must stay in this
		/// order of create, then register, because the getter would pass null if registration ran
		/// first.
		/// </summary>
		public CompanyFeedbackModelGenerated()
		{
			 {
				// The nodes start as new instances with no value copied in; any initial value
				// comes from the node types' own constructors.
				this.UserAuthorCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(UserAuthorCode);
				
				this.CompanyAuthorCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(CompanyAuthorCode);
				
				this.SelectedCompany = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(SelectedCompany);
				
				this.IsDistinctCompaniesGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(IsDistinctCompaniesGroup);
				
				this.ActNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(ActNumber);
				
				this.State = new CompanyFeedbackStateValueNode();
				this.AddChildNode(State);
				
				this.Type = new CompanyFeedbackTypeValueNode();
				this.AddChildNode(Type);
				
				this.SanctionType = new CompanyFeedbackSanctionTypeValueNode();
				this.AddChildNode(SanctionType);
				
				this.SanctionOtherTypeDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(SanctionOtherTypeDescription);
				
				this.ProcedureRequest = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(ProcedureRequest);
				
				this.ProcedureRequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(ProcedureRequestReference);
				
				this.ProcurementContract = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(ProcurementContract);
				
				this.ProcurementContractReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(ProcurementContractReference);
				
				this.IsWarrantiesApplied = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(IsWarrantiesApplied);
				
				this.Motive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(Motive);
				
				this.IssueDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				this.AddChildNode(IssueDate);
				
				this.EndDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				this.AddChildNode(EndDate);
				
				this.PublishedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				this.AddChildNode(PublishedDate);
				
				this.ModifiedDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
				this.AddChildNode(ModifiedDate);
				
				this.IsConsideredForCalculation = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
				this.AddChildNode(IsConsideredForCalculation);
				
				this.FineValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
				this.AddChildNode(FineValue);
				
				this.PaidValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
				this.AddChildNode(PaidValue);
				
				this.FineCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(FineCurrencyCode);
				
				this.PaidCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
				this.AddChildNode(PaidCurrencyCode);
				
				// The validator is assigned only after all nodes exist and are registered, so it
				// can never see a model with a missing node.
				this.Validator = new CompanyFeedbackModelValidator();
			}
		}
		
		/// <summary>
		/// Cloning through the object override never marks the copy as new, so the copy keeps this
		/// model's Id value.
		/// </summary>
		public override object Clone()
		{
			return this.Clone(false);
		}
		
		/// <summary>
		/// Only each node's Value is carried over; any other state a node holds, such as its dirty
		/// flag, is not set by these lines. The copy is built with the parameterless constructor,
		/// so it receives its own freshly created nodes and validator rather than sharing this
		/// model's nodes.
		/// </summary>
		public virtual CompanyFeedbackModel Clone(bool markAsNew)
		{
			CompanyFeedbackModel clone = new CompanyFeedbackModel();
			clone.UserAuthorCode.Value = this.UserAuthorCode.Value;
			clone.CompanyAuthorCode.Value = this.CompanyAuthorCode.Value;
			clone.SelectedCompany.Value = this.SelectedCompany.Value;
			clone.IsDistinctCompaniesGroup.Value = this.IsDistinctCompaniesGroup.Value;
			clone.ActNumber.Value = this.ActNumber.Value;
			clone.State.Value = this.State.Value;
			clone.Type.Value = this.Type.Value;
			clone.SanctionType.Value = this.SanctionType.Value;
			clone.SanctionOtherTypeDescription.Value = this.SanctionOtherTypeDescription.Value;
			clone.ProcedureRequest.Value = this.ProcedureRequest.Value;
			clone.ProcedureRequestReference.Value = this.ProcedureRequestReference.Value;
			clone.ProcurementContract.Value = this.ProcurementContract.Value;
			clone.ProcurementContractReference.Value = this.ProcurementContractReference.Value;
			clone.IsWarrantiesApplied.Value = this.IsWarrantiesApplied.Value;
			clone.Motive.Value = this.Motive.Value;
			clone.IssueDate.Value = this.IssueDate.Value;
			clone.EndDate.Value = this.EndDate.Value;
			clone.PublishedDate.Value = this.PublishedDate.Value;
			clone.ModifiedDate.Value = this.ModifiedDate.Value;
			clone.IsConsideredForCalculation.Value = this.IsConsideredForCalculation.Value;
			clone.FineValue.Value = this.FineValue.Value;
			clone.PaidValue.Value = this.PaidValue.Value;
			// Copying the Id value here lets a plain clone refer to the same record as the source;
			// the markAsNew branch below then replaces it when a separate record is wanted.
			clone.Id.Value = this.Id.Value;
			clone.FineCurrencyCode.Value = this.FineCurrencyCode.Value;
			clone.PaidCurrencyCode.Value = this.PaidCurrencyCode.Value;
			// With markAsNew true, the copy is first marked new and then its Id property is
			// replaced as a whole with the result of GenerateRandomId. This differs from the copy
			// step above, which sets only Id.Value. With markAsNew false, the copy keeps the
			// source's Id value and is not marked new.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			// The result is typed as CompanyFeedbackModel rather than object, so callers of this
			// overload need no cast, unlike callers of the parameterless Clone.
			return clone;
		}
		#endregion
	}
	#endregion
}
