/*
 * Builds an entity model from five value nodes, four string nodes and one date-time node. The
 * constructor creates each node, passes it to AddChildNode and exposes it through a virtual
 * property with a protected setter. IsDirty combines the base flag with every node's own flag, and
 * the constructor attaches an InterestInReplyingNoticeModelValidator. Clone copies each node's
 * Value and the Id value into a fresh InterestInReplyingNoticeModel, and can mark that copy new
 * with a newly generated Id. The constructor must have run before IsDirty or Clone is used, since
 * both read the nodes it creates.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    [System.Serializable()]
    public abstract class InterestInReplyingNoticeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        
        /// <summary>
        /// These backing fields change only through the protected property setters. The constructor
        /// fills all five, and none may be set to null afterwards, because IsDirty dereferences
        /// each one and would throw NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureRequestUniqueIdentifier;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierPPI;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierCompanyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _interestInReplyingDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureRequestUniqueIdentifier
        {
            get
            {
                return _procedureRequestUniqueIdentifier;
            }
            protected set
            {
                _procedureRequestUniqueIdentifier = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierPPI
        {
            get
            {
                return _supplierPPI;
            }
            protected set
            {
                _supplierPPI = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCompanyCode
        {
            get
            {
                return _supplierCompanyCode;
            }
            protected set
            {
                _supplierCompanyCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode InterestInReplyingDate
        {
            get
            {
                return _interestInReplyingDate;
            }
            protected set
            {
                _interestInReplyingDate = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get
            {
                return _userCode;
            }
            protected set
            {
                _userCode = value;
            }
        }
        
        /// <summary>
        /// True when the base model or any of the five nodes reports a change. The || chain stops
        /// at the first true operand, so later nodes are not read once an earlier one is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                            || _procedureRequestUniqueIdentifier.IsDirty
                            || _supplierPPI.IsDirty
                            || _supplierCompanyCode.IsDirty
                            || _interestInReplyingDate.IsDirty
                            || _userCode.IsDirty;
            }
        }
        
        public InterestInReplyingNoticeModelGenerated()
        {
            // Each node is assigned through its property and then passed to AddChildNode, so the
            // property and the registered child are the same object.
            ProcedureRequestUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ProcedureRequestUniqueIdentifier);
            SupplierPPI = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierPPI);
            SupplierCompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.SupplierCompanyCode);
            InterestInReplyingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.InterestInReplyingDate);
            UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCode);
            // The validator is assigned on every construction, including for each instance Clone
            // creates.
            this.Validator = new InterestInReplyingNoticeModelValidator();
        }
        
        /// <summary>
        /// Deep clones the current instance
        /// </summary>
        public override object Clone()
        {
            // The parameterless overload passes false, so the copy keeps the source's Id and is
            // not marked new.
            return this.Clone(false);
        }
        
        /// <summary>
        /// Deep clones the current instance
        /// markAsNew causes new Id to be generated and model to be marked as new
        /// </summary>
        public virtual InterestInReplyingNoticeModel Clone(bool markAsNew)
        {
            // The copy is built through its own constructor, so it gets its own fresh nodes and
            // validator. Only the Values are carried over, not the node objects themselves.
            InterestInReplyingNoticeModel newInstance = new InterestInReplyingNoticeModel();
            newInstance.ProcedureRequestUniqueIdentifier.Value = this.ProcedureRequestUniqueIdentifier.Value;
            newInstance.SupplierPPI.Value = this.SupplierPPI.Value;
            newInstance.SupplierCompanyCode.Value = this.SupplierCompanyCode.Value;
            newInstance.InterestInReplyingDate.Value = this.InterestInReplyingDate.Value;
            newInstance.UserCode.Value = this.UserCode.Value;
            // The Id value is copied even when markAsNew will replace the Id below.
            newInstance.Id.Value = this.Id.Value;
            // With markAsNew, MarkNew runs first and then the Id node itself is replaced by the
            // result of GenerateRandomId, so the clone stops sharing the source's Id. Without it,
            // source and clone hold equal Id values.
            if (markAsNew)
            {
                newInstance.MarkNew();
                newInstance.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
            }
            return newInstance;
        }
    }
}
#pragma warning restore 1591
