/*
 * Defines the generated base of the catalog edit screen model as a tree of value nodes. The
 * constructor stores the optional start action and perspective, names the root node, then creates
 * each child node and registers it with AddChildNode before attaching the validator. IsDirty
 * reports a change if the base or any registered child is dirty. FillRequiredModelAttributes marks
 * the catalog's version field as required once a catalog value is present. The validator, value
 * node and collection types below wrap this model so it can be validated, held as a node value or
 * listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Collections.Generic;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
{
    #region Description

    /// <summary>
    ///     This is the generated code for ProcedureProfileCatalogEditModel. 
    /// </summary>
    /// <remarks>
    ///     To add custom logic, modify the ProcedureProfileCatalogEditModel class instead
    ///     of this one. The ProcedureProfileCatalogEditModel inherits from this class.
    /// </remarks>
    #endregion

    
    [Serializable]
    public abstract class ProcedureProfileCatalogEditModelGenerated : MVCInstanceModelBase
    {
        //Properties and data members
        #region Core properties


        private ProcedureProfileCatalogEditInitActionEnum? _initAction;
        /// <summary>
        /// When no action was passed to the constructor or set later, the first read writes Create
        /// into the backing field, so every later read returns that stored value. For example,
        /// constructing with a null action and reading InitAction twice yields Create both times,
        /// and the field is no longer null.
        /// </summary>
        public ProcedureProfileCatalogEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                {
                    _initAction = ProcedureProfileCatalogEditInitActionEnum.Create;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private List<string> availableScreenCodes;


        private ProcedureProfileCatalogEditPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// A missing perspective is never stored: each read finds the field null and returns
        /// Default, so the field stays null until a value is assigned.
        /// </summary>
        public ProcedureProfileCatalogEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if(!_enumCurrentPerspective.HasValue){
                    return ProcedureProfileCatalogEditPerspectiveEnum.Default;
                }
                return (ProcedureProfileCatalogEditPerspectiveEnum)_enumCurrentPerspective;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }


        
        /// <summary>
        /// Holds the catalog being edited. The node object always exists after construction, but it
        /// may hold no value, and FillRequiredModelAttributes checks exactly that. The protected
        /// setter lets only derived classes replace the node object itself.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode _currentCatalog;
        /// <summary> Use the "CurrentCatalog" property to get or set the value of the CurrentCatalog node.</summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode CurrentCatalog
        {
            get
            {
                return _currentCatalog;
            }
            protected set
            {
                _currentCatalog = value;
            }
        }

        private StringValueNode _revisionType;
        /// <summary> Use the "RevisionType" property to get or set the value of the RevisionType node.</summary>
        public virtual StringValueNode RevisionType
        {
            get
            {
                return _revisionType;
            }
            protected set
            {
                _revisionType = value;
            }
        }

        /// <summary>
        /// List of key and value pairs, registered as a child right after RevisionType.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode _revisionTypes;
        /// <summary> Use the "RevisionTypes" property to get or set the value of the RevisionTypes node.</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode RevisionTypes
        {
            get
            {
                return _revisionTypes;
            }
            protected set
            {
                _revisionTypes = value;
            }
        }

        /// <summary>
        /// Result rows of the catalog version search. The node is created empty in the constructor
        /// and filled by callers.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode _availableCatalogVersions;
        /// <summary> Use the "AvailableCatalogVersions" property to get or set the value of the AvailableCatalogVersions node.</summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode AvailableCatalogVersions
        {
            get
            {
                return _availableCatalogVersions;
            }
            protected set
            {
                _availableCatalogVersions = value;
            }
        }

        /// <summary>
        /// Collection of string nodes. Like the other children, it counts toward IsDirty and is
        /// registered in the constructor.
        /// </summary>
        private StringValueNodeCollection _multiLanguages;
        /// <summary> Use the "MultiLanguages" property to get or set the value of the MultiLanguages node.</summary>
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

        private StringValueNode _multiLanguageSelected;
        /// <summary> Use the "MultiLanguageSelected" property to get or set the value of the MultiLanguageSelected node.</summary>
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

        #endregion

        /// <summary>
        /// Short-circuits at the first dirty node, checking the base first and then the six
        /// children in declaration order. Each backing field is read directly, so a child set to
        /// null through a protected setter throws NullReferenceException once evaluation reaches
        /// it.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _currentCatalog.IsDirty
                    || _revisionType.IsDirty
                    || _revisionTypes.IsDirty
                    || _availableCatalogVersions.IsDirty
                    || _multiLanguages.IsDirty
                    || _multiLanguageSelected.IsDirty
                    ;
            }

        }

        /// <summary>
        /// Both arguments are stored unchanged, so a null argument defers to the lazy defaults in
        /// the InitAction and CurrentPerspective getters rather than being resolved here.
        /// </summary>
        public ProcedureProfileCatalogEditModelGenerated(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditPerspectiveEnum> initPerspective) : 
                base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The identifier's Owner points back at this instance, linking the root node's id to
            // the model it names.
            NodeIdentifier thisNodeIdentifier = new NodeIdentifier(); thisNodeIdentifier.Name = "ProcedureProfileCatalogEditModel";
            thisNodeIdentifier.Owner = this;
            this.NodeId = thisNodeIdentifier;
            // Each child node is created and then passed to AddChildNode, so it takes part in the
            // tree and in dirty tracking. A new property needs the same two steps and a matching
            // IsDirty clause.
            this.CurrentCatalog = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode();
            
            this.AddChildNode(this.CurrentCatalog);
            this.RevisionType = new StringValueNode();
            
            this.AddChildNode(this.RevisionType);
            this.RevisionTypes = new Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.RevisionTypes);
            this.AvailableCatalogVersions = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.AvailableCatalogVersions);
            this.MultiLanguages = new StringValueNodeCollection();
            
            this.AddChildNode(this.MultiLanguages);
            this.MultiLanguageSelected = new StringValueNode();
            
            this.AddChildNode(this.MultiLanguageSelected);
            // Set after all children exist, so the validator is attached to a fully built tree.
            this.Validator = new ProcedureProfileCatalogEditModelValidator();
        }

        /// <summary>
        /// Does nothing when CurrentCatalog holds no value, so calling it before a catalog is
        /// loaded leaves the attributes unchanged. Call it again once a catalog has been loaded.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // The value is cast to the generated catalog base to reach DocumentsCatalogVersion. A
            // value of any other type would make the cast throw InvalidCastException. The wrapped
            // delegate always returns true, so the field is marked required whenever this branch
            // runs.
            if(this.CurrentCatalog.HasValue){
            ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileCatalogModelGenerated)(this.CurrentCatalog.Value)).DocumentsCatalogVersion.IsRequiredAttribute 
                = new DelegateValueWrapper<bool>(() => 
                {
                    return true;
                });
            }
        }
    }

    #region Description

    /// <summary>
    ///     This is the generated code for ProcedureProfileCatalogEditModelValidator. 
    /// </summary>
    /// <remarks>
    ///     To add custom logic, modify the ProcedureProfileCatalogEditModelValidator class instead
    ///     of this one. The ProcedureProfileCatalogEditModelValidator inherits from this class.
    /// </remarks>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileCatalogEditModelValidatorGenerated : NodeValidator<ProcedureProfileCatalogEditModel>
    {
        /// <summary>
        /// Starts from true and returns it with no checks, so every node passes validation at this
        /// level. Validation rules go in the derived ProcedureProfileCatalogEditModelValidator,
        /// which is attached in the model constructor.
        /// </summary>
        protected override bool OnValidate(ProcedureProfileCatalogEditModel node)
        {
            bool isValid = true;
            
            return isValid;
        }


    }

    #region Description
    /// <summary>
    ///  ValueNode class of ProcedureProfileCatalogEditModel.
    /// </summary>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileCatalogEditModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileCatalogEditModel>
    {
        #region Description
        /// <summary>
        /// Base constructor
        /// </summary>
        #endregion
        public ProcedureProfileCatalogEditModelValueNodeGenerated() : base()
        {
        }   
        /// <summary>
        /// Passes the given model to the base class so the node starts out holding that model as
        /// its value, unlike the parameterless constructor.
        /// </summary>
        public ProcedureProfileCatalogEditModelValueNodeGenerated(ProcedureProfileCatalogEditModel value) : base(value){}
    }
    #region Description

    /// <summary>
    ///     This is the collection for ProcedureProfileCatalogEditModelValueNode.
    /// </summary>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileCatalogEditModelCollectionGenerated : NodeBase<ProcedureProfileCatalogEditModel>
    {

    }
    #region Description

    /// <summary>
    ///     This is the collection of ValueNode objects for ProcedureProfileCatalogEditModelValueNode.
    /// </summary>
    #endregion

    [Serializable]
    public abstract class ProcedureProfileCatalogEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileCatalogEditModelValueNode, ProcedureProfileCatalogEditModel>
    {
    }
    

}
