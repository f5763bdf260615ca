/*
 * Builds the display-side view model as a tree. The constructor stores the requested initial
 * action and perspective, names the node, creates four child value nodes, registers each with
 * AddChildNode and then attaches the display validator. InitAction falls back to Index and
 * CurrentPerspective falls back to Default when no value was given. IsDirty combines the base flag
 * with the flags of the four children, so a change in any child marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionDisplayModelGenerated : MVCInstanceModelBase 
    {
        /// <summary>
        /// Null means no action was passed in; the getter then fills in Index.
        /// </summary>
        private TermsOfUseVersionDisplayInitActionEnum? _initAction;
        private TermsOfUseVersionDisplayPerspectiveEnum? _enumCurrentPerspective = null;
        public TermsOfUseVersionDisplayInitActionEnum InitAction
        {
            get
            {
                // The default is written back to the field, so after the first read the field is
                // no longer null, unlike the perspective field.
                if (_initAction == null)
                {
                    _initAction = TermsOfUseVersionDisplayInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public TermsOfUseVersionDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the default is returned without being stored, so the field
                // stays null until a value is assigned.
                if (_enumCurrentPerspective == null)
                {
                    return TermsOfUseVersionDisplayPerspectiveEnum.Default;
                }
           
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }
        #region TreeModelProperties
        private TermsOfUseModelValueNode _termsOfUse;
        private TermsOfUseVersionModelValueNode _termsOfUseVersion;
        private StringValueNodeCollection _multiLanguages;
        private StringValueNode _multiLanguageSelected;

        public virtual TermsOfUseModelValueNode TermsOfUse
        {
            get
            {
                return _termsOfUse;
            }
    	    protected set
            {
                _termsOfUse = value;
            }
        }

        public virtual TermsOfUseVersionModelValueNode TermsOfUseVersion
        {
            get
            {
                return _termsOfUseVersion;
            }
    	    protected set
            {
                _termsOfUseVersion = value;
            }
        }

        public virtual StringValueNodeCollection MultiLanguages
        {
            get
            {
                return _multiLanguages;
            }
    	    protected set
            {
                _multiLanguages = value;
            }
        }

        public virtual StringValueNode MultiLanguageSelected
        {
            get
            {
                return _multiLanguageSelected;
            }
    	    protected set
            {
                _multiLanguageSelected = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                    // Stops at the first dirty node and reads each child field directly, so it
                    // depends on the constructor having filled all four.
                    return base.IsDirty
                    || _termsOfUse.IsDirty
                    || _termsOfUseVersion.IsDirty
                    || _multiLanguages.IsDirty
                    || _multiLanguageSelected.IsDirty;
            }
        }

            #endregion        
        /// <summary>
        /// Either argument may be null; the matching property getter then supplies its default when
        /// read.
        /// </summary>
        public TermsOfUseVersionDisplayModelGenerated(TermsOfUseVersionDisplayInitActionEnum? initAction, TermsOfUseVersionDisplayPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier()
            {
                Name = "TermsOfUseVersionDisplayModel",
                Owner = this
            };

        	// Each child is assigned through its protected setter and then added to the tree, so
        	// the property and the tree hold the same instance.
        	TermsOfUse = new TermsOfUseModelValueNode() { };
			this.AddChildNode(TermsOfUse);
        	TermsOfUseVersion = new TermsOfUseVersionModelValueNode() { };
			this.AddChildNode(TermsOfUseVersion);
        	MultiLanguages = new StringValueNodeCollection() { };
			this.AddChildNode(MultiLanguages);
        	MultiLanguageSelected = new StringValueNode() { };
			this.AddChildNode(MultiLanguageSelected);
            Validator = new TermsOfUseVersionDisplayModelValidator();
        }
        
    }
}
