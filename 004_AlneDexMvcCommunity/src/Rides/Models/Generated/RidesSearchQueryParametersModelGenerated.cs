namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    
    /// <summary>
    /// This is Generated file.  Do not edit.
    /// </summary>
    [Serializable()]
    public abstract class RidesSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Private Fields
        
        private StringValueNode _name;
        private StringValueNode _categoryCode;
        private StringValueNode _description;
        private StringValueNode _replyUniqueIdentifier;
        private StringValueNode _publicOperationName;
        private StringValueNode _companyCode;
        private DateTimeValueNode _publishDateFrom;
        private DateTimeValueNode _publishDateTo;
        private Int32ValueNode _totalBuyersWaitingFrom;
        private Int32ValueNode _totalBuyersWaitingTo;
        private Int32ValueNode _totalBuyersWithRideFrom;
        private Int32ValueNode _totalBuyersWithRideTo;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private RidesSearchOrderParamValueNode _orderParam;
        #endregion
        
        #region Public Properties
        
        public virtual StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        public virtual StringValueNode CategoryCode
        {
            get
            {
                return this._categoryCode;
            }
            protected set
            {
                this._categoryCode = value;
            }
        }
        
        public virtual StringValueNode Description
        {
            get
            {
                return this._description;
            }
            protected set
            {
                this._description = value;
            }
        }
        
        public virtual StringValueNode ReplyUniqueIdentifier
        {
            get
            {
                return this._replyUniqueIdentifier;
            }
            protected set
            {
                this._replyUniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode PublicOperationName
        {
            get
            {
                return this._publicOperationName;
            }
            protected set
            {
                this._publicOperationName = value;
            }
        }
        
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }
        
        public virtual DateTimeValueNode PublishDateFrom
        {
            get
            {
                return this._publishDateFrom;
            }
            protected set
            {
                this._publishDateFrom = value;
            }
        }
        
        public virtual DateTimeValueNode PublishDateTo
        {
            get
            {
                return this._publishDateTo;
            }
            protected set
            {
                this._publishDateTo = value;
            }
        }
        
        public virtual Int32ValueNode TotalBuyersWaitingFrom
        {
            get
            {
                return this._totalBuyersWaitingFrom;
            }
            protected set
            {
                this._totalBuyersWaitingFrom = value;
            }
        }
        
        public virtual Int32ValueNode TotalBuyersWaitingTo
        {
            get
            {
                return this._totalBuyersWaitingTo;
            }
            protected set
            {
                this._totalBuyersWaitingTo = value;
            }
        }
        
        public virtual Int32ValueNode TotalBuyersWithRideFrom
        {
            get
            {
                return this._totalBuyersWithRideFrom;
            }
            protected set
            {
                this._totalBuyersWithRideFrom = value;
            }
        }
        
        public virtual Int32ValueNode TotalBuyersWithRideTo
        {
            get
            {
                return this._totalBuyersWithRideTo;
            }
            protected set
            {
                this._totalBuyersWithRideTo = value;
            }
        }
        
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return this._startIdx;
            }
            protected set
            {
                this._startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return this._endIdx;
            }
            protected set
            {
                this._endIdx = value;
            }
        }
        
        public virtual RidesSearchOrderParamValueNode OrderParam
        {
            get
            {
                return this._orderParam;
            }
            protected set
            {
                this._orderParam = value;
            }
        }
        #endregion
        
        #region Public API
        
        /// <summary>
        /// IsDirty
        /// </summary>
        /// <value>
        /// IsDirty
        /// </value>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._name.IsDirty || this._categoryCode.IsDirty || this._description.IsDirty || this._replyUniqueIdentifier.IsDirty || this._publicOperationName.IsDirty || this._companyCode.IsDirty || this._publishDateFrom.IsDirty || this._publishDateTo.IsDirty || this._totalBuyersWaitingFrom.IsDirty || this._totalBuyersWaitingTo.IsDirty || this._totalBuyersWithRideFrom.IsDirty || this._totalBuyersWithRideTo.IsDirty || this._startIdx.IsDirty || this._endIdx.IsDirty || this._orderParam.IsDirty;
            }
        }
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// .ctor
        /// </summary>
        public RidesSearchQueryParametersModelGenerated()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            
            
            this.CategoryCode = new StringValueNode();
            this.AddChildNode(this.CategoryCode);
            
            
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            
            
            this.ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ReplyUniqueIdentifier);
            
            
            this.PublicOperationName = new StringValueNode();
            this.AddChildNode(this.PublicOperationName);
            
            
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            
            
            this.PublishDateFrom = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateFrom);
            
            
            this.PublishDateTo = new DateTimeValueNode();
            this.AddChildNode(this.PublishDateTo);
            
            
            this.TotalBuyersWaitingFrom = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWaitingFrom);
            
            
            this.TotalBuyersWaitingTo = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWaitingTo);
            
            
            this.TotalBuyersWithRideFrom = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWithRideFrom);
            
            
            this.TotalBuyersWithRideTo = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWithRideTo);
            
            
            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(this.StartIdx);
            
            
            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(this.EndIdx);
            
            
            this.OrderParam = new RidesSearchOrderParamValueNode();
            this.AddChildNode(this.OrderParam);
                        
            this.Validator = new RidesSearchQueryParametersModelValidator();
        }
        #endregion
    }
}
