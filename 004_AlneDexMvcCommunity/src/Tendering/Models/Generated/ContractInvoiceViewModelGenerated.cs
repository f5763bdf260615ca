/*
 * Holds the state of a contract invoice page as a tree of value nodes: the invoice being shown,
 * several true/false flags, an approval state list, approval text and a decimal place count. The
 * constructor records the requested initial action and perspective. It names the node, creates
 * every output node, registers each one as a child and attaches the validator. The page code
 * assigns these nodes through their protected setters, and IsDirty asks each of them in turn
 * whether it has changed. The companion generated types give the value node, collection and
 * validator bases that the partial shells in the model folder extend.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// This class represents a model bound to a web page.
    /// </summary>

    [Serializable]
	public abstract partial class ContractInvoiceViewModelGenerated : MVCInstanceModelBase
	{
		#region Properties
		/// <summary>
		/// Stays null when the constructor receives null; the getter then writes View into the
		/// field, so from that read on the stored value is View.
		/// </summary>
		private ContractInvoiceViewInitActionEnum? _initAction;
		public ContractInvoiceViewInitActionEnum InitAction
		{
    		get
    		{
                if (!_initAction.HasValue)
			    {
				    _initAction = ContractInvoiceViewInitActionEnum.View;
			    }
                return _initAction.Value;
    		}
            set
            {
                _initAction = value;
            }
		}
		
		/// <summary>
		/// Unlike InitAction, a missing perspective is not written back: each read returns Default
		/// while the field stays null.
		/// </summary>
		private ContractInvoiceViewPerspectiveEnum? _enumCurrentPerspective = null;
		public ContractInvoiceViewPerspectiveEnum CurrentPerspective
		{
			get
			{
				if(!_enumCurrentPerspective.HasValue){
					return ContractInvoiceViewPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}

		#region Outputs 
		#region InputOutput Nodes (Output Only)
		#region Outputs and Inputs 
		private ContractInvoiceModelValueNode _currentInvoice;
		/// <summary>
		/// Output nodes such as this one can be replaced only from this class or a subclass; the
		/// constructor gives each of them a fresh instance.
		/// </summary>
		public virtual ContractInvoiceModelValueNode CurrentInvoice
		{
			get
			{
				return _currentInvoice;
			}
			protected set
			{
				_currentInvoice = value;
			}
		}
		#endregion
		#endregion
		private BooleanValueNode _registrationNeeded;
		public virtual BooleanValueNode RegistrationNeeded
		{
			get
			{
				return _registrationNeeded;
			}
			protected set
			{
				_registrationNeeded = value;
			}
		}
		private BooleanValueNode _advancePayments;
		public virtual BooleanValueNode AdvancePayments
		{
			get
			{
				return _advancePayments;
			}
			protected set
			{
				_advancePayments = value;
			}
		}
		private InvoiceApprovalStateValueNodeCollection _approvalStates;
		public virtual InvoiceApprovalStateValueNodeCollection ApprovalStates
		{
			get
			{
				return _approvalStates;
			}
			protected set
			{
				_approvalStates = value;
			}
		}
		private StringValueNode _approvalInformation;
		public virtual StringValueNode ApprovalInformation
		{
			get
			{
				return _approvalInformation;
			}
			protected set
			{
				_approvalInformation = value;
			}
		}
		private BooleanValueNode _isBuyerSide;
		public virtual BooleanValueNode IsBuyerSide
		{
			get
			{
				return _isBuyerSide;
			}
			protected set
			{
				_isBuyerSide = value;
			}
		}
		private BooleanValueNode _invoicesManagededByBuyer;
		public virtual BooleanValueNode InvoicesManagededByBuyer
		{
			get
			{
				return _invoicesManagededByBuyer;
			}
			protected set
			{
				_invoicesManagededByBuyer = value;
			}
		}
		private BooleanValueNode _isAssociatedToOtherContract;
		public virtual BooleanValueNode IsAssociatedToOtherContract
		{
			get
			{
				return _isAssociatedToOtherContract;
			}
			protected set
			{
				_isAssociatedToOtherContract = value;
			}
		}
		private Int16ValueNode _decimalPlaces;
		public virtual Int16ValueNode DecimalPlaces
		{
			get
			{
				return _decimalPlaces;
			}
			protected set
			{
				_decimalPlaces = value;
			}
		}
		private BooleanValueNode _isPaymentPlan;
		public virtual BooleanValueNode IsPaymentPlan
		{
			get
			{
				return _isPaymentPlan;
			}
			protected set
			{
				_isPaymentPlan = value;
			}
		}
		private BooleanValueNode _isFromContractNotice;
		public virtual BooleanValueNode IsFromContractNotice
		{
			get
			{
				return _isFromContractNotice;
			}
			protected set
			{
				_isFromContractNotice = value;
			}
		}
		private BooleanValueNode _cUFEState;
		public virtual BooleanValueNode CUFEState
		{
			get
			{
				return _cUFEState;
			}
			protected set
			{
				_cUFEState = value;
			}
		}
		private BooleanValueNode _showSpreadsheets;
		public virtual BooleanValueNode ShowSpreadsheets
		{
			get
			{
				return _showSpreadsheets;
			}
			protected set
			{
				_showSpreadsheets = value;
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// True when the base reports changes or any one of the thirteen output nodes does; the
		/// check stops at the first dirty node. Each node must be non-null, so a subclass that sets
		/// one to null through its protected setter makes this property throw
		/// NullReferenceException.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{
				return (base.IsDirty
				 || CurrentInvoice.IsDirty
				 || RegistrationNeeded.IsDirty
				 || AdvancePayments.IsDirty
				 || ApprovalStates.IsDirty
				 || ApprovalInformation.IsDirty
				 || IsBuyerSide.IsDirty
				 || InvoicesManagededByBuyer.IsDirty
				 || IsAssociatedToOtherContract.IsDirty
				 || DecimalPlaces.IsDirty
				 || IsPaymentPlan.IsDirty
				 || IsFromContractNotice.IsDirty
				 || CUFEState.IsDirty
				 || ShowSpreadsheets.IsDirty
				);
			}
		}
		/// <summary>
		/// Stores both arguments unchanged, so null values keep their meaning until the InitAction
		/// and CurrentPerspective getters apply the defaults.
		/// </summary>
		public ContractInvoiceViewModelGenerated(ContractInvoiceViewInitActionEnum? initAction, ContractInvoiceViewPerspectiveEnum? initPerspective)
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			//define a node identifier for uniqueness
			{
				// Gives the tree node a fixed name and makes this instance its owner, which the
				// comment above describes as keeping the node unique.
				var nodeId = new NodeIdentifier();
				nodeId.Name = "ContractInvoiceViewModel";
				nodeId.Owner = this;
				this.NodeId = nodeId;
			}
			//Initialization of output nodes

			CurrentInvoice = new ContractInvoiceModelValueNode(){};
			// Every output node is created and then registered with AddChildNode right away, so it
			// belongs to this model's tree before the next node is built; a new output needs both
			// steps, plus a term in IsDirty.
			AddChildNode(CurrentInvoice);
			RegistrationNeeded = new BooleanValueNode(){};
			AddChildNode(RegistrationNeeded);
			AdvancePayments = new BooleanValueNode(){};
			AddChildNode(AdvancePayments);
			ApprovalStates = new InvoiceApprovalStateValueNodeCollection(){};
			AddChildNode(ApprovalStates);
			ApprovalInformation = new StringValueNode(){};
			AddChildNode(ApprovalInformation);
			IsBuyerSide = new BooleanValueNode(){};
			AddChildNode(IsBuyerSide);
			InvoicesManagededByBuyer = new BooleanValueNode(){};
			AddChildNode(InvoicesManagededByBuyer);
			IsAssociatedToOtherContract = new BooleanValueNode(){};
			AddChildNode(IsAssociatedToOtherContract);
			DecimalPlaces = new Int16ValueNode(){};
			AddChildNode(DecimalPlaces);
			IsPaymentPlan = new BooleanValueNode(){};
			AddChildNode(IsPaymentPlan);
			IsFromContractNotice = new BooleanValueNode(){};
			AddChildNode(IsFromContractNotice);
			CUFEState = new BooleanValueNode(){};
			AddChildNode(CUFEState);
			ShowSpreadsheets = new BooleanValueNode(){};
			AddChildNode(ShowSpreadsheets);
			// Attaches the view model validator, whose generated check below has no rules of its
			// own.
			Validator = new ContractInvoiceViewModelValidator();
		}
	}

    [Serializable]
	public abstract partial class ContractInvoiceViewModelValidatorGenerated : NodeValidator<ContractInvoiceViewModel>
	{
		/// <summary>
		/// Contains no rules and always reports the view model as valid; any checks would come from
		/// the partial validator class.
		/// </summary>
		protected override bool OnValidate(ContractInvoiceViewModel node)
		{
			bool result = true;
			return result;
		}
	}

    [Serializable]
    public abstract partial class ContractInvoiceViewModelValueNodeGenerated : MVCModelValueNodeBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// The parameterless form creates an empty node, and the other wraps an existing view
        /// model.
        /// </summary>
        public ContractInvoiceViewModelValueNodeGenerated() : base() { }
        public ContractInvoiceViewModelValueNodeGenerated(ContractInvoiceViewModel value) : base(value) { }
	}

	[Serializable]
	public abstract partial class ContractInvoiceViewModelCollectionGenerated : NodeBase<ContractInvoiceViewModel> { }

	[Serializable]
	public abstract partial class ContractInvoiceViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractInvoiceViewModelValueNode, ContractInvoiceViewModel> { }
}
