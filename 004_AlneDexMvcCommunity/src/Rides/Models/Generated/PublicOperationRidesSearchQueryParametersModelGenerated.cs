/*
 * Holds the parameters of a public-operation rides search as typed value nodes. These are text
 * filters, company codes, a publish-date range, a state, an index range and a sort choice. The
 * constructor creates the fourteen nodes, registers each through AddChildNode in declaration
 * order, and then attaches a validator. The IsDirty override combines the flag from
 * MVCManSearchQueryParametersModelBase with the flag of every node. Each backing field therefore
 * has to be assigned before IsDirty is read.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class PublicOperationRidesSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase

    {
        #region Node declarartions.
        
        /// <summary>
        /// Every field below is dereferenced by IsDirty without a null check. Swapping one to null
        /// through its protected setter makes IsDirty throw once evaluation reaches that field.
        /// </summary>
        private StringValueNode _publicOperationName;
		public virtual StringValueNode PublicOperationName 
		{ 
			get{ return _publicOperationName;} 
			protected set {_publicOperationName = value;}
		}
        
        private StringValueNode _categoryCode;
		public virtual StringValueNode CategoryCode 
		{ 
			get{ return _categoryCode;} 
			protected set {_categoryCode = value;}
		}
        
        private StringValueNode _pOCompanyCode;
		public virtual StringValueNode POCompanyCode 
		{ 
			get{ return _pOCompanyCode;} 
			protected set {_pOCompanyCode = value;}
		}
        
        private StringValueNode _rideCompanyCode;
		public virtual StringValueNode RideCompanyCode 
		{ 
			get{ return _rideCompanyCode;} 
			protected set {_rideCompanyCode = value;}
		}
        
        private StringValueNode _name;
		public virtual StringValueNode Name 
		{ 
			get{ return _name;} 
			protected set {_name = value;}
		}
        
        private StringValueNode _description;
		public virtual StringValueNode Description 
		{ 
			get{ return _description;} 
			protected set {_description = value;}
		}
        
        private StringValueNode _replyUniqueIdentifier;
		public virtual StringValueNode ReplyUniqueIdentifier 
		{ 
			get{ return _replyUniqueIdentifier;} 
			protected set {_replyUniqueIdentifier = value;}
		}
        
        private StringValueNode _currentCompanyCode;
		public virtual StringValueNode CurrentCompanyCode 
		{ 
			get{ return _currentCompanyCode;} 
			protected set {_currentCompanyCode = value;}
		}
        
        /// <summary>
        /// PublishDateFrom and PublishDateTo are separate nodes. Nothing in this class checks their
        /// order, because the attached validator accepts every model.
        /// </summary>
        private DateTimeValueNode _publishDateFrom;
		public virtual DateTimeValueNode PublishDateFrom 
		{ 
			get{ return _publishDateFrom;} 
			protected set {_publishDateFrom = value;}
		}
        
        private DateTimeValueNode _publishDateTo;
		public virtual DateTimeValueNode PublishDateTo 
		{ 
			get{ return _publishDateTo;} 
			protected set {_publishDateTo = value;}
		}
        
        private BaseStateValueNode _state;
		public virtual BaseStateValueNode State 
		{ 
			get{ return _state;} 
			protected set {_state = value;}
		}
        
        /// <summary>
        /// StartIdx and EndIdx are 64-bit nodes. This class sets no range or ordering between them.
        /// </summary>
        private Int64ValueNode _startIdx;
		public virtual Int64ValueNode StartIdx 
		{ 
			get{ return _startIdx;} 
			protected set {_startIdx = value;}
		}
        
        private Int64ValueNode _endIdx;
		public virtual Int64ValueNode EndIdx 
		{ 
			get{ return _endIdx;} 
			protected set {_endIdx = value;}
		}
        
        /// <summary>
        /// OrderParam holds a nullable value of the order enum. It can also be compared to an enum
        /// name string through the operators on its node type.
        /// </summary>
        private PublicOperationRidesSearchOrderParamValueNode _orderParam;
		public virtual PublicOperationRidesSearchOrderParamValueNode OrderParam 
		{ 
			get{ return _orderParam;} 
			protected set {_orderParam = value;}
		}
        

        /// <summary>
        /// The result is a short-circuit OR of fifteen checks: the base flag plus fourteen nodes.
        /// If only OrderParam changed, the first fourteen checks return false and the last returns
        /// true. If PublicOperationName changed, evaluation stops at the second check.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _publicOperationName.IsDirty
                    || _categoryCode.IsDirty
                    || _pOCompanyCode.IsDirty
                    || _rideCompanyCode.IsDirty
                    || _name.IsDirty
                    || _description.IsDirty
                    || _replyUniqueIdentifier.IsDirty
                    || _currentCompanyCode.IsDirty
                    || _publishDateFrom.IsDirty
                    || _publishDateTo.IsDirty
                    || _state.IsDirty
                    || _startIdx.IsDirty
                    || _endIdx.IsDirty
                    || _orderParam.IsDirty
                    
                    ;
            }
        }
        #endregion Node declarations.

        #region Initialization

        public PublicOperationRidesSearchQueryParametersModelGenerated()
        {
            #region Node initialization.
            
            // Each node is created and registered in one step. A node set without AddChildNode
            // would still count toward IsDirty but would not be passed to the base class.
            PublicOperationName = new StringValueNode();
            AddChildNode(PublicOperationName);

            CategoryCode = new StringValueNode();
            AddChildNode(CategoryCode);

            POCompanyCode = new StringValueNode();
            AddChildNode(POCompanyCode);

            RideCompanyCode = new StringValueNode();
            AddChildNode(RideCompanyCode);

            Name = new StringValueNode();
            AddChildNode(Name);

            Description = new StringValueNode();
            AddChildNode(Description);

            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);

            CurrentCompanyCode = new StringValueNode();
            AddChildNode(CurrentCompanyCode);

            PublishDateFrom = new DateTimeValueNode();
            AddChildNode(PublishDateFrom);

            PublishDateTo = new DateTimeValueNode();
            AddChildNode(PublishDateTo);

            State = new BaseStateValueNode();
            AddChildNode(State);

            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);

            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);

            OrderParam = new PublicOperationRidesSearchOrderParamValueNode();
            AddChildNode(OrderParam);


            #endregion Node initialization.
            
            // The validator is attached only after all nodes exist. As shown, its OnValidate
            // returns true for every parameter set.
            Validator = new PublicOperationRidesSearchQueryParametersModelValidator();
        }

        #endregion Initialization.
    }
}
