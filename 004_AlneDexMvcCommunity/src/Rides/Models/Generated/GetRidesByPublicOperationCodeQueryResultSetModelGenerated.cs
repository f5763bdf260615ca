/*
 * Represents one row of a rides query result as a tree of typed value nodes, with one node per
 * column. The constructor creates each node, passes it to AddChildNode in declaration order, and
 * only then attaches a validator. The IsDirty override combines the base flag with every column
 * node's flag. The backing fields are read directly there, so each must be assigned before IsDirty
 * is queried. The constructor assigns all eleven.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Rides.Models;

namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class GetRidesByPublicOperationCodeQueryResultSetModelGenerated : MVCModelBase

    {
        #region Node declarartions.
        
        /// <summary>
        /// The fields are read by IsDirty without a null check. Replacing one through its protected
        /// setter with null would make IsDirty throw once evaluation reaches it.
        /// </summary>
        private Int64ValueNode _id;
		public virtual Int64ValueNode Id 
		{ 
			get{ return _id;} 
			// The setter is protected, so outside code keeps the node instance and changes only
			// its value through it. Only this class and its subclasses can swap the node itself.
			protected set {_id = value;}
		}
        
        private StringValueNode _rideName;
		public virtual StringValueNode RideName 
		{ 
			get{ return _rideName;} 
			protected set {_rideName = value;}
		}
        
        private StringValueNode _rideUniqueIdentifier;
		public virtual StringValueNode RideUniqueIdentifier 
		{ 
			get{ return _rideUniqueIdentifier;} 
			protected set {_rideUniqueIdentifier = value;}
		}
        
        private StringValueNode _categoryCode;
		public virtual StringValueNode CategoryCode 
		{ 
			get{ return _categoryCode;} 
			protected set {_categoryCode = value;}
		}
        
        private DateTimeValueNode _publishDate;
		public virtual DateTimeValueNode PublishDate 
		{ 
			get{ return _publishDate;} 
			protected set {_publishDate = value;}
		}
        
        private BooleanValueNode _requiresAuthorization;
		public virtual BooleanValueNode RequiresAuthorization 
		{ 
			get{ return _requiresAuthorization;} 
			protected set {_requiresAuthorization = value;}
		}
        
        private StringValueNode _companyName;
		public virtual StringValueNode CompanyName 
		{ 
			get{ return _companyName;} 
			protected set {_companyName = value;}
		}
        
        private StringValueNode _pOName;
		public virtual StringValueNode POName 
		{ 
			get{ return _pOName;} 
			protected set {_pOName = value;}
		}
        
        private StringValueNode _pOOwner;
		public virtual StringValueNode POOwner 
		{ 
			get{ return _pOOwner;} 
			protected set {_pOOwner = value;}
		}
        
        private StringValueNode _questionaireFileId;
		public virtual StringValueNode QuestionaireFileId 
		{ 
			get{ return _questionaireFileId;} 
			protected set {_questionaireFileId = value;}
		}
        
        private RideRequestStatusValueNode _rideRequestStatus;
		public virtual RideRequestStatusValueNode RideRequestStatus 
		{ 
			get{ return _rideRequestStatus;} 
			protected set {_rideRequestStatus = value;}
		}
        

        /// <summary>
        /// The result is a short-circuit OR over the base flag and all eleven nodes. If only
        /// RideName changed, base and Id report false, RideName reports true, and the remaining
        /// nine nodes are not read. False needs all twelve checks to be false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _id.IsDirty
                    || _rideName.IsDirty
                    || _rideUniqueIdentifier.IsDirty
                    || _categoryCode.IsDirty
                    || _publishDate.IsDirty
                    || _requiresAuthorization.IsDirty
                    || _companyName.IsDirty
                    || _pOName.IsDirty
                    || _pOOwner.IsDirty
                    || _questionaireFileId.IsDirty
                    || _rideRequestStatus.IsDirty
                    
                    ;
            }
        }
        #endregion Node declarations.

        #region Initialization

        public GetRidesByPublicOperationCodeQueryResultSetModelGenerated()
        {
            #region Node initialization.
            
            // Each node is constructed and registered right away through AddChildNode. A node
            // assigned here without that call would still count in IsDirty but would not be handed
            // to the base class.
            Id = new Int64ValueNode();
            AddChildNode(Id);

            RideName = new StringValueNode();
            AddChildNode(RideName);

            RideUniqueIdentifier = new StringValueNode();
            AddChildNode(RideUniqueIdentifier);

            CategoryCode = new StringValueNode();
            AddChildNode(CategoryCode);

            PublishDate = new DateTimeValueNode();
            AddChildNode(PublishDate);

            RequiresAuthorization = new BooleanValueNode();
            AddChildNode(RequiresAuthorization);

            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);

            POName = new StringValueNode();
            AddChildNode(POName);

            POOwner = new StringValueNode();
            AddChildNode(POOwner);

            QuestionaireFileId = new StringValueNode();
            AddChildNode(QuestionaireFileId);

            RideRequestStatus = new RideRequestStatusValueNode();
            AddChildNode(RideRequestStatus);


            #endregion Node initialization.
            
            // The validator is attached after every node exists. As shown, its OnValidate returns
            // true for any model.
            Validator = new GetRidesByPublicOperationCodeQueryResultSetModelValidator();
        }

        #endregion Initialization.
    }
}
