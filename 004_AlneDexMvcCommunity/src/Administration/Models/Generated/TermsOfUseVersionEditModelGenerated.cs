/*
 * Builds the edit-side view model as a tree. The constructor stores the initial action and
 * perspective, names the node, creates and registers four child value nodes and attaches the edit
 * validator. InitAction falls back to Create and CurrentPerspective to Default when unset. IsDirty
 * is true if the base or any child is dirty, and FillRequiredModelAttributes marks two fields of
 * the held version model as required.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class TermsOfUseVersionEditModelGenerated : MVCInstanceModelBase 
    {
        /// <summary>
        /// Null until set; the getter then stores Create as the default.
        /// </summary>
        private TermsOfUseVersionEditInitActionEnum? _initAction;
        private TermsOfUseVersionEditPerspectiveEnum? _enumCurrentPerspective = null;
        public TermsOfUseVersionEditInitActionEnum InitAction
        {
            get
            {
                // Writing the default back means later reads find Create as a stored value rather
                // than a fallback.
                if (_initAction == null)
                {
                    _initAction = TermsOfUseVersionEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }
        
        public TermsOfUseVersionEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without storing it, so the field keeps its null until a value is
                // assigned.
                if (_enumCurrentPerspective == null)
                {
                    return TermsOfUseVersionEditPerspectiveEnum.Default;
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
                    // Stops at the first dirty node and reads the child fields directly, so all
                    // four must be non-null, as the constructor leaves them.
                    return base.IsDirty
                    || _termsOfUse.IsDirty
                    || _termsOfUseVersion.IsDirty
                    || _multiLanguages.IsDirty
                    || _multiLanguageSelected.IsDirty;
            }
        }

            #endregion        
        /// <summary>
        /// Null arguments are kept as null; the property getters supply Create or Default on read.
        /// </summary>
        public TermsOfUseVersionEditModelGenerated(TermsOfUseVersionEditInitActionEnum? initAction, TermsOfUseVersionEditPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier()
            {
                Name = "TermsOfUseVersionEditModel",
                Owner = this
            };

        	// Each child is set through its protected setter and then added to the tree, so the
        	// property and the tree hold the same instance.
        	TermsOfUse = new TermsOfUseModelValueNode() { };
			this.AddChildNode(TermsOfUse);
        	TermsOfUseVersion = new TermsOfUseVersionModelValueNode() { };
			this.AddChildNode(TermsOfUseVersion);
        	MultiLanguages = new StringValueNodeCollection() { };
			this.AddChildNode(MultiLanguages);
        	MultiLanguageSelected = new StringValueNode() { };
			this.AddChildNode(MultiLanguageSelected);
            Validator = new TermsOfUseVersionEditModelValidator();
        }
        
        
        /// <summary>
        /// Does nothing unless TermsOfUseVersion holds a model, since both lines reach into that
        /// model.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // The delegate always yields true, so Content and PublishDate stay required whatever
            // changes later; the HasValue test is repeated for each line.
            if (TermsOfUseVersion.HasValue) TermsOfUseVersion.Value.Content.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
            if (TermsOfUseVersion.HasValue) TermsOfUseVersion.Value.PublishDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }
      }
}
