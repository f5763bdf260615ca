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
    public abstract class RidesSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Private Fields
        
        private StringValueNode _name;
        private Int64ValueNode _id;
        private StringValueNode _rideDescription;
        private StringValueNode _categoryCode;
        private StringValueNode _uniqueIdentifier;
        private DateTimeValueNode _publishDate;
        private StringValueNode _replyUniqueIdentifier;
        private Int32ValueNode _totalBuyersWaiting;
        private Int32ValueNode _totalBuyersWithRide;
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
        
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual StringValueNode RideDescription
        {
            get
            {
                return this._rideDescription;
            }
            protected set
            {
                this._rideDescription = value;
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
        
        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            protected set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        public virtual DateTimeValueNode PublishDate
        {
            get
            {
                return this._publishDate;
            }
            protected set
            {
                this._publishDate = value;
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
        
        public virtual Int32ValueNode TotalBuyersWaiting
        {
            get
            {
                return this._totalBuyersWaiting;
            }
            protected set
            {
                this._totalBuyersWaiting = value;
            }
        }
        
        public virtual Int32ValueNode TotalBuyersWithRide
        {
            get
            {
                return this._totalBuyersWithRide;
            }
            protected set
            {
                this._totalBuyersWithRide = value;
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
                return base.IsDirty || this._name.IsDirty || this._id.IsDirty || this._rideDescription.IsDirty || this._categoryCode.IsDirty || this._uniqueIdentifier.IsDirty || this._publishDate.IsDirty || this._replyUniqueIdentifier.IsDirty || this._totalBuyersWaiting.IsDirty || this._totalBuyersWithRide.IsDirty;
            }
        }
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// .ctor
        /// </summary>
        public RidesSearchQueryResultSetModelGenerated()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            
            
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            
            
            this.RideDescription = new StringValueNode();
            this.AddChildNode(this.RideDescription);
            
            
            this.CategoryCode = new StringValueNode();
            this.AddChildNode(this.CategoryCode);
            
            
            this.UniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.UniqueIdentifier);
            
            
            this.PublishDate = new DateTimeValueNode();
            this.AddChildNode(this.PublishDate);
            
            
            this.ReplyUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.ReplyUniqueIdentifier);
            
            
            this.TotalBuyersWaiting = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWaiting);
            
            
            this.TotalBuyersWithRide = new Int32ValueNode();
            this.AddChildNode(this.TotalBuyersWithRide);
                        
            this.Validator = new RidesSearchQueryResultSetModelValidator();
        }
        #endregion
    }
}
