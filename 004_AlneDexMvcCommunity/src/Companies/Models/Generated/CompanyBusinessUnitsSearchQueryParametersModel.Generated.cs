using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    ///<summary>
    /// The base class for <see cref="CompanyBusinessUnitsSearchQueryParametersModel "/>. 
    /// Made partial so that additional logic can be developed in a regeneration safe way ("protected regions")
    ///</summary>
    [Serializable] 
    public abstract partial class CompanyBusinessUnitsSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {        
        /// <summary>
        /// These are the search criteria: the company code, a name filter, the StartIdx and EndIdx
        /// paging bounds, and the sort order. Each one is a child node so that changes to it are
        /// tracked.
        /// </summary>
        private StringValueNode _currentCompanyCode;
        private StringValueNode _name;
        private Int64ValueNode _startIdx;
        private Int64ValueNode _endIdx;
        private CompanyBusinessUnitsSearchOrderParamValueNode _orderParam;

        /// <summary>
        /// Gets or sets the value for CurrentCompanyCode
        /// </summary>
        public virtual StringValueNode CurrentCompanyCode 
        { 
            get { return _currentCompanyCode; }
            protected set { _currentCompanyCode = value; }
        }
        /// <summary>
        /// Gets or sets the value for Name
        /// </summary>
        public virtual StringValueNode Name 
        { 
            get { return _name; }
            protected set { _name = value; }
        }
        /// <summary>
        /// Gets or sets the value for StartIdx
        /// </summary>
        public virtual Int64ValueNode StartIdx 
        { 
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        /// <summary>
        /// Gets or sets the value for EndIdx
        /// </summary>
        public virtual Int64ValueNode EndIdx 
        { 
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        /// <summary>
        /// Gets or sets the value for OrderParam
        /// </summary>
        public virtual CompanyBusinessUnitsSearchOrderParamValueNode OrderParam 
        { 
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // Any criterion that is added later has to be listed here as well, or a change to
                // it will not mark the parameters dirty.
                return base.IsDirty || CurrentCompanyCode.IsDirty || Name.IsDirty || StartIdx.IsDirty || EndIdx.IsDirty || OrderParam.IsDirty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelGenerated"/> class.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryParametersModelGenerated()
            : base() 
        {
            // Every node is created and registered before the validator is attached, so none of
            // these properties is null once the object has been constructed.
            CurrentCompanyCode = new StringValueNode();
            this.AddChildNode(CurrentCompanyCode);
        
            Name = new StringValueNode();
            this.AddChildNode(Name);
        
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
        
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
        
            OrderParam = new CompanyBusinessUnitsSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
        
            // Assigned after the child nodes so that validation sees a fully built parameter set.
            this.Validator = new CompanyBusinessUnitsSearchQueryParametersModelValidator();
        }    
    }
}
