/*
 * Defines the generated base of the request amendment view model: a tree node that owns seven
 * typed child value nodes. It also declares abstract bases for the model's validator, for a value
 * node wrapping it, and for two collection types. The constructor stores the optional init action
 * and perspective, names the node, creates each child and registers it with AddChildNode, then
 * attaches a RequestAmendmentViewModelValidator. Dirty state is derived from the base node and the
 * children, so an edit to any child marks the whole model dirty.
 */
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable()]
    public abstract class RequestAmendmentViewModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no init action was given. The getter below turns null into View on first read
        /// and stores it, so later reads skip the check.
        /// </summary>
        private RequestAmendmentViewInitActionEnum? _initAction = null;
        public RequestAmendmentViewInitActionEnum InitAction { get { if (!_initAction.HasValue) { _initAction = RequestAmendmentViewInitActionEnum.View; } return _initAction.Value; }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Unlike _initAction, this field is never filled in by its getter, so a null here keeps
        /// reading as Default until a value is set.
        /// </summary>
        private RequestAmendmentViewPerspectiveEnum? _enumCurrentPerspective = default(RequestAmendmentViewPerspectiveEnum?);

        public RequestAmendmentViewPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                {
                    return RequestAmendmentViewPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }

        }
        

        /// <summary>
        /// Both arguments may be null; for example, new(null, null) gives InitAction View and
        /// CurrentPerspective Default when they are read.
        /// </summary>
        public RequestAmendmentViewModelGenerated(RequestAmendmentViewInitActionEnum? initAction, RequestAmendmentViewPerspectiveEnum? initPerspective)
        {
            
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner points back at this instance, so the identifier is tied to the model it names.
            this.NodeId = new NodeIdentifier() { Name = "RequestAmendmentViewModel", Owner = this };

            // Each child is created and then registered with AddChildNode. All seven must exist
            // once the constructor ends, because IsDirty reads their fields directly.
            this.HasAccessToViewAmendments = new BooleanValueNode();
            this.AddChildNode(this.HasAccessToViewAmendments);
            this.RequestAmendment = new RequestAmendmentModelValueNode();
            this.AddChildNode(this.RequestAmendment);
            this.ProcedureProfileName = new StringValueNode();
            this.AddChildNode(this.ProcedureProfileName);
            this.ProcedureProfileVersion = new Int32ValueNode();
            this.AddChildNode(this.ProcedureProfileVersion);
            this.ProfileDocUniqueName = new StringValueNode();
            this.AddChildNode(this.ProfileDocUniqueName);
            this.DocUniqueIdentifier = new StringValueNode();
            this.AddChildNode(this.DocUniqueIdentifier);
            this.CurrencyCode = new StringValueNode();
            this.AddChildNode(this.CurrencyCode);


            // Assigned last, after every child node has been added.
            this.Validator = new RequestAmendmentViewModelValidator();
        }
        private List<string> availableScreenCodes;

        private BooleanValueNode _hasAccessToViewAmendments;
        /// <summary>
        /// The protected setter only swaps the backing field and does not call AddChildNode.
        /// </summary>
        public virtual BooleanValueNode HasAccessToViewAmendments
        {
            get
            {
                return _hasAccessToViewAmendments;
            }
            protected set
            {
                _hasAccessToViewAmendments = value;
            }
        }

        private RequestAmendmentModelValueNode _requestAmendment;
        public virtual RequestAmendmentModelValueNode RequestAmendment
        {
            get
            {
                return _requestAmendment;
            }
            protected set
            {
                _requestAmendment = value;
            }
        }

        private StringValueNode _procedureProfileName;
        public virtual StringValueNode ProcedureProfileName
        {
            get
            {
                return _procedureProfileName;
            }
            protected set
            {
                _procedureProfileName = value;
            }
        }

        private Int32ValueNode _procedureProfileVersion;
        public virtual Int32ValueNode ProcedureProfileVersion
        {
            get
            {
                return _procedureProfileVersion;
            }
            protected set
            {
                _procedureProfileVersion = value;
            }
        }

        private StringValueNode _profileDocUniqueName;
        public virtual StringValueNode ProfileDocUniqueName
        {
            get
            {
                return _profileDocUniqueName;
            }
            protected set
            {
                _profileDocUniqueName = value;
            }
        }

        private StringValueNode _docUniqueIdentifier;
        public virtual StringValueNode DocUniqueIdentifier
        {
            get
            {
                return _docUniqueIdentifier;
            }
            protected set
            {
                _docUniqueIdentifier = value;
            }
        }

        private StringValueNode _currencyCode;
        public virtual StringValueNode CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            protected set
            {
                _currencyCode = value;
            }
        }


        /// <summary>
        /// True if the base node or any one of the seven children is dirty. The children are read
        /// through their backing fields, so an override of the virtual properties does not change
        /// what is checked.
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
                    this._currencyCode.IsDirty
                 ;
            }
        }
    }
    [Serializable()]
    public abstract class RequestAmendmentViewModelValidatorGenerated : NodeValidator<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Adds no rule of its own: the result starts true and is returned unchanged, so this
        /// method never rejects a RequestAmendmentViewModel.
        /// </summary>
        protected override bool OnValidate(RequestAmendmentViewModel node)
        {
            Boolean result = true;
            return result;
        }

    }

    [Serializable()]
    public abstract class RequestAmendmentViewModelValueNodeGenerated : MVCModelValueNodeBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// The parameterless form leaves the wrapped value to the base default; the other passes
        /// the given model straight to MVCModelValueNodeBase.
        /// </summary>
        public RequestAmendmentViewModelValueNodeGenerated()
            : base() { }
        public RequestAmendmentViewModelValueNodeGenerated(RequestAmendmentViewModel value)
            : base(value) { }
    }

    [Serializable()]
    public abstract class RequestAmendmentViewModelCollectionGenerated : NodeBase<RequestAmendmentViewModel>
    {

    }

    /// <summary>
    /// Collection of RequestAmendmentViewModelValueNode items whose values are
    /// RequestAmendmentViewModel instances; it adds nothing beyond MVCModelValueNodeCollectionBase.
    /// </summary>
    [Serializable()]
    public abstract class RequestAmendmentViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RequestAmendmentViewModelValueNode, RequestAmendmentViewModel>
    {

    }

}
