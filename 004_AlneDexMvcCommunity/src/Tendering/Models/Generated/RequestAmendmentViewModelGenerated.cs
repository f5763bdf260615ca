/*
 * Holds the state of an amendment-request view as a tree of value nodes: an init action and a
 * perspective, each optional at construction with a fallback on read, plus eight child value nodes
 * that the constructor creates and attaches. IsDirty combines the base flag with the flag of every
 * child, so a change in any one child marks the whole model dirty. IsDirty dereferences every
 * child field without a null check, so the constructor must have filled them before it is read. A
 * RequestAmendmentViewModelValidator is assigned last, after the children exist.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract partial class RequestAmendmentViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null until assigned or first read. The getter then stores View here, so after one read
        /// HasValue is true even if no caller ever set it.
        /// </summary>
        private RequestAmendmentViewInitActionEnum? _initAction;
        public RequestAmendmentViewInitActionEnum InitAction
        {
            get
            {
                if(!_initAction.HasValue)
                    _initAction = RequestAmendmentViewInitActionEnum.View;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        /// <summary>
        /// Unlike _initAction, a null here stays null. The getter returns Default on each read
        /// without storing it, so the field remains unset until a caller assigns a perspective.
        /// </summary>
        private RequestAmendmentViewPerspectiveEnum? _enumCurrentPerspective = null;
        
        public RequestAmendmentViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if(!_enumCurrentPerspective.HasValue)
                    return RequestAmendmentViewPerspectiveEnum.Default;
                else
                    return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        
        private List<string> availableScreenCodes;

        /// <summary>
        /// Each child value property below has a public getter and a protected setter, so only this
        /// class or a subclass can replace the node. The constructor assigns each one once and
        /// passes it to AddChildNode.
        /// </summary>
        private BooleanValueNode _hasAccessToViewAmendments;

        public virtual BooleanValueNode HasAccessToViewAmendments 
        {
            get
            {
                return this._hasAccessToViewAmendments;
            }
            protected set 
            {
                this._hasAccessToViewAmendments = value;
            }
        }

        private AmendmentNoticeModelValueNode _requestAmendment;

        public virtual AmendmentNoticeModelValueNode RequestAmendment 
        {
            get
            {
                return this._requestAmendment;
            }
            protected set 
            {
                this._requestAmendment = value;
            }
        }

        private StringValueNode _procedureProfileName;

        public virtual StringValueNode ProcedureProfileName 
        {
            get
            {
                return this._procedureProfileName;
            }
            protected set 
            {
                this._procedureProfileName = value;
            }
        }

        private Int32ValueNode _procedureProfileVersion;

        public virtual Int32ValueNode ProcedureProfileVersion 
        {
            get
            {
                return this._procedureProfileVersion;
            }
            protected set 
            {
                this._procedureProfileVersion = value;
            }
        }

        private StringValueNode _profileDocUniqueName;

        public virtual StringValueNode ProfileDocUniqueName 
        {
            get
            {
                return this._profileDocUniqueName;
            }
            protected set 
            {
                this._profileDocUniqueName = value;
            }
        }

        private StringValueNode _docUniqueIdentifier;

        public virtual StringValueNode DocUniqueIdentifier 
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            protected set 
            {
                this._docUniqueIdentifier = value;
            }
        }

        private StringValueNode _currencyCode;

        public virtual StringValueNode CurrencyCode 
        {
            get
            {
                return this._currencyCode;
            }
            protected set 
            {
                this._currencyCode = value;
            }
        }

        private StringValueNode _stateLabel;

        public virtual StringValueNode StateLabel 
        {
            get
            {
                return this._stateLabel;
            }
            protected set 
            {
                this._stateLabel = value;
            }
        }

        /// <summary>
        /// The result is true as soon as any operand is true, and || short-circuits so later nodes
        /// are not read. The trailing false only closes the chain. Every child field is
        /// dereferenced here, so none may be null when this runs.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 
                    base.IsDirty ||
                    this._hasAccessToViewAmendments.IsDirty ||
                    this._requestAmendment.IsDirty ||
                    this._procedureProfileName.IsDirty ||
                    this._procedureProfileVersion.IsDirty ||
                    this._profileDocUniqueName.IsDirty ||
                    this._docUniqueIdentifier.IsDirty ||
                    this._currencyCode.IsDirty ||
                    this._stateLabel.IsDirty ||
                    false;
            }
        }

        /// <summary>
        /// Either argument may be null. A null init action then reads as View and a null
        /// perspective as Default.
        /// </summary>
        public RequestAmendmentViewModelGenerated(RequestAmendmentViewInitActionEnum? initAction, RequestAmendmentViewPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            this._enumCurrentPerspective = initPerspective;
            // Names the node with a fixed string and points Owner back to this instance.
            this.NodeId = new NodeIdentifier() { Name = "RequestAmendmentViewModel", Owner = this };
            // Each child is assigned through its protected setter and then handed to AddChildNode
            // through the getter, which returns the field just assigned.
            this.HasAccessToViewAmendments = new BooleanValueNode();
            this.AddChildNode(HasAccessToViewAmendments);
            this.RequestAmendment = new AmendmentNoticeModelValueNode();
            this.AddChildNode(RequestAmendment);
            this.ProcedureProfileName = new StringValueNode();
            this.AddChildNode(ProcedureProfileName);
            this.ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(ProcedureProfileVersion);
            this.ProfileDocUniqueName = new StringValueNode();
            this.AddChildNode(ProfileDocUniqueName);
            this.DocUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocUniqueIdentifier);
            this.CurrencyCode = new StringValueNode();
            this.AddChildNode(CurrencyCode);
            this.StateLabel = new StringValueNode();
            this.AddChildNode(StateLabel);
            this.Validator = new RequestAmendmentViewModelValidator();
        }
    }
}
