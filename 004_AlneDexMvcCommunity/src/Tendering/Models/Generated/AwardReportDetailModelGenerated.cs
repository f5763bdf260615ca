/*
 * Holds the generated state of an AwardReportDetail model as a set of value nodes. The constructor
 * creates each node, stores it behind a protected setter, registers it as a child node and
 * attaches a validator. The DocumentIDs collection node is wired so that adding a document child
 * writes this model's Id into that child's AwardReportDetailDocumentIDsId, and removing the child
 * clears it. IsDirty combines the base flag with every field node. Clone copies each value into a
 * new AwardReportDetailModel and deep-clones the document children. The validator, value node and
 * collection bases below only bind generic types to this entity.
 */
using System;
using Newtonsoft.Json; 

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// MVC Generated Model class for entity: AwardReportDetail
    /// 
    /// </summary>
    [Serializable]
    public abstract class AwardReportDetailModelGenerated : MVCEntityModelBase
    {                    
        #region Fields
        
        /// <summary>
        /// Every field is assigned in the constructor, which is why IsDirty and Clone read these
        /// nodes without null checks.
        /// </summary>
        private StringValueNode _reportUniqueIdentifier;
        private Int64ValueNode _reportID;
        private AwardReportDocumentDetailModelValueNodeCollectionValueNode _documentIDs;
        private DateTimeValueNode _reportSentDate;
        private StringValueNode _reportSentUserCode;
        private ReportDetailTypeValueNode _reportDetailType;
        private Int64ValueNode _awardDetailAwardReportDetailsId;
        
        #endregion Fields
        
        #region Properties
        /// <summary>
        ///  Model attribute for property ReportUniqueIdentifier
        /// </summary>
        public virtual StringValueNode  ReportUniqueIdentifier 
        {
            get { return _reportUniqueIdentifier; }
            // The setter is protected, so outside code changes the node's Value rather than
            // replacing the node itself.
            protected set  
            {
                
                _reportUniqueIdentifier = value;
                
                
            }
        }
        
        /// <summary>
        ///  Model attribute for property ReportID
        /// </summary>
        public virtual Int64ValueNode  ReportID 
        {
            get { return _reportID; }
            protected set  
            {
                
                _reportID = value;
                
                
            }
        }
                
        /// <summary>
        ///  Model attribute for property DocumentIDs
        /// </summary>
        public virtual AwardReportDocumentDetailModelValueNodeCollectionValueNode DocumentIDs
        { 
            get { return _documentIDs; } 
            protected set 
            {
                // Assigning the same instance does nothing. For a different one, the handlers are
                // first detached from the old node so it stops rewriting children's ids, and then
                // attached to the new node unless it is null.
                if (_documentIDs != value)
                {
                    if (_documentIDs != null)
                    {
                        _documentIDs.AddedValueItem -= DocumentIDsOnAddedValueItem;
                        _documentIDs.RemovedValueItem -= DocumentIDsOnRemovedValueItem;
                    }                                        
                    
                    _documentIDs = value;
                    
                    if(_documentIDs != null)
                    {                        
                        _documentIDs.AddedValueItem += DocumentIDsOnAddedValueItem;
                        _documentIDs.RemovedValueItem += DocumentIDsOnRemovedValueItem;
                    }                    
                    
                }
            }
        }
        
        /// <summary>
        /// A removed document has its back-reference set to null, leaving it linked to no report
        /// detail.
        /// </summary>
        private void DocumentIDsOnRemovedValueItem(AwardReportDocumentDetailModelValueNode childNode)
        {
            childNode.Value.AwardReportDetailDocumentIDsId.Value = default(long?);
        }
        
        private void DocumentIDsOnAddedValueItem(AwardReportDocumentDetailModelValueNode childNode)
        {
            // Copies Id.Value at the moment of adding. If Id changes later, for example through
            // Clone with markAsNew, children that were already added keep the old value.
            childNode.Value.AwardReportDetailDocumentIDsId.Value = this.Id.Value;
        }
                
        /// <summary>
        ///  Model attribute for property ReportSentDate
        /// </summary>
        public virtual DateTimeValueNode  ReportSentDate 
        {
            get { return _reportSentDate; }
            protected set  
            {
                
                _reportSentDate = value;
                
                
            }
        }
        
        /// <summary>
        ///  Model attribute for property ReportSentUserCode
        /// </summary>
        public virtual StringValueNode  ReportSentUserCode 
        {
            get { return _reportSentUserCode; }
            protected set  
            {
                
                _reportSentUserCode = value;
                
                
            }
        }
        
        /// <summary>
        ///  Model attribute for property ReportDetailType
        /// </summary>
        public virtual ReportDetailTypeValueNode  ReportDetailType 
        {
            get { return _reportDetailType; }
            protected set  
            {
                
                _reportDetailType = value;
                
                
            }
        }                                           
                        
        /// <summary>
        ///  Model attribute for property AwardDetailAwardReportDetailsId
        /// </summary>
        public virtual Int64ValueNode  AwardDetailAwardReportDetailsId 
        {
            get { return _awardDetailAwardReportDetailsId; }
            protected set  
            {
                
                _awardDetailAwardReportDetailsId = value;
                
                
            }
        }                                                                                                        
                      
        public override bool IsDirty
        {
            get
            {
                // The OR chain stops at the first dirty node, and the trailing false only closes
                // it. A new field node has to be added to this chain to be tracked.
                return base.IsDirty || 
                    _reportUniqueIdentifier.IsDirty ||
                    _reportID.IsDirty ||
                    _documentIDs.IsDirty ||                    
                    _reportSentDate.IsDirty ||
                    _reportSentUserCode.IsDirty ||
                    _reportDetailType.IsDirty ||
                    _awardDetailAwardReportDetailsId.IsDirty ||
                    false;
            }
        }
        #endregion Properties
        
        #region Ctor
        /// <summary>
        /// Constructor
        /// </summary>
        public AwardReportDetailModelGenerated()
        {            
            // Each node is assigned through its property before AddChildNode, so the DocumentIDs
            // setter wires the add and remove handlers during construction.
            ReportUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ReportUniqueIdentifier);
            ReportID = new Int64ValueNode();
            this.AddChildNode(ReportID);
            DocumentIDs = new AwardReportDocumentDetailModelValueNodeCollectionValueNode();
            this.AddChildNode(DocumentIDs);
            ReportSentDate = new DateTimeValueNode();
            this.AddChildNode(ReportSentDate);
            ReportSentUserCode = new StringValueNode();
            this.AddChildNode(ReportSentUserCode);
            ReportDetailType = new ReportDetailTypeValueNode();
            this.AddChildNode(ReportDetailType);
            AwardDetailAwardReportDetailsId = new Int64ValueNode();
            this.AddChildNode(AwardDetailAwardReportDetailsId);

            // The attached AwardReportDetailModelValidator inherits OnValidate from the generated
            // validator below.
            this.Validator =  new AwardReportDetailModelValidator();
        }
        #endregion Ctor
        
        /// <summary>
        /// Method for cloning.
        /// As a result of clone Id is set to RandomId if markAsNew is true.
        /// </summary>
        /// <param name="markAsNew">Used for marking cloned instance as new.</param>
        /// <returns>Cloned instance of type AwardReportDetailModel</returns>
        public virtual AwardReportDetailModel Clone(bool markAsNew)
        {
            // The new model's constructor already creates empty nodes, so only values are copied
            // into them.
            var result = new AwardReportDetailModel();                        
            result.ReportUniqueIdentifier.Value =  this.ReportUniqueIdentifier.Value;
            result.ReportID.Value =  this.ReportID.Value;
            
            // Document children are copied only when the source collection has a value with at
            // least one child; otherwise the result keeps the empty collection node from its
            // constructor. Each child model is cloned with the same markAsNew flag and wrapped in
            // a new value node.
            if(this.DocumentIDs.HasValue && this.DocumentIDs.Value.ChildNodesCount > 0) 
            {
                result.DocumentIDs.Value = new NodeBase<AwardReportDocumentDetailModelValueNode>();
                
                foreach(var innerValueNode in this.DocumentIDs.Value)
                {
                    result.DocumentIDs.Value.AddChildNode( new AwardReportDocumentDetailModelValueNode( innerValueNode.Value.Clone(markAsNew)) );
                }            
            }                        
            result.ReportSentDate.Value =  this.ReportSentDate.Value;
            result.ReportSentUserCode.Value =  this.ReportSentUserCode.Value;
            result.ReportDetailType.Value =  this.ReportDetailType.Value;
            // Id is copied so that an ordinary clone keeps its identity. When markAsNew is true it
            // is overwritten below.
            result.Id.Value =  this.Id.Value;
            result.AwardDetailAwardReportDetailsId.Value =  this.AwardDetailAwardReportDetailsId.Value;            
                        
            
            // MarkNew runs before Id is replaced by GenerateRandomId. The copied
            // AwardDetailAwardReportDetailsId is left unchanged in both cases.
            if(markAsNew)
            {
                result.MarkNew();
                result.Id = MVCEntityModelBase.GenerateRandomId();
            }
            
            return result;
        }
        
        public override object Clone()
        {
            // The parameterless clone keeps the original Id by passing false.
            return Clone(false);
        }
    }
    
    
    [Serializable]
    public abstract class AwardReportDetailModelValidatorGenerated : NodeValidator<AwardReportDetailModel>
    {
        /// <summary>
        /// No rules are checked here: isValid starts true and is returned unchanged, so every node
        /// passes.
        /// </summary>
        protected override bool OnValidate(AwardReportDetailModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }
    
    
    [Serializable]
    public abstract class AwardReportDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<AwardReportDetailModel>
    {
        public AwardReportDetailModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the wrapped model on to MVCEntityModelValueNodeBase.
        /// </summary>
        public AwardReportDetailModelValueNodeGenerated(AwardReportDetailModel value) : base (value)
        {            
        }
    }

    
    /// <summary>
    /// A NodeBase of AwardReportDetailModel with no members of its own.
    /// </summary>
    [Serializable]
    public abstract class AwardReportDetailModelCollectionGenerated : NodeBase<AwardReportDetailModel>
    {
    }
    
    
    /// <summary>
    /// Binds the collection value node base to this entity's value node type and model type.
    /// </summary>
    [Serializable]
    public abstract class AwardReportDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AwardReportDetailModelValueNode, AwardReportDetailModel>
    {
    }
}
