using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Collections.XmlSyntax;
using Fenlalio.CommonLibrary.Common.DocumentsManagement;
using Fenlalio.CommonLibrary.DocumentsManager.ModelBinder;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneDetailModel' model class.
    /// </summary>
    /// <remarks>
    /// This model is VIEW LAYER model.
    /// </remarks>
    [Serializable]
    public abstract class AdZoneDetailModelGenerated : MVCInstanceModelBase
    {
        ///<summary>
        /// Indicates the initial action of the model.
        /// </summary>
        private AdZoneDetailInitActionEnum? _initAction = null;
        /// <summary>
        /// Never read or written anywhere in this class.
        /// </summary>
        private List<string> availableScreenCodes = null;
        /// <summary>
        /// Gets the 'Initial init action' property value.
        /// </summary>
        public AdZoneDetailInitActionEnum InitAction
        {
            // An unset action resolves to Detail on first read and is stored, so later reads
            // return Detail even after a null was passed to the constructor.
            get
            {
                if (_initAction == null)
                {
                    _initAction = AdZoneDetailInitActionEnum.Detail;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Gets or sets the initial perspective that determines how the
        /// model is rendered and the visual/code behaviours for the controller.
        /// </summary>
        public AdZoneDetailPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the perspective fallback is not stored, so the field stays
                // null until it is set.
                if(_enumCurrentPerspective == null)
                {
                    return AdZoneDetailPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrentZone' sub node.
        /// </summary>
        public virtual AdZoneModelValueNode CurrentZone { get; protected set; }

        /// <summary>
        /// Gets or sets the 'ListOfTypes' sub node.
        /// </summary>
        public virtual AdTypeModelValueNodeCollectionValueNode ListOfTypes { get; protected set; }

        /// <summary>
        /// Gets or sets the 'CurrentZoneListOfTypes' sub node.
        /// </summary>
        public virtual AdTypeModelValueNodeCollectionValueNode CurrentZoneListOfTypes { get; protected set; }

        /// <summary>
        /// Gets a bool value that indicates whether the node is dirty.
        /// </summary>
        /// <remarks>
        /// Node is dirty if any of the flollowing conditions is met:
        /// 1. If the base node is dirty
        /// 2. If the 'CurrentZone' subnode is dirty
        /// 3. If the 'ListOfTypes' subnode is dirty
        /// 4. If the 'CurrentZoneListOfTypes' subnode is dirty
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // All three sub nodes are created in the constructor and have protected setters. A
                // subclass that replaces one with null would make this throw.
                return base.IsDirty || CurrentZone.IsDirty || ListOfTypes.IsDirty || CurrentZoneListOfTypes.IsDirty;
            }
        }

        /// <summary>
        /// Null means the Default perspective.
        /// </summary>
        private AdZoneDetailPerspectiveEnum? _enumCurrentPerspective = default(AdZoneDetailPerspectiveEnum?);

        /// <summary>
        /// Initializes a new instance of the <see cref="AdZoneDetailModelGenerated"/> class.
        /// </summary>
        /// <param name="initAction">The initial action for the model.</param>
        /// <param name="initPerspective">Initial perspective used for displaying and
        /// determining controller behaviour for the model.</param>
        public AdZoneDetailModelGenerated(AdZoneDetailInitActionEnum? initAction, AdZoneDetailPerspectiveEnum? initPerspective)
        {
            // Either argument may be null, and the property getters then supply the defaults.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner points back at this model so the tree identifier can resolve its containing
            // model.
            this.NodeId = new NodeIdentifier()
            {
                Name = "AdZoneDetailModel",
                Owner = this
            };
            // Each sub node is attached as a child right after it is created, so tree operations
            // such as dirty tracking and binding reach it. Changing the order changes the child
            // order.
            this.CurrentZone = new AdZoneModelValueNode();
            this.AddChildNode(CurrentZone);
            this.ListOfTypes = new AdTypeModelValueNodeCollectionValueNode();
            this.AddChildNode(ListOfTypes);
            this.CurrentZoneListOfTypes = new AdTypeModelValueNodeCollectionValueNode();
            this.AddChildNode(CurrentZoneListOfTypes);
            // The validator shown here has no rules, so validation always passes.
            this.Validator = new AdZoneDetailModelValidator();
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneDetailModel' model validator class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneDetailModelValidatorGenerated : NodeValidator<AdZoneDetailModel>
    {
        /// <summary>
        /// No checks yet, so every node is reported valid.
        /// </summary>
        protected override bool OnValidate(AdZoneDetailModel node)
        {
            bool isValid = true;
            
            
            
            return isValid;
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneDetailModel' model value node class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneDetailModelValueNodeGenerated : MVCModelValueNodeBase<AdZoneDetailModel>
    {
        public AdZoneDetailModelValueNodeGenerated() : base()
        { 
        }
        
        public AdZoneDetailModelValueNodeGenerated(AdZoneDetailModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneDetailModel' model collection class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneDetailModelCollectionGenerated : NodeBase<AdZoneDetailModel>
    {
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneDetailModel' model value node collection class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneDetailModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdZoneDetailModelValueNode, AdZoneDetailModel>
    {
    }
}
