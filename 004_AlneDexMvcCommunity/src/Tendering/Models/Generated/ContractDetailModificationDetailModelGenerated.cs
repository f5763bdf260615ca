/*
 * Defines an abstract tree-model entity holding thirty-one typed value nodes that describe one
 * change to a contract detail: the target item or field, old and new values, change types and
 * business-item data. The constructor creates every node, registers each one as a child node of
 * the model and attaches a validator, so no field starts out null. IsDirty combines the base flag
 * with the flag of each node, reading the private fields directly. Clone copies each node's Value,
 * plus the inherited Id, into a new ContractDetailModificationDetailModel, and can mark that copy
 * as new with a generated Id.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
            
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;



    /// <summary>
    /// ContractDetailModificationDetailModel model definition
    /// 
    /// Note: This class is auto-generated, do not modify. 
    /// </summary>
    [Serializable]
	public abstract class ContractDetailModificationDetailModelGenerated : MVCEntityModelBase
    {
#region Member variables
		
		/// <summary>
		/// Backing fields for the value nodes. Each one is created once in the constructor, and
		/// IsDirty dereferences every one of them, so none may be left null. Most are
		/// StringValueNode; the rest use the specialised node types named in their declarations.
		/// </summary>
		private StringValueNode _targetPIMId;
		private StringValueNode _targetOutlineId;
		private StringValueNode _targetLineId;
		/// <summary>
		/// TargetFieldName, ContractDocumentChangeType and ChangeType use dedicated node types
		/// rather than StringValueNode, yet Clone moves their contents through Value exactly as it
		/// does for the string nodes.
		/// </summary>
		private ContractDetailModificationDetailFieldTypeValueNode _targetFieldName;
		private StringValueNode _targetAttachment;
		private StringValueNode _targetBankInformation;
		private StringValueNode _targetSPGRIntegrationItem;
		private StringValueNode _targetSIIFIntegrationItem;
		private StringValueNode _targetSIIFCommitmentIntegrationItem;
		private StringValueNode _targetContractAttachment;
		private StringValueNode _targetContractFinalDocument;
		private StringValueNode _targetAdditionalContractLocation;
		private ContractDocumentBooleanChangeTypeValueNode _contractDocumentChangeType;
		private StringValueNode _newPIMId;
		private StringValueNode _newOutlineId;
		private StringValueNode _newLineId;
		private ContractDetailModificationDetailChangeTypeValueNode _changeType;
		private StringValueNode _oldValue;
		private StringValueNode _newValue;
		private StringValueNode _questionType;
		private StringValueNode _targetType;
		private StringValueNode _auxiliaryText;
		private Int64ValueNode _responsibleUserId;
		private StringValueNode _extraInfo;
		private StringValueNode _businessItemDescription;
		private StringValueNode _businessItemLOT;
		private StringValueNode _businessItemChangedColumnName;
		private StringValueNode _businessItemCode;
		private StringValueNode _targetAmortizationPlan;
		/// <summary>
		/// IsBuyerSide is the only BooleanValueNode among the fields, and ResponsibleUserId and
		/// ContractDetailModificationDetailsId are the only Int64ValueNode fields.
		/// </summary>
		private BooleanValueNode _isBuyerSide;
		/// <summary>
		/// Distinct from the inherited Id. Clone copies both, but only Id is replaced when
		/// markAsNew is true; this value stays as copied.
		/// </summary>
		private Int64ValueNode _contractDetailModificationDetailsId;
#endregion

#region Public properties
		
        /// <summary>
        /// Each getter returns its field unchanged, and the setters are protected so only the
        /// constructor or a subclass can swap a node. A subclass that overrides a getter changes
        /// what Clone copies, because Clone reads through the properties. It does not change what
        /// IsDirty checks, because IsDirty reads the fields. A node swapped in through a setter
        /// after construction is not passed to AddChildNode by this class.
        /// </summary>
        public virtual StringValueNode TargetPIMId
        {
            get { return _targetPIMId; }
            protected set { _targetPIMId = value; }
        }
		
        public virtual StringValueNode TargetOutlineId
        {
            get { return _targetOutlineId; }
            protected set { _targetOutlineId = value; }
        }
		
        public virtual StringValueNode TargetLineId
        {
            get { return _targetLineId; }
            protected set { _targetLineId = value; }
        }
		
        public virtual ContractDetailModificationDetailFieldTypeValueNode TargetFieldName
        {
            get { return _targetFieldName; }
            protected set { _targetFieldName = value; }
        }
		
        public virtual StringValueNode TargetAttachment
        {
            get { return _targetAttachment; }
            protected set { _targetAttachment = value; }
        }
		
        public virtual StringValueNode TargetBankInformation
        {
            get { return _targetBankInformation; }
            protected set { _targetBankInformation = value; }
        }
		
        public virtual StringValueNode TargetSPGRIntegrationItem
        {
            get { return _targetSPGRIntegrationItem; }
            protected set { _targetSPGRIntegrationItem = value; }
        }
		
        public virtual StringValueNode TargetSIIFIntegrationItem
        {
            get { return _targetSIIFIntegrationItem; }
            protected set { _targetSIIFIntegrationItem = value; }
        }
		
        public virtual StringValueNode TargetSIIFCommitmentIntegrationItem
        {
            get { return _targetSIIFCommitmentIntegrationItem; }
            protected set { _targetSIIFCommitmentIntegrationItem = value; }
        }
		
        public virtual StringValueNode TargetContractAttachment
        {
            get { return _targetContractAttachment; }
            protected set { _targetContractAttachment = value; }
        }
		
        public virtual StringValueNode TargetContractFinalDocument
        {
            get { return _targetContractFinalDocument; }
            protected set { _targetContractFinalDocument = value; }
        }
		
        public virtual StringValueNode TargetAdditionalContractLocation
        {
            get { return _targetAdditionalContractLocation; }
            protected set { _targetAdditionalContractLocation = value; }
        }
		
        public virtual ContractDocumentBooleanChangeTypeValueNode ContractDocumentChangeType
        {
            get { return _contractDocumentChangeType; }
            protected set { _contractDocumentChangeType = value; }
        }
		
        public virtual StringValueNode NewPIMId
        {
            get { return _newPIMId; }
            protected set { _newPIMId = value; }
        }
		
        public virtual StringValueNode NewOutlineId
        {
            get { return _newOutlineId; }
            protected set { _newOutlineId = value; }
        }
		
        public virtual StringValueNode NewLineId
        {
            get { return _newLineId; }
            protected set { _newLineId = value; }
        }
		
        public virtual ContractDetailModificationDetailChangeTypeValueNode ChangeType
        {
            get { return _changeType; }
            protected set { _changeType = value; }
        }
		
        public virtual StringValueNode OldValue
        {
            get { return _oldValue; }
            protected set { _oldValue = value; }
        }
		
        public virtual StringValueNode NewValue
        {
            get { return _newValue; }
            protected set { _newValue = value; }
        }
		
        public virtual StringValueNode QuestionType
        {
            get { return _questionType; }
            protected set { _questionType = value; }
        }
		
        public virtual StringValueNode TargetType
        {
            get { return _targetType; }
            protected set { _targetType = value; }
        }
		
        public virtual StringValueNode AuxiliaryText
        {
            get { return _auxiliaryText; }
            protected set { _auxiliaryText = value; }
        }
		
        public virtual Int64ValueNode ResponsibleUserId
        {
            get { return _responsibleUserId; }
            protected set { _responsibleUserId = value; }
        }
		
        public virtual StringValueNode ExtraInfo
        {
            get { return _extraInfo; }
            protected set { _extraInfo = value; }
        }
		
        public virtual StringValueNode BusinessItemDescription
        {
            get { return _businessItemDescription; }
            protected set { _businessItemDescription = value; }
        }
		
        public virtual StringValueNode BusinessItemLOT
        {
            get { return _businessItemLOT; }
            protected set { _businessItemLOT = value; }
        }
		
        public virtual StringValueNode BusinessItemChangedColumnName
        {
            get { return _businessItemChangedColumnName; }
            protected set { _businessItemChangedColumnName = value; }
        }
		
        public virtual StringValueNode BusinessItemCode
        {
            get { return _businessItemCode; }
            protected set { _businessItemCode = value; }
        }
		
        public virtual StringValueNode TargetAmortizationPlan
        {
            get { return _targetAmortizationPlan; }
            protected set { _targetAmortizationPlan = value; }
        }
		
        public virtual BooleanValueNode IsBuyerSide
        {
            get { return _isBuyerSide; }
            protected set { _isBuyerSide = value; }
        }
		
        public virtual Int64ValueNode ContractDetailModificationDetailsId
        {
            get { return _contractDetailModificationDetailsId; }
            protected set { _contractDetailModificationDetailsId = value; }
        }
		
	    /// <summary>
	    /// True when the base model or any of the 31 nodes reports a change. The || chain
	    /// short-circuits and stops at the first dirty node. For example, if only _targetLineId is
	    /// dirty and the base is clean, the base, _targetPIMId and _targetOutlineId checks return
	    /// false, _targetLineId returns true, and the remaining checks are skipped. A field added
	    /// to the class must also be added here, or changes to it will never make the model dirty.
	    /// </summary>
	    public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _targetPIMId.IsDirty || _targetOutlineId.IsDirty || _targetLineId.IsDirty || _targetFieldName.IsDirty || _targetAttachment.IsDirty || _targetBankInformation.IsDirty || _targetSPGRIntegrationItem.IsDirty || _targetSIIFIntegrationItem.IsDirty || _targetSIIFCommitmentIntegrationItem.IsDirty || _targetContractAttachment.IsDirty || _targetContractFinalDocument.IsDirty || _targetAdditionalContractLocation.IsDirty || _contractDocumentChangeType.IsDirty || _newPIMId.IsDirty || _newOutlineId.IsDirty || _newLineId.IsDirty || _changeType.IsDirty || _oldValue.IsDirty || _newValue.IsDirty || _questionType.IsDirty || _targetType.IsDirty || _auxiliaryText.IsDirty || _responsibleUserId.IsDirty || _extraInfo.IsDirty || _businessItemDescription.IsDirty || _businessItemLOT.IsDirty || _businessItemChangedColumnName.IsDirty || _businessItemCode.IsDirty || _targetAmortizationPlan.IsDirty || _isBuyerSide.IsDirty || _contractDetailModificationDetailsId.IsDirty;
            }
        }
#endregion

#region Constructor
        /// <summary>
        /// Init constructor for related model
        /// </summary>
		public ContractDetailModificationDetailModelGenerated()
		{
			// Each node is assigned to its property first and then passed to AddChildNode through
			// that same property. The registered child is therefore the same instance that the
			// property and field expose. The pattern repeats for all 31 nodes in field-declaration
			// order.
			TargetPIMId = new StringValueNode();
			this.AddChildNode(TargetPIMId);
			TargetOutlineId = new StringValueNode();
			this.AddChildNode(TargetOutlineId);
			TargetLineId = new StringValueNode();
			this.AddChildNode(TargetLineId);
			TargetFieldName = new ContractDetailModificationDetailFieldTypeValueNode();
			this.AddChildNode(TargetFieldName);
			TargetAttachment = new StringValueNode();
			this.AddChildNode(TargetAttachment);
			TargetBankInformation = new StringValueNode();
			this.AddChildNode(TargetBankInformation);
			TargetSPGRIntegrationItem = new StringValueNode();
			this.AddChildNode(TargetSPGRIntegrationItem);
			TargetSIIFIntegrationItem = new StringValueNode();
			this.AddChildNode(TargetSIIFIntegrationItem);
			TargetSIIFCommitmentIntegrationItem = new StringValueNode();
			this.AddChildNode(TargetSIIFCommitmentIntegrationItem);
			TargetContractAttachment = new StringValueNode();
			this.AddChildNode(TargetContractAttachment);
			TargetContractFinalDocument = new StringValueNode();
			this.AddChildNode(TargetContractFinalDocument);
			TargetAdditionalContractLocation = new StringValueNode();
			this.AddChildNode(TargetAdditionalContractLocation);
			ContractDocumentChangeType = new ContractDocumentBooleanChangeTypeValueNode();
			this.AddChildNode(ContractDocumentChangeType);
			NewPIMId = new StringValueNode();
			this.AddChildNode(NewPIMId);
			NewOutlineId = new StringValueNode();
			this.AddChildNode(NewOutlineId);
			NewLineId = new StringValueNode();
			this.AddChildNode(NewLineId);
			ChangeType = new ContractDetailModificationDetailChangeTypeValueNode();
			this.AddChildNode(ChangeType);
			OldValue = new StringValueNode();
			this.AddChildNode(OldValue);
			NewValue = new StringValueNode();
			this.AddChildNode(NewValue);
			QuestionType = new StringValueNode();
			this.AddChildNode(QuestionType);
			TargetType = new StringValueNode();
			this.AddChildNode(TargetType);
			AuxiliaryText = new StringValueNode();
			this.AddChildNode(AuxiliaryText);
			ResponsibleUserId = new Int64ValueNode();
			this.AddChildNode(ResponsibleUserId);
			ExtraInfo = new StringValueNode();
			this.AddChildNode(ExtraInfo);
			BusinessItemDescription = new StringValueNode();
			this.AddChildNode(BusinessItemDescription);
			BusinessItemLOT = new StringValueNode();
			this.AddChildNode(BusinessItemLOT);
			BusinessItemChangedColumnName = new StringValueNode();
			this.AddChildNode(BusinessItemChangedColumnName);
			BusinessItemCode = new StringValueNode();
			this.AddChildNode(BusinessItemCode);
			TargetAmortizationPlan = new StringValueNode();
			this.AddChildNode(TargetAmortizationPlan);
			IsBuyerSide = new BooleanValueNode();
			this.AddChildNode(IsBuyerSide);
			ContractDetailModificationDetailsId = new Int64ValueNode();
			this.AddChildNode(ContractDetailModificationDetailsId);

            // The validator is assigned only after every node has been created and registered.
            Validator = new ContractDetailModificationDetailModelValidator();
		}
#endregion

#region Methods
        /// <summary>
        /// Returns a copy/clone of this model.
        /// </summary>
        /// <returns>Model instance copy</returns>
        public override object Clone()
        {
            // Passing false keeps the copied Id, so the returned object carries the same Id value
            // as the source.
            return Clone(false);
        }
        
        /// <summary>
        /// Returns a copy/clone of this model.
        /// </summary>
        /// <param name="markAsNew">Mark the copy as new - use it when copying as master/detail</param>
        /// <returns>Model instance copy</returns>
        public virtual ContractDetailModificationDetailModel Clone(bool markAsNew)
        {
            // The copy is built with its own constructor, so it owns a fresh set of registered
            // nodes. The lines below transfer only the Value of each node into those nodes and
            // never share the node objects; this code copies no other node state.
            var clone = new ContractDetailModificationDetailModel();
            clone.TargetPIMId.Value = this.TargetPIMId.Value;
			clone.TargetOutlineId.Value = this.TargetOutlineId.Value;
			clone.TargetLineId.Value = this.TargetLineId.Value;
			clone.TargetFieldName.Value = this.TargetFieldName.Value;
			clone.TargetAttachment.Value = this.TargetAttachment.Value;
			clone.TargetBankInformation.Value = this.TargetBankInformation.Value;
			clone.TargetSPGRIntegrationItem.Value = this.TargetSPGRIntegrationItem.Value;
			clone.TargetSIIFIntegrationItem.Value = this.TargetSIIFIntegrationItem.Value;
			clone.TargetSIIFCommitmentIntegrationItem.Value = this.TargetSIIFCommitmentIntegrationItem.Value;
			clone.TargetContractAttachment.Value = this.TargetContractAttachment.Value;
			clone.TargetContractFinalDocument.Value = this.TargetContractFinalDocument.Value;
			clone.TargetAdditionalContractLocation.Value = this.TargetAdditionalContractLocation.Value;
			clone.ContractDocumentChangeType.Value = this.ContractDocumentChangeType.Value;
			clone.NewPIMId.Value = this.NewPIMId.Value;
			clone.NewOutlineId.Value = this.NewOutlineId.Value;
			clone.NewLineId.Value = this.NewLineId.Value;
			clone.ChangeType.Value = this.ChangeType.Value;
			clone.OldValue.Value = this.OldValue.Value;
			clone.NewValue.Value = this.NewValue.Value;
			clone.QuestionType.Value = this.QuestionType.Value;
			clone.TargetType.Value = this.TargetType.Value;
			clone.AuxiliaryText.Value = this.AuxiliaryText.Value;
			clone.ResponsibleUserId.Value = this.ResponsibleUserId.Value;
			clone.ExtraInfo.Value = this.ExtraInfo.Value;
			clone.BusinessItemDescription.Value = this.BusinessItemDescription.Value;
			clone.BusinessItemLOT.Value = this.BusinessItemLOT.Value;
			clone.BusinessItemChangedColumnName.Value = this.BusinessItemChangedColumnName.Value;
			clone.BusinessItemCode.Value = this.BusinessItemCode.Value;
			clone.TargetAmortizationPlan.Value = this.TargetAmortizationPlan.Value;
			clone.IsBuyerSide.Value = this.IsBuyerSide.Value;
			// Id is inherited rather than declared here. Its value is copied like the others, so
			// when markAsNew is false the copy and the source hold the same Id.
			clone.Id.Value = this.Id.Value;
			clone.ContractDetailModificationDetailsId.Value = this.ContractDetailModificationDetailsId.Value;

            // When markAsNew is true, MarkNew runs first, and then the Id property is reassigned
            // from GenerateRandomId, which discards the Id value copied above. For example,
            // cloning a model whose Id holds 42 with markAsNew true yields identical field values
            // but a generated Id in place of 42. ContractDetailModificationDetailsId keeps its
            // copied value.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            // The result is typed as ContractDetailModificationDetailModel. The parameterless
            // Clone returns this same object typed as object.
            return clone;
        }
#endregion

    }
}
