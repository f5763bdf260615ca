/*
 * Builds the generated base of the contract detail modification view model as a tree node. The
 * constructor names the node, then creates and registers its child value nodes, then attaches its
 * validator. The children are the current modification, its documents, buyer and supplier process
 * codes and details, and flag-plus-log pairs for rejections and acknowledgements by each side. The
 * view model is dirty when it or any child is dirty. The initial action and perspective fall back
 * to View and Default when none is given. Companion abstract bases define a validator with no
 * rules, a value node wrapper, and collection types.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	using System;
	using System.Web;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Filter;
	using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Options;
	using Fenlalio.CommonLibrary.MvcLib.Results;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Services.Contracts.Localization;

	using AlneDex.Services.Community.Contracts.Tendering;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
	using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Documents;
	using AlneDex.Services.Community.Contracts.Catalog;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Community.Contracts.Extensions;



  /// <summary>
  /// Generirano:
  /// - Node
  /// - NodeCollection
  /// - NodeValidator
  /// - ValueNodes
  /// </summary>
  [Serializable]
  public abstract class ContractDetailModificationViewModelGenerated : MVCInstanceModelBase
  {
	#region Init


	
	/// <summary>
	/// A null here means that no action was chosen yet; InitAction resolves it on first read.
	/// </summary>
	private ContractDetailModificationViewInitActionEnum? _initAction = null;
	public ContractDetailModificationViewInitActionEnum InitAction
	{
		get
		{
			// The default is written back, so once read, the field stays View even if the
			// constructor had been given null.
			if (!_initAction.HasValue)
			{
				_initAction = ContractDetailModificationViewInitActionEnum.View;
			}
			return _initAction.Value;
		}
		set
		{ 
			_initAction = value;
		}
	}

	/// <summary>
	/// Unlike _initAction, a missing perspective is never written back. The getter returns Default
	/// each time, and the field stays null until set.
	/// </summary>
	private ContractDetailModificationViewPerspectiveEnum? _enumCurrentPerspective = null;
	public ContractDetailModificationViewPerspectiveEnum CurrentPerspective
	{
		get
		{
			if (!_enumCurrentPerspective.HasValue) 
			{
				return ContractDetailModificationViewPerspectiveEnum.Default;
			}
			
			return _enumCurrentPerspective.Value;
		}
		set 
		{
			_enumCurrentPerspective = value;
		}
	}
	#endregion


	/// <summary>
	/// Constructor
	/// </summary>
	public ContractDetailModificationViewModelGenerated(ContractDetailModificationViewInitActionEnum? initAction, ContractDetailModificationViewPerspectiveEnum? initPerspective)
	{
		// Both arguments are kept as given, null included, so the property getters above decide
		// the fallbacks.
		this._initAction = initAction;
		this._enumCurrentPerspective = initPerspective;
		// Owner points back at this instance; the name is a fixed literal shared by every
		// instance.
		this.NodeId = new NodeIdentifier()
  		{
  			Name = "ContractDetailModificationViewModel",
			Owner = this
		};

  	
		
		

		// Each child is created and then registered with AddChildNode in this order. A child
		// registered here is also read by IsDirty, so a new child must get both steps. The
		// protected setters only swap the field and never call AddChildNode.
		CurrentModification = new ContractDetailModificationModelValueNode();
		this.AddChildNode(CurrentModification);
		// Documents, buyer details and supplier details are collection value nodes; the process
		// codes are plain string nodes.
		ModificationDocuments = new DocumentModelValueNodeCollectionValueNode();
		this.AddChildNode(ModificationDocuments);
		ProcessCodeBuyer = new StringValueNode();
		this.AddChildNode(ProcessCodeBuyer);
		ProcessCodeSupplier = new StringValueNode();
		this.AddChildNode(ProcessCodeSupplier);
		BuyerDetails = new ContractDetailModificationDetailModelValueNodeCollectionValueNode();
		this.AddChildNode(BuyerDetails);
		SupplierDetails = new ContractDetailModificationDetailModelValueNodeCollectionValueNode();
		this.AddChildNode(SupplierDetails);
		// Each side's rejection and acknowledgement log is paired with a boolean node. Rejection
		// by the buyer also gets a separate reason collection.
		HasRejectedBySupplierLogs = new BooleanValueNode();
		this.AddChildNode(HasRejectedBySupplierLogs);
		RejectedBySupplierLogs = new StringValueNodeCollection();
		this.AddChildNode(RejectedBySupplierLogs);
		HasAcknowledgeBySupplierLogs = new BooleanValueNode();
		this.AddChildNode(HasAcknowledgeBySupplierLogs);
		AcknowledgeBySupplierLogs = new StringValueNodeCollection();
		this.AddChildNode(AcknowledgeBySupplierLogs);
		HasRejectedByBuyerLogs = new BooleanValueNode();
		this.AddChildNode(HasRejectedByBuyerLogs);
		RejectedByBuyerLogs = new StringValueNodeCollection();
		this.AddChildNode(RejectedByBuyerLogs);
		RejectedByBuyerLogsReason = new StringValueNodeCollection();
		this.AddChildNode(RejectedByBuyerLogsReason);
		HasAcknowledgeByBuyerLogs = new BooleanValueNode();
		this.AddChildNode(HasAcknowledgeByBuyerLogs);
		AcknowledgeByBuyerLogs = new StringValueNodeCollection();
		this.AddChildNode(AcknowledgeByBuyerLogs);
		
  	// Set after all children exist, so the validator is attached to a fully built tree.
  	this.Validator = new ContractDetailModificationViewModelValidator();
	}

	#region Children declarations


	

	
	private ContractDetailModificationModelValueNode _currentModification;
	public virtual ContractDetailModificationModelValueNode CurrentModification
	{
		get
		{
      		return _currentModification;
		}
		// The cast is to the property's own type. A derived class may replace the child, but must
		// keep it non-null, since IsDirty dereferences every field.
		protected set
		{
			_currentModification = (ContractDetailModificationModelValueNode)value;
		}
	}
	private DocumentModelValueNodeCollectionValueNode _modificationDocuments;
	public virtual DocumentModelValueNodeCollectionValueNode ModificationDocuments
	{
		get
		{
      		return _modificationDocuments;
		}
		protected set
		{
			_modificationDocuments = (DocumentModelValueNodeCollectionValueNode)value;
		}
	}
	private StringValueNode _processCodeBuyer;
	public virtual StringValueNode ProcessCodeBuyer
	{
		get
		{
      		return _processCodeBuyer;
		}
		protected set
		{
			_processCodeBuyer = (StringValueNode)value;
		}
	}
	private StringValueNode _processCodeSupplier;
	public virtual StringValueNode ProcessCodeSupplier
	{
		get
		{
      		return _processCodeSupplier;
		}
		protected set
		{
			_processCodeSupplier = (StringValueNode)value;
		}
	}
	private ContractDetailModificationDetailModelValueNodeCollectionValueNode _buyerDetails;
	public virtual ContractDetailModificationDetailModelValueNodeCollectionValueNode BuyerDetails
	{
		get
		{
      		return _buyerDetails;
		}
		protected set
		{
			_buyerDetails = (ContractDetailModificationDetailModelValueNodeCollectionValueNode)value;
		}
	}
	private ContractDetailModificationDetailModelValueNodeCollectionValueNode _supplierDetails;
	public virtual ContractDetailModificationDetailModelValueNodeCollectionValueNode SupplierDetails
	{
		get
		{
      		return _supplierDetails;
		}
		protected set
		{
			_supplierDetails = (ContractDetailModificationDetailModelValueNodeCollectionValueNode)value;
		}
	}
	private BooleanValueNode _hasRejectedBySupplierLogs;
	public virtual BooleanValueNode HasRejectedBySupplierLogs
	{
		get
		{
      		return _hasRejectedBySupplierLogs;
		}
		protected set
		{
			_hasRejectedBySupplierLogs = (BooleanValueNode)value;
		}
	}
	private StringValueNodeCollection _rejectedBySupplierLogs;
	public virtual StringValueNodeCollection RejectedBySupplierLogs
	{
		get
		{
      		return _rejectedBySupplierLogs;
		}
		protected set
		{
			_rejectedBySupplierLogs = (StringValueNodeCollection)value;
		}
	}
	private BooleanValueNode _hasAcknowledgeBySupplierLogs;
	public virtual BooleanValueNode HasAcknowledgeBySupplierLogs
	{
		get
		{
      		return _hasAcknowledgeBySupplierLogs;
		}
		protected set
		{
			_hasAcknowledgeBySupplierLogs = (BooleanValueNode)value;
		}
	}
	private StringValueNodeCollection _acknowledgeBySupplierLogs;
	public virtual StringValueNodeCollection AcknowledgeBySupplierLogs
	{
		get
		{
      		return _acknowledgeBySupplierLogs;
		}
		protected set
		{
			_acknowledgeBySupplierLogs = (StringValueNodeCollection)value;
		}
	}
	private BooleanValueNode _hasRejectedByBuyerLogs;
	public virtual BooleanValueNode HasRejectedByBuyerLogs
	{
		get
		{
      		return _hasRejectedByBuyerLogs;
		}
		protected set
		{
			_hasRejectedByBuyerLogs = (BooleanValueNode)value;
		}
	}
	private StringValueNodeCollection _rejectedByBuyerLogs;
	public virtual StringValueNodeCollection RejectedByBuyerLogs
	{
		get
		{
      		return _rejectedByBuyerLogs;
		}
		protected set
		{
			_rejectedByBuyerLogs = (StringValueNodeCollection)value;
		}
	}
	private StringValueNodeCollection _rejectedByBuyerLogsReason;
	public virtual StringValueNodeCollection RejectedByBuyerLogsReason
	{
		get
		{
      		return _rejectedByBuyerLogsReason;
		}
		protected set
		{
			_rejectedByBuyerLogsReason = (StringValueNodeCollection)value;
		}
	}
	private BooleanValueNode _hasAcknowledgeByBuyerLogs;
	public virtual BooleanValueNode HasAcknowledgeByBuyerLogs
	{
		get
		{
      		return _hasAcknowledgeByBuyerLogs;
		}
		protected set
		{
			_hasAcknowledgeByBuyerLogs = (BooleanValueNode)value;
		}
	}
	private StringValueNodeCollection _acknowledgeByBuyerLogs;
	public virtual StringValueNodeCollection AcknowledgeByBuyerLogs
	{
		get
		{
      		return _acknowledgeByBuyerLogs;
		}
		protected set
		{
			_acknowledgeByBuyerLogs = (StringValueNodeCollection)value;
		}
	}

	/// <summary>
	/// The || chain stops at the first dirty part. Example: if only _supplierDetails is dirty, the
	/// chain checks the base and the first five children, then returns true without reading the
	/// later logs. Every child field must be non-null, or reading this throws a
	/// NullReferenceException.
	/// </summary>
	public override bool IsDirty
	{
		get
		{ 
			return base.IsDirty || 
			_currentModification.IsDirty || 
			_modificationDocuments.IsDirty || 
			_processCodeBuyer.IsDirty || 
			_processCodeSupplier.IsDirty || 
			_buyerDetails.IsDirty || 
			_supplierDetails.IsDirty || 
			_hasRejectedBySupplierLogs.IsDirty || 
			_rejectedBySupplierLogs.IsDirty || 
			_hasAcknowledgeBySupplierLogs.IsDirty || 
			_acknowledgeBySupplierLogs.IsDirty || 
			_hasRejectedByBuyerLogs.IsDirty || 
			_rejectedByBuyerLogs.IsDirty || 
			_rejectedByBuyerLogsReason.IsDirty || 
			_hasAcknowledgeByBuyerLogs.IsDirty || 
			_acknowledgeByBuyerLogs.IsDirty;
		}
	}

	#endregion

  }


  /// <summary>
  /// Validator stub generiran automatski.
  /// Kod će se ažurirati pri svakoj generaciji.
  /// </summary>
  [Serializable]
  public abstract class ContractDetailModificationViewModelValidatorGenerated : NodeValidator<ContractDetailModificationViewModel>
  {
    /// <summary>
    /// No checks are made, so every node passes. A derived validator must override this to add
    /// rules.
    /// </summary>
    protected override bool OnValidate(ContractDetailModificationViewModel node)
    {
        bool isValid = true;

        return isValid;
    }

	
  }

  /// <summary>
  /// The node value wrapper class
  /// </summary>
  [Serializable]
  public abstract class ContractDetailModificationViewModelValueNodeGenerated : MVCModelValueNodeBase<ContractDetailModificationViewModel>
  {
  	/// <summary>
  	/// Constructor
  	/// </summary>
  	public ContractDetailModificationViewModelValueNodeGenerated()
  	{
  		
  	}
	
  	/// <summary>
  	/// Constructor
  	/// </summary>
  	public ContractDetailModificationViewModelValueNodeGenerated(ContractDetailModificationViewModel value) : base(value)
  	{
  		
  	}
	
  }

 


  /// <summary>
  /// Declares no members; everything comes from NodeBase typed to the view model.
  /// </summary>
  [Serializable]
  public abstract class ContractDetailModificationViewModelCollectionGenerated : NodeBase<ContractDetailModificationViewModel>
  {

  }
  /// <summary>
  /// Wrapper collection for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase{TValueNode,TModel}"/>
  /// </summary>
  [Serializable]
  public abstract class ContractDetailModificationViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractDetailModificationViewModelValueNode, ContractDetailModificationViewModel>
  { 
		
  }

 
}
