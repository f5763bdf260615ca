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
    /// 'AdZoneEditModel' model class.
    /// </summary>
    /// <remarks>
    /// This model is VIEW LAYER model.
    /// </remarks>
    [Serializable]
    public abstract class AdZoneEditModelGenerated : MVCInstanceModelBase
    {
        ///<summary>
        /// Indicates the initial action of the model.
        /// </summary>
        private AdZoneEditInitActionEnum? _initAction = null;
        /// <summary>
        /// Never read or written anywhere in this class.
        /// </summary>
        private List<string> availableScreenCodes = null;
        /// <summary>
        /// Gets the 'Initial init action' property value.
        /// </summary>
        public AdZoneEditInitActionEnum InitAction
        {
            // An unset action resolves to Create on first read and is stored. This is unlike the
            // detail model, which defaults to Detail.
            get
            {
                if (_initAction == null)
                {
                    _initAction = AdZoneEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Gets or sets the initial perspective that determines how the
        /// model is rendered and the visual/code behaviours for the controller.
        /// </summary>
        public AdZoneEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // The Default fallback is returned but not stored, so the field stays null until
                // it is set.
                if(_enumCurrentPerspective == null)
                {
                    return AdZoneEditPerspectiveEnum.Default;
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
        /// Gets or sets the 'ListOfActiveTypes' sub node.
        /// </summary>
        public virtual AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode ListOfActiveTypes { get; protected set; }

        /// <summary>
        /// Gets a bool value that indicates whether the node is dirty.
        /// </summary>
        /// <remarks>
        /// Node is dirty if any of the flollowing conditions is met:
        /// 1. If the base node is dirty
        /// 2. If the 'CurrentZone' subnode is dirty
        /// 3. If the 'ListOfTypes' subnode is dirty
        /// 4. If the 'ListOfActiveTypes' subnode is dirty
        /// </remarks>
        public override bool IsDirty
        {
            get
            {
                // ListOfActiveTypes is a search result collection, unlike the plain type list in
                // the detail model. All three sub nodes must be non-null or this throws.
                return base.IsDirty || CurrentZone.IsDirty || ListOfTypes.IsDirty || ListOfActiveTypes.IsDirty;
            }
        }

        /// <summary>
        /// Null means the Default perspective.
        /// </summary>
        private AdZoneEditPerspectiveEnum? _enumCurrentPerspective = default(AdZoneEditPerspectiveEnum?);

        /// <summary>
        /// Initializes a new instance of the <see cref="AdZoneEditModelGenerated"/> class.
        /// </summary>
        /// <param name="initAction">The initial action for the model.</param>
        /// <param name="initPerspective">Initial perspective used for displaying and
        /// determining controller behaviour for the model.</param>
        public AdZoneEditModelGenerated(AdZoneEditInitActionEnum? initAction, AdZoneEditPerspectiveEnum? initPerspective)
        {
            // Either argument may be null, and the property getters then supply the defaults.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier()
            {
                Name = "AdZoneEditModel",
                Owner = this
            };
            // Each sub node is added as a child straight after it is created so tree traversal,
            // binding and dirty tracking include it. The order sets the child order.
            this.CurrentZone = new AdZoneModelValueNode();
            this.AddChildNode(CurrentZone);
            this.ListOfTypes = new AdTypeModelValueNodeCollectionValueNode();
            this.AddChildNode(ListOfTypes);
            this.ListOfActiveTypes = new AdTypeSearchQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(ListOfActiveTypes);
            // The validator shown here has no rules, so validation always passes.
            this.Validator = new AdZoneEditModelValidator();
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneEditModel' model validator class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneEditModelValidatorGenerated : NodeValidator<AdZoneEditModel>
    {
        /// <summary>
        /// No checks yet, so every node is reported valid.
        /// </summary>
        protected override bool OnValidate(AdZoneEditModel node)
        {
            bool isValid = true;
            
            
            
            return isValid;
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneEditModel' model value node class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneEditModelValueNodeGenerated : MVCModelValueNodeBase<AdZoneEditModel>
    {
        public AdZoneEditModelValueNodeGenerated() : base()
        { 
        }
        
        public AdZoneEditModelValueNodeGenerated(AdZoneEditModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneEditModel' model collection class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneEditModelCollectionGenerated : NodeBase<AdZoneEditModel>
    {
    }

    /// <summary>
    /// Represents the generated part of the
    /// 'AdZoneEditModel' model value node collection class.
    /// </summary>
    [Serializable]
    public abstract class AdZoneEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdZoneEditModelValueNode, AdZoneEditModel>
    {
    }
}
