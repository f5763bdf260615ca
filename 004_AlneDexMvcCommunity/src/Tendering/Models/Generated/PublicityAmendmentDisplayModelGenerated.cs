/*
 * Screen model for displaying a publicity amendment. It tracks an init action and a perspective
 * alongside two child nodes, the current amendment and the owner company name. The constructor
 * stores the nullable action and perspective, names the node, registers both children and installs
 * the validator. The two enum getters handle null differently. IsDirty combines the base state
 * with both children.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    [Serializable()]    
    public abstract partial class PublicityAmendmentDisplayModelGenerated : MVCInstanceModelBase {
        private Nullable<PublicityAmendmentDisplayInitActionEnum> _initAction = null;
		private List<string> availableScreenCodes;

        /// <summary>
        /// A null action is replaced by Index on first read and stored, so later reads also return
        /// Index until the setter changes it.
        /// </summary>
        public PublicityAmendmentDisplayInitActionEnum InitAction {
            get {
                if (!_initAction.HasValue) {
_initAction = PublicityAmendmentDisplayInitActionEnum.Index;
                }
				return _initAction.Value;
            }
            set {
				_initAction = value;
            }
        }
        
        private Nullable<PublicityAmendmentDisplayPerspectiveEnum> _enumCurrentPerspective = null;

        /// <summary>
        /// Unlike InitAction, a null perspective yields Default without being stored, so the field
        /// stays null until it is set.
        /// </summary>
        public PublicityAmendmentDisplayPerspectiveEnum CurrentPerspective {
            get {
                if (!_enumCurrentPerspective.HasValue)
                    return PublicityAmendmentDisplayPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set {
                _enumCurrentPerspective = value;
            }
        }
        private PublicityAmendmentModelValueNode _currentPublicityAmendment;

        private StringValueNode _ownerCompanyName;

        public virtual PublicityAmendmentModelValueNode CurrentPublicityAmendment
        {
            get
            {
                return this._currentPublicityAmendment;
            }
            protected set
            {
                this._currentPublicityAmendment = value;
            }
        }

        public virtual StringValueNode OwnerCompanyName
        {
            get
            {
                return this._ownerCompanyName;
            }
            protected set
            {
                this._ownerCompanyName = value;
            }
        }

        
        
        

        /// <summary>
        /// Either argument may be null; the getters supply the defaults when the values are read.
        /// The NodeIdentifier is named and owned by this instance before the children are added.
        /// </summary>
        public PublicityAmendmentDisplayModelGenerated(System.Nullable<PublicityAmendmentDisplayInitActionEnum> initAction,
						System.Nullable<PublicityAmendmentDisplayPerspectiveEnum> initPerspective) {
            _initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "PublicityAmendmentDisplayModel";
			nodeId.Owner = this;
			this.NodeId = nodeId;
            this.CurrentPublicityAmendment = new PublicityAmendmentModelValueNode();
            this.AddChildNode(CurrentPublicityAmendment);
            this.OwnerCompanyName = new StringValueNode();
            this.AddChildNode(OwnerCompanyName);
            this.Validator = new PublicityAmendmentDisplayModelValidator();
        }      
        
        /// <summary>
        /// True if the base or either child node is dirty. Both children must be non-null, which
        /// the constructor ensures.
        /// </summary>
        public override bool IsDirty {
            get {
                return base.IsDirty || this._currentPublicityAmendment.IsDirty || this._ownerCompanyName.IsDirty;
            }
        }
    }
}
