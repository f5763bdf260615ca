using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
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
    ///     This is the generated code for ProcedureProfileAdminTeamManagementModel. 
    /// </summary>
    /// <remarks>
    ///     To add custom logic, modify the ProcedureProfileAdminTeamManagementModel class instead
    ///     of this one. The ProcedureProfileAdminTeamManagementModel inherits from this class.
    /// </remarks>
    #endregion

    
    [Serializable]
    public abstract class ProcedureProfileAdminTeamManagementModelGenerated : MVCInstanceModelBase
    {
        //Properties and data members
        #region Core properties


        private ProcedureProfileAdminTeamManagementInitActionEnum? _initAction;
        /// <summary>
        /// Defaults to Index when no action was passed to the constructor or set since. The getter
        /// stores that default, so later reads return the same value without checking again.
        /// </summary>
        public ProcedureProfileAdminTeamManagementInitActionEnum InitAction
        {
            get
            {
                // A null from the constructor counts as "not chosen", not as a value of its own.
                if (!_initAction.HasValue)
                {
                    _initAction = ProcedureProfileAdminTeamManagementInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }


        


        private ProcedureProfileAdminTeamManagementPerspectiveEnum? _enumCurrentPerspective = null;
        /// <summary>
        /// Unlike InitAction, this getter never stores its default. The field stays null until a
        /// value is assigned, so Default is only reported, not kept.
        /// </summary>
        public ProcedureProfileAdminTeamManagementPerspectiveEnum CurrentPerspective
        {
            get
            {
                // A null perspective reads as Default on every get.
                if(!_enumCurrentPerspective.HasValue){
                    return ProcedureProfileAdminTeamManagementPerspectiveEnum.Default;
                }
                return (ProcedureProfileAdminTeamManagementPerspectiveEnum)_enumCurrentPerspective;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }


        
        /// <summary>
        /// Filled with the procedure team rows of the indexed search. The setter is protected, so
        /// callers change its contents, not the node itself.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNodeCollectionValueNode _matchingResult;
        /// <summary> Use the "MatchingResult" property to get or set the value of the MatchingResult node.</summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            protected set
            {
                _matchingResult = value;
            }
        }

        /// <summary>
        /// Holds the parameters for the procedure team search. The constructor assigns it once, and
        /// the dirty check relies on it never being null afterwards.
        /// </summary>
        private AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModelValueNode _searchCriteria;
        /// <summary> Use the "SearchCriteria" property to get or set the value of the SearchCriteria node.</summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModelValueNode SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            protected set
            {
                _searchCriteria = value;
            }
        }

        /// <summary>
        /// Flag node for showing the advanced search parameters. Its value is only stored here;
        /// this class has no logic that reads it.
        /// </summary>
        private BooleanValueNode _displayAdvancedParams;
        /// <summary> Use the "DisplayAdvancedParams" property to get or set the value of the DisplayAdvancedParams node.</summary>
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            protected set
            {
                _displayAdvancedParams = value;
            }
        }

        /// <summary>
        /// Flag node telling whether a search has run, so a view can tell an empty result apart
        /// from no search at all.
        /// </summary>
        private BooleanValueNode _searchExecuted;
        /// <summary> Use the "SearchExecuted" property to get or set the value of the SearchExecuted node.</summary>
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            protected set
            {
                _searchExecuted = value;
            }
        }

        /// <summary>
        /// Paging state is kept as three separate nodes: PageNumber, StartIndex and EndIndex.
        /// Nothing in this class keeps them consistent with each other.
        /// </summary>
        private Int32ValueNode _pageNumber;
        /// <summary> Use the "PageNumber" property to get or set the value of the PageNumber node.</summary>
        public virtual Int32ValueNode PageNumber
        {
            get
            {
                return _pageNumber;
            }
            protected set
            {
                _pageNumber = value;
            }
        }

        private Int32ValueNode _startIndex;
        /// <summary> Use the "StartIndex" property to get or set the value of the StartIndex node.</summary>
        public virtual Int32ValueNode StartIndex
        {
            get
            {
                return _startIndex;
            }
            protected set
            {
                _startIndex = value;
            }
        }

        private Int32ValueNode _endIndex;
        /// <summary> Use the "EndIndex" property to get or set the value of the EndIndex node.</summary>
        public virtual Int32ValueNode EndIndex
        {
            get
            {
                return _endIndex;
            }
            protected set
            {
                _endIndex = value;
            }
        }

        private Int32ValueNode _currentPagingStyle;
        /// <summary> Use the "CurrentPagingStyle" property to get or set the value of the CurrentPagingStyle node.</summary>
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            protected set
            {
                _currentPagingStyle = value;
            }
        }

        /// <summary>
        /// Flag node for the custom query mode. CustomQueryResult and CustomQueryColumns hold the
        /// output of that mode, and MatchingResult holds the indexed search output.
        /// </summary>
        private BooleanValueNode _customSearchMode;
        /// <summary> Use the "CustomSearchMode" property to get or set the value of the CustomSearchMode node.</summary>
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            protected set
            {
                _customSearchMode = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode _selectedFolder;
        /// <summary> Use the "SelectedFolder" property to get or set the value of the SelectedFolder node.</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            protected set
            {
                _selectedFolder = value;
            }
        }

        private AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode _procedureProfileCatalogs;
        /// <summary> Use the "ProcedureProfileCatalogs" property to get or set the value of the ProcedureProfileCatalogs node.</summary>
        public virtual AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode ProcedureProfileCatalogs
        {
            get
            {
                return _procedureProfileCatalogs;
            }
            protected set
            {
                _procedureProfileCatalogs = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode _extraFolders;
        /// <summary> Use the "ExtraFolders" property to get or set the value of the ExtraFolders node.</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            protected set
            {
                _extraFolders = value;
            }
        }

        /// <summary>
        /// Rows from the custom query. They are read together with CustomQueryColumns, so both
        /// collections should be filled from the same query.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode _customQueryResult;
        /// <summary> Use the "CustomQueryResult" property to get or set the value of the CustomQueryResult node.</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            protected set
            {
                _customQueryResult = value;
            }
        }

        private Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns;
        /// <summary> Use the "CustomQueryColumns" property to get or set the value of the CustomQueryColumns node.</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            protected set
            {
                _customQueryColumns = value;
            }
        }

        #endregion

        /// <summary>
        /// The model is dirty if the base reports it or any child node does. Every field must be
        /// non-null, and the constructor ensures this. A child node added later must also be added
        /// to this chain, or its changes go unnoticed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _matchingResult.IsDirty
                    || _searchCriteria.IsDirty
                    || _displayAdvancedParams.IsDirty
                    || _searchExecuted.IsDirty
                    || _pageNumber.IsDirty
                    || _startIndex.IsDirty
                    || _endIndex.IsDirty
                    || _currentPagingStyle.IsDirty
                    || _customSearchMode.IsDirty
                    || _selectedFolder.IsDirty
                    || _procedureProfileCatalogs.IsDirty
                    || _extraFolders.IsDirty
                    || _customQueryResult.IsDirty
                    || _customQueryColumns.IsDirty
                    ;
            }

        }

        /// <summary>
        /// Both arguments may be null. The InitAction and CurrentPerspective getters then supply
        /// Index and Default.
        /// </summary>
        public ProcedureProfileAdminTeamManagementModelGenerated(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementInitActionEnum> initAction, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileAdminTeamManagementPerspectiveEnum> initPerspective) : 
                base()
        {
            // The raw nullable values are stored here so the getters can tell "not given" apart
            // from an explicit value.
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;

            // The node name and owner identify this root in the node tree. The name must match the
            // class name that the tree and its views expect.
            NodeIdentifier thisNodeIdentifier = new NodeIdentifier(); thisNodeIdentifier.Name = "ProcedureProfileAdminTeamManagementModel";
            thisNodeIdentifier.Owner = this;
            this.NodeId = thisNodeIdentifier;
            // Each child node is created and then attached with AddChildNode. Attaching it joins
            // the tree, so a node that is created but never attached would be left out of any
            // processing that walks the children.
            this.MatchingResult = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryResultSetModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.MatchingResult);
            this.SearchCriteria = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamIndexedSearchAllQueryParametersModelValueNode();
            
            this.AddChildNode(this.SearchCriteria);
            this.DisplayAdvancedParams = new BooleanValueNode();
            
            this.AddChildNode(this.DisplayAdvancedParams);
            this.SearchExecuted = new BooleanValueNode();
            
            this.AddChildNode(this.SearchExecuted);
            this.PageNumber = new Int32ValueNode();
            
            this.AddChildNode(this.PageNumber);
            this.StartIndex = new Int32ValueNode();
            
            this.AddChildNode(this.StartIndex);
            this.EndIndex = new Int32ValueNode();
            
            this.AddChildNode(this.EndIndex);
            this.CurrentPagingStyle = new Int32ValueNode();
            
            this.AddChildNode(this.CurrentPagingStyle);
            this.CustomSearchMode = new BooleanValueNode();
            
            this.AddChildNode(this.CustomSearchMode);
            this.SelectedFolder = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode();
            
            this.AddChildNode(this.SelectedFolder);
            this.ProcedureProfileCatalogs = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.ProcedureProfileCatalogs);
            this.ExtraFolders = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.ExtraFolders);
            this.CustomQueryResult = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.CustomQueryResult);
            this.CustomQueryColumns = new Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNodeCollectionValueNode();
            
            this.AddChildNode(this.CustomQueryColumns);
            // The validator is set last, after all children exist.
            this.Validator = new ProcedureProfileAdminTeamManagementModelValidator();
        }
    }

    #region Description

    /// <summary>
    ///     This is the generated code for ProcedureProfileAdminTeamManagementModelValidator. 
    /// </summary>
    /// <remarks>
    ///     To add custom logic, modify the ProcedureProfileAdminTeamManagementModelValidator class instead
    ///     of this one. The ProcedureProfileAdminTeamManagementModelValidator inherits from this class.
    /// </remarks>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileAdminTeamManagementModelValidatorGenerated : NodeValidator<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// No field-level rules are generated, so validation always succeeds here. Checks belong in
        /// the ProcedureProfileAdminTeamManagementModelValidator subclass.
        /// </summary>
        protected override bool OnValidate(ProcedureProfileAdminTeamManagementModel node)
        {
            bool isValid = true;
            
            return isValid;
        }


    }

    #region Description
    /// <summary>
    ///  ValueNode class of ProcedureProfileAdminTeamManagementModel.
    /// </summary>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileAdminTeamManagementModelValueNodeGenerated : MVCModelValueNodeBase<ProcedureProfileAdminTeamManagementModel>
    {
        #region Description
        /// <summary>
        /// Base constructor
        /// </summary>
        #endregion
        public ProcedureProfileAdminTeamManagementModelValueNodeGenerated() : base()
        {
        }   
        /// <summary>
        /// Wraps an existing model instance as a value node so it can sit inside another tree.
        /// </summary>
        public ProcedureProfileAdminTeamManagementModelValueNodeGenerated(ProcedureProfileAdminTeamManagementModel value) : base(value){}
    }
    #region Description

    /// <summary>
    ///     This is the collection for ProcedureProfileAdminTeamManagementModelValueNode.
    /// </summary>
    #endregion
    [Serializable]
    public abstract class ProcedureProfileAdminTeamManagementModelCollectionGenerated : NodeBase<ProcedureProfileAdminTeamManagementModel>
    {

    }
    #region Description

    /// <summary>
    ///     This is the collection of ValueNode objects for ProcedureProfileAdminTeamManagementModelValueNode.
    /// </summary>
    #endregion

    [Serializable]
    public abstract class ProcedureProfileAdminTeamManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureProfileAdminTeamManagementModelValueNode, ProcedureProfileAdminTeamManagementModel>
    {
    }
    

}
