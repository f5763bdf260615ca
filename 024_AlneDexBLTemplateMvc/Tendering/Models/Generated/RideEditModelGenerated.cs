// Stand-in for the product's own generated code (not in the first commit): the generated base of the RideEdit screen's model, with
// the nodes its init response fills and its pieces read (the ride, its authorization types, the request statuses, the selected
// requests and the requests grid's paging), in the form of the part's other edit models.
using System;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// The model is a tree of value nodes: each piece of screen state is a child node that the
    /// constructor creates and registers. The model can be serialized as a whole, and it counts as
    /// changed when it or any one of those nodes does.
    /// </summary>
    [Serializable]
    public abstract class RideEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Starts as whatever the constructor was given, so it may be null until InitAction is
        /// first read.
        /// </summary>
        private Nullable<RideEditInitActionEnum> _initAction;

        public RideEditInitActionEnum InitAction
        {
            get
            {
                // A null action is filled in as Update and written back to the field. After the
                // first read the field always has a value, even if the constructor got null.
                if (!_initAction.HasValue)
                    _initAction = RideEditInitActionEnum.Update;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this Edit value is always
        /// replaced by initPerspective. Passing null leaves the field null.
        /// </summary>
        private Nullable<RideEditPerspectiveEnum> _enumCurrentPerspective = RideEditPerspectiveEnum.Edit;

        public RideEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a null perspective is not stored. The getter returns Edit on
                // every read and leaves the field null until a setter call.
                if (!_enumCurrentPerspective.HasValue)
                    return RideEditPerspectiveEnum.Edit;
                return _enumCurrentPerspective.Value;
            }
            set { _enumCurrentPerspective = value; }
        }

        /// <summary>
        /// These are virtual with protected setters, so only this class or a derived one can
        /// replace a node. IsDirty reads these properties, not the registered children, so a
        /// replaced node is what dirtiness reflects.
        /// </summary>
        public virtual RideModelValueNode RideToEdit { get; protected set; }
        public virtual RideAuthorizationTypeValueNodeCollection RideAuthorizationTypes { get; protected set; }
        public virtual RideRequestStatusValueNodeCollection RideRequestStatus { get; protected set; }
        public virtual StringValueNodeCollection SelectedRideRequests { get; protected set; }
        /// <summary>
        /// These four integers hold the paging state of the requests grid: start number, start and
        /// end index, and page number.
        /// </summary>
        public virtual Int32ValueNode RideRequestsStartNumber { get; protected set; }
        public virtual Int32ValueNode RideRequestsStartIndex { get; protected set; }
        public virtual Int32ValueNode RideRequestsEndIndex { get; protected set; }
        public virtual Int32ValueNode RideRequestsPageNumber { get; protected set; }

        public RideEditModelGenerated(Nullable<RideEditInitActionEnum> initAction, Nullable<RideEditPerspectiveEnum> initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // Names this model in the node tree and makes it the owner of its own identifier.
            NodeId = new NodeIdentifier { Name = "RideEditModel", Owner = this };

            // Each node is built and then registered with AddChildNode. The properties are
            // therefore never null once the constructor returns, which IsDirty relies on.
            RideToEdit = new RideModelValueNode();
            this.AddChildNode(RideToEdit);
            RideAuthorizationTypes = new RideAuthorizationTypeValueNodeCollection();
            this.AddChildNode(RideAuthorizationTypes);
            RideRequestStatus = new RideRequestStatusValueNodeCollection();
            this.AddChildNode(RideRequestStatus);
            SelectedRideRequests = new StringValueNodeCollection();
            this.AddChildNode(SelectedRideRequests);
            RideRequestsStartNumber = new Int32ValueNode();
            this.AddChildNode(RideRequestsStartNumber);
            RideRequestsStartIndex = new Int32ValueNode();
            this.AddChildNode(RideRequestsStartIndex);
            RideRequestsEndIndex = new Int32ValueNode();
            this.AddChildNode(RideRequestsEndIndex);
            RideRequestsPageNumber = new Int32ValueNode();
            this.AddChildNode(RideRequestsPageNumber);

            // Set after all nodes exist, so the validator has a complete tree whenever it runs.
            Validator = new RideEditModelValidator();
        }

        public override bool IsDirty
        {
            get
            {
                // The OR stops at the first true term. A node created in the constructor but left
                // out of this list could change without marking the model dirty.
                return base.IsDirty ||
                    RideToEdit.IsDirty ||
                    RideAuthorizationTypes.IsDirty ||
                    RideRequestStatus.IsDirty ||
                    SelectedRideRequests.IsDirty ||
                    RideRequestsStartNumber.IsDirty ||
                    RideRequestsStartIndex.IsDirty ||
                    RideRequestsEndIndex.IsDirty ||
                    RideRequestsPageNumber.IsDirty;
            }
        }
    }
}
