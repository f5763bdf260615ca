/*
 * Holds the serializable base state of the recognized-certificate management model: an optional
 * init action, an optional perspective, and child value nodes for search criteria, matching
 * results, paging values, folders, lookup lists and custom query output. The constructor stores
 * the two enums, names the node, creates each child and registers it through AddChildNode, then
 * attaches a RecognizedCertificateManagementModelValidator. Children are exposed through virtual
 * properties with protected setters, so only this type or a subclass can swap one out. IsDirty
 * joins the base flag with every child's flag, so a change in any single child marks the whole
 * model dirty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

    namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
    {
        [Serializable]
        public abstract class RecognizedCertificateManagementModelGenerated : MVCInstanceModelBase
        {
            #region Properties and Fields
            
            /// <summary>
            /// Null means no action was supplied to the constructor; the InitAction getter turns
            /// that into Index on first read.
            /// </summary>
            private RecognizedCertificateManagementInitActionEnum? _initAction = null;
            
            public RecognizedCertificateManagementInitActionEnum InitAction
            {
                get
                { 
                    // Lazy default that is written back: after the first read of a null field, the
                    // field holds Index and later reads return that stored value.
                    if (!_initAction.HasValue)
                    {
                        _initAction = RecognizedCertificateManagementInitActionEnum.Index;
                    }
                    return _initAction.Value;
                }
                set { _initAction = value; }
            }
            /// <summary>
            /// Null means no perspective was supplied; unlike _initAction, this field is never
            /// filled in by its getter.
            /// </summary>
            private RecognizedCertificateManagementPerspectiveEnum? _enumCurrentPerspective = null;
                                                    
        public RecognizedCertificateManagementPerspectiveEnum CurrentPerspective
        { 
            get 
            { 
                // A missing perspective is reported as Default on every read, but the field itself
                // stays null until something assigns it.
                if (!_enumCurrentPerspective.HasValue) 
                { 
                    return RecognizedCertificateManagementPerspectiveEnum.Default; 
                } 
                return _enumCurrentPerspective.Value; 
            }
            set 
            {
                _enumCurrentPerspective = value;
            }
        } 
            
            private System.Collections.Generic.List<string> availableScreenCodes;
       
            /// <summary>
            /// Each field from here on backs a virtual property with a protected setter, and the
            /// constructor sets each one to a fresh node, so all are non-null after construction
            /// unless a subclass replaces one.
            /// </summary>
            private RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode _matchingResult = null;
        
        public virtual RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode MatchingResult{get{ return _matchingResult; }
            protected  set { _matchingResult = value; }
        }
                              
            private RecognizedCertificateSearchQueryQueryParametersModelValueNode _searchCriteria = null;
        
        public virtual RecognizedCertificateSearchQueryQueryParametersModelValueNode SearchCriteria{get{ return _searchCriteria; }
            protected  set { _searchCriteria = value; }
        }
                              
            private BooleanValueNode _displayAdvancedParams = null;
        
        public virtual BooleanValueNode DisplayAdvancedParams{get{ return _displayAdvancedParams; }
            protected  set { _displayAdvancedParams = value; }
        }
                              
            private BooleanValueNode _searchExecuted = null;
        
        public virtual BooleanValueNode SearchExecuted{get{ return _searchExecuted; }
            protected  set { _searchExecuted = value; }
        }
                              
            private Int32ValueNode _pageNumber = null;
        
        public virtual Int32ValueNode PageNumber{get{ return _pageNumber; }
            protected  set { _pageNumber = value; }
        }
                              
            private Int32ValueNode _startIndex = null;
        
        public virtual Int32ValueNode StartIndex{get{ return _startIndex; }
            protected  set { _startIndex = value; }
        }
                              
            private Int32ValueNode _endIndex = null;
        
        public virtual Int32ValueNode EndIndex{get{ return _endIndex; }
            protected  set { _endIndex = value; }
        }
                              
            private Int32ValueNode _currentPagingStyle = null;
        
        public virtual Int32ValueNode CurrentPagingStyle{get{ return _currentPagingStyle; }
            protected  set { _currentPagingStyle = value; }
        }
                              
            private BooleanValueNode _customSearchMode = null;
        
        public virtual BooleanValueNode CustomSearchMode{get{ return _customSearchMode; }
            protected  set { _customSearchMode = value; }
        }
                              
            private FolderModelValueNode _selectedFolder = null;
        
        public virtual FolderModelValueNode SelectedFolder{get{ return _selectedFolder; }
            protected  set { _selectedFolder = value; }
        }
                              
            private CertificateTypeValueNodeCollection _certificateTypes = null;
        
        public virtual CertificateTypeValueNodeCollection CertificateTypes{get{ return _certificateTypes; }
            protected  set { _certificateTypes = value; }
        }
                              
            private BooleanTypeValueNodeCollection _booleanTypes = null;
        
        public virtual BooleanTypeValueNodeCollection BooleanTypes{get{ return _booleanTypes; }
            protected  set { _booleanTypes = value; }
        }
                              
            private BaseStateValueNodeCollection _baseStates = null;
        
        public virtual BaseStateValueNodeCollection BaseStates{get{ return _baseStates; }
            protected  set { _baseStates = value; }
        }
                              
            private FolderModelValueNodeCollectionValueNode _extraFolders = null;
        
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders{get{ return _extraFolders; }
            protected  set { _extraFolders = value; }
        }
                              
            private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = null;
        
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult{get{ return _customQueryResult; }
            protected  set { _customQueryResult = value; }
        }
                              
            private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = null;
        
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns{get{ return _customQueryColumns; }
            protected  set { _customQueryColumns = value; }
        }
                              
            /// <summary>
            /// The check runs left to right and stops at the first true value: base.IsDirty first,
            /// then each child in declaration order. Every child field is dereferenced, so the
            /// check relies on all of them being set, as the constructor does.
            /// </summary>
            public override bool IsDirty
            {
                get
                {
                    return base.IsDirty || _matchingResult.IsDirty || _searchCriteria.IsDirty || _displayAdvancedParams.IsDirty || _searchExecuted.IsDirty || _pageNumber.IsDirty || _startIndex.IsDirty || _endIndex.IsDirty || _currentPagingStyle.IsDirty || _customSearchMode.IsDirty || _selectedFolder.IsDirty || _certificateTypes.IsDirty || _booleanTypes.IsDirty || _baseStates.IsDirty || _extraFolders.IsDirty || _customQueryResult.IsDirty || _customQueryColumns.IsDirty; 
                }
            }
            
            #endregion Properties and Fields
            #region Constructor
                
            /// <summary>
            /// Null arguments are stored as null rather than replaced here, so the InitAction and
            /// CurrentPerspective getters apply their own defaults, Index and Default.
            /// </summary>
            public RecognizedCertificateManagementModelGenerated(RecognizedCertificateManagementInitActionEnum? initAction, RecognizedCertificateManagementPerspectiveEnum? initPerspective)
            {
            #region Child nodes initialization
                _initAction = initAction;
                _enumCurrentPerspective = initPerspective;
            // The node identity is set before any child is added, naming this model and making it
            // the Owner.
            this.NodeId = new NodeIdentifier() { Name = @"RecognizedCertificateManagementModel", Owner = this };
            // Each child is first assigned through its property and then registered with
            // AddChildNode, so the backing field and the node tree refer to the same instance;
            // IsDirty reads the fields directly, not the registered list.
            MatchingResult = new RecognizedCertificateSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
            this.AddChildNode(MatchingResult);
            SearchCriteria = new RecognizedCertificateSearchQueryQueryParametersModelValueNode();
            this.AddChildNode(SearchCriteria);
            DisplayAdvancedParams = new BooleanValueNode();
            this.AddChildNode(DisplayAdvancedParams);
            SearchExecuted = new BooleanValueNode();
            this.AddChildNode(SearchExecuted);
            PageNumber = new Int32ValueNode();
            this.AddChildNode(PageNumber);
            StartIndex = new Int32ValueNode();
            this.AddChildNode(StartIndex);
            EndIndex = new Int32ValueNode();
            this.AddChildNode(EndIndex);
            CurrentPagingStyle = new Int32ValueNode();
            this.AddChildNode(CurrentPagingStyle);
            CustomSearchMode = new BooleanValueNode();
            this.AddChildNode(CustomSearchMode);
            SelectedFolder = new FolderModelValueNode();
            this.AddChildNode(SelectedFolder);
            CertificateTypes = new CertificateTypeValueNodeCollection();
            this.AddChildNode(CertificateTypes);
            BooleanTypes = new BooleanTypeValueNodeCollection();
            this.AddChildNode(BooleanTypes);
            BaseStates = new BaseStateValueNodeCollection();
            this.AddChildNode(BaseStates);
            ExtraFolders = new FolderModelValueNodeCollectionValueNode();
            this.AddChildNode(ExtraFolders);
            CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryResult);
            CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            this.AddChildNode(CustomQueryColumns);
                #endregion
                // The validator is attached last, once every child node exists.
                this.Validator = new RecognizedCertificateManagementModelValidator();
            }
            #endregion Constructor
        }
    }
