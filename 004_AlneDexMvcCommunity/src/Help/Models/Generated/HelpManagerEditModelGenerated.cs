/*
 * Defines the abstract edit model for a help page, holding an init action, a current perspective
 * and one HelpManagerModelValueNode child that carries the page fields. The constructor names the
 * node, registers the child in the tree and attaches HelpManagerEditModelValidator.
 * FillRequiredModelAttributes then marks which of the child's fields are required, and the three
 * wiki URLs form an at-least-one-of group. IsDirty combines the model's own state with the
 * child's.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Translation;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MetaModels.Models;
namespace AlneDex.Mvc.Community.Help.Models.Generated
{
    [Serializable]
    public abstract class HelpManagerEditModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Null means no action was given, and the getter turns that into Create on first read.
        /// </summary>
        private HelpManagerEditInitActionEnum? _initAction = null;

        public HelpManagerEditInitActionEnum InitAction
        {
            get
            {
                // The default is written back to the field, so after the first read InitAction
                // stays Create until it is set again.
                if (!_initAction.HasValue)
                {
                    _initAction = HelpManagerEditInitActionEnum.Create;
                }

                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }


        private List<string> availableScreenCodes = null;
        private HelpManagerEditPerspectiveEnum? _enumCurrentPerspective = null;
        public HelpManagerEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, a null perspective is not stored back; each read returns
                // Default while the field stays null.
                if (_enumCurrentPerspective == null)
                    return HelpManagerEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        /// <summary>
        /// Assigned in the constructor and added as a child node, which lets IsDirty and
        /// FillRequiredModelAttributes dereference it without a null check.
        /// </summary>
        private HelpManagerModelValueNode _currentHelpManager;
        public virtual HelpManagerModelValueNode CurrentHelpManager
        {
            get
            {
                return _currentHelpManager;
            }
            protected set
            {
                _currentHelpManager = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is dirty. An instance is dirty when the value of a field is modified
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty
        {
            get
            {
                // A change in the model's own fields or in any field tracked by the child node
                // marks the whole model dirty.
                return base.IsDirty || _currentHelpManager.IsDirty;
            }
        }

        public HelpManagerEditModelGenerated(HelpManagerEditInitActionEnum? initAction, HelpManagerEditPerspectiveEnum? initPerspective)
        {
            // Either value may be null, and the property getters then supply Create and Default.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The identifier ties this node to its owner under a fixed name.
            NodeIdentifier identifier = new NodeIdentifier();
            identifier.Name = "HelpManagerEditModel";
            identifier.Owner = this;
            NodeId = identifier;

            
            CurrentHelpManager = new HelpManagerModelValueNode();
            // Adding the child puts it in this model's node tree while it also stays reachable
            // through CurrentHelpManager.
            AddChildNode(CurrentHelpManager);
            this.Validator = new AlneDex.Mvc.Community.Help.Models.HelpManagerEditModelValidator();
        }
	
        public override void FillRequiredModelAttributes()
        {
            // Each rule is set only when the child holds a value; with no value, no field is
            // marked required.
            if (CurrentHelpManager.HasValue)
            {
                // PageId and PageTitle are marked required unconditionally, through delegates that
                // return true.
                CurrentHelpManager.Value.PageId.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (CurrentHelpManager.HasValue)
            {
                CurrentHelpManager.Value.PageTitle.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
            }
            if (CurrentHelpManager.HasValue)
            {
                // The lambda reads the three URLs each time it is invoked, not when this method
                // runs. Example: with only PublicWikiUrl filled the expression is true && true &&
                // false, so it is false and none of the three is required. With all three empty it
                // is true for each field, which asks for at least one URL.
                CurrentHelpManager.Value.CustomerWikiUrl.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return !CurrentHelpManager.Value.CustomerWikiUrl.HasValue && !CurrentHelpManager.Value.SupplierWikiUrl.HasValue && !CurrentHelpManager.Value.PublicWikiUrl.HasValue; });
            }
            if (CurrentHelpManager.HasValue)
            {
                // This is the same condition as above, so all three URL fields switch between
                // required and optional together.
                CurrentHelpManager.Value.SupplierWikiUrl.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return !CurrentHelpManager.Value.CustomerWikiUrl.HasValue && !CurrentHelpManager.Value.SupplierWikiUrl.HasValue && !CurrentHelpManager.Value.PublicWikiUrl.HasValue; });
            }
            if (CurrentHelpManager.HasValue)
            {
                CurrentHelpManager.Value.PublicWikiUrl.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return !CurrentHelpManager.Value.CustomerWikiUrl.HasValue && !CurrentHelpManager.Value.SupplierWikiUrl.HasValue && !CurrentHelpManager.Value.PublicWikiUrl.HasValue; });
            }
        }
    }
}
