using System;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelUtility;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    #region Model class: SkinManagementBulkActionModel

    /// <summary>
    /// The type of the object that represents the ActionResult Model SkinManagementBulkAction model class.
    /// </summary>
    [global::System.Serializable]
    public abstract class SkinManagementBulkActionModelGenerated : MVCInstanceModelBase
    {

        /// <summary>
        /// Optional initial parameter 1.
        /// </summary>	
        private SkinManagementBulkActionInitActionEnum? _initAction;

        /// <summary>
        /// Optional initial parameter 1.
        /// </summary>	
        public SkinManagementBulkActionInitActionEnum InitAction
        {
            get
            {
                // An unset action resolves lazily to Activate and is written back to the field, so
                // later reads return Activate even if the constructor received null. Once read,
                // the value can no longer be told apart from an explicit Activate.
                if (!this._initAction.HasValue)
                {
                    // The default is stored rather than just returned, unlike CurrentPerspective,
                    // which leaves its field null.
                    this._initAction = SkinManagementBulkActionInitActionEnum.Activate;
                }
                
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }

        #region Constructor

        #region Constructor: SkinManagementBulkActionModelGenerated

		/// <summary>
		/// Constructor for a new instance of the SkinManagementBulkActionModel class.
		/// </summary>
		/// <param name="initAction">Optional initial parameter 1.</param>
		/// <param name="initPerspective">Optional initial parameter 2.</param>
        public SkinManagementBulkActionModelGenerated(SkinManagementBulkActionInitActionEnum? initAction, SkinManagementBulkActionPerspectiveEnum? initPerspective )
        {

            // A null initAction is kept as null here; the InitAction getter later turns it into
            // Activate on first read.
            this._initAction = initAction;

            // A null perspective is kept as null; CurrentPerspective then reads as Default without
            // storing it, so the field stays null until a value is assigned.
            this._enumCurrentPerspective =  initPerspective;
            
            // The node identity is set before any child is attached, so every AddChildNode call
            // below runs against a model that already has its name and owner.
            this.NodeId = new NodeIdentifier { Name = "SkinManagementBulkActionModel", Owner = this };
            
            // Each child node is created and then registered with AddChildNode right away. Only
            // nodes registered here become children of this model; a node assigned to its property
            // but never added would stay outside the tree even though IsDirty still reads it.
            this.MatchingResult = new SkinSearchQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MatchingResult);

            this.SearchCriteria = new SkinSearchQueryParametersModelValueNode();
			this.AddChildNode(this.SearchCriteria);

            this.DisplayAdvancedParams = new BooleanValueNode();
			this.AddChildNode(this.DisplayAdvancedParams);

            this.SearchExecuted = new BooleanValueNode();
			this.AddChildNode(this.SearchExecuted);

            // PageNumber, StartIndex and EndIndex start as fresh Int32 nodes; they are separate
            // nodes, and nothing in this model ties them to one another.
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

            this.SelectedFolder = new FolderModelValueNode();
			this.AddChildNode(this.SelectedFolder);

            this.BaseStates = new BaseStateValueNodeCollection();
			this.AddChildNode(this.BaseStates);

            // Each id-text field is paired with its own autocomplete datasource node, the company
            // pair here and the market pair just after it.
            this.CompanyIdText = new StringValueNode();
			this.AddChildNode(this.CompanyIdText);

            this.CompanyIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CompanyIdAutoCompleteDatasource);

            this.MarketIdText = new StringValueNode();
			this.AddChildNode(this.MarketIdText);

            this.MarketIdAutoCompleteDatasource = new KeyValuePairModelValueNodeCollectionValueNode();
			this.AddChildNode(this.MarketIdAutoCompleteDatasource);

            this.Portals = new PortalModelValueNodeCollectionValueNode();
			this.AddChildNode(this.Portals);

            this.ExtraFolders = new FolderModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ExtraFolders);

            this.CustomQueryResult = new QueryResultRowModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryResult);

            this.CustomQueryColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
			this.AddChildNode(this.CustomQueryColumns);

            // Selected skins are held as Int64 identifiers. The collection starts empty, so a bulk
            // action with nothing chosen finds no entries here rather than a null.
            this.SkinsSelected = new Int64ValueNodeCollection();
			this.AddChildNode(this.SkinsSelected);

            this.ResultListSortOrder = new StringValueNode();
			this.AddChildNode(this.ResultListSortOrder);

            // The validator is attached last, after every child node exists. OnValidate in the
            // generated validator always returns true, so validation as shown never rejects this
            // model whatever its state.
            this.Validator = new SkinManagementBulkActionModelValidator();
        }
        
        #endregion Constructor: SkinManagementBulkActionModelGenerated

        #endregion Constructor
#region Properties

        #region Property: CurrentPerspective

        /// <summary>
        /// Retrieves the reference to the Enum Property: CurrentPerspective.
        /// </summary>
        public SkinManagementBulkActionPerspectiveEnum CurrentPerspective 
        {
            get
            {
                // A null field yields Default on every read and the field is never filled in, so a
                // model built with no perspective keeps reporting Default until something sets the
                // property.
                if (this._enumCurrentPerspective == null)
                {
                        return SkinManagementBulkActionPerspectiveEnum.Default;
                }
                
                return this._enumCurrentPerspective.Value;
            }
            
            set
            {
                // Assigning a value, including Default, makes the field non-null, so the
                // null-fallback branch is no longer taken.
                this._enumCurrentPerspective = value;
                
                
            }
        }

        private SkinManagementBulkActionPerspectiveEnum? _enumCurrentPerspective;

        #endregion Property: CurrentPerspective

        #region Property Group: NodeValueNodes

                #region Property: MatchingResult


                
        /// <summary>
        /// The backing field for the virtual property <see cref="MatchingResult"/>
        /// </summary>
		private SkinSearchQueryResultSetModelValueNodeCollectionValueNode _matchingResult = default(SkinSearchQueryResultSetModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the MatchingResult node.
        /// </summary>    
        public virtual SkinSearchQueryResultSetModelValueNodeCollectionValueNode MatchingResult
        {
            get
            {
            	return this._matchingResult;
            }
            
            // Like every node property here, the setter is protected, so only subclasses can swap
            // in a different node. A swapped node is not registered with AddChildNode by this
            // setter.
            protected set
            {
                this._matchingResult = value;
			}
		}
		
                #endregion Property: MatchingResult

                #region Property: SearchCriteria


                
        /// <summary>
        /// The backing field for the virtual property <see cref="SearchCriteria"/>
        /// </summary>
		private SkinSearchQueryParametersModelValueNode _searchCriteria = default(SkinSearchQueryParametersModelValueNode);

        /// <summary>
        /// Gets the SearchCriteria node.
        /// </summary>    
        public virtual SkinSearchQueryParametersModelValueNode SearchCriteria
        {
            get
            {
            	return this._searchCriteria;
            }
            
            protected set
            {
                this._searchCriteria = value;
			}
		}
		
                #endregion Property: SearchCriteria

                #region Property: DisplayAdvancedParams


                
        /// <summary>
        /// The backing field for the virtual property <see cref="DisplayAdvancedParams"/>
        /// </summary>
		private BooleanValueNode _displayAdvancedParams = default(BooleanValueNode);

        /// <summary>
        /// Gets the DisplayAdvancedParams node.
        /// </summary>    
        public virtual BooleanValueNode DisplayAdvancedParams
        {
            get
            {
            	return this._displayAdvancedParams;
            }
            
            protected set
            {
                this._displayAdvancedParams = value;
			}
		}
		
                #endregion Property: DisplayAdvancedParams

                #region Property: SearchExecuted


                
        /// <summary>
        /// The backing field for the virtual property <see cref="SearchExecuted"/>
        /// </summary>
		private BooleanValueNode _searchExecuted = default(BooleanValueNode);

        /// <summary>
        /// Gets the SearchExecuted node.
        /// </summary>    
        public virtual BooleanValueNode SearchExecuted
        {
            get
            {
            	return this._searchExecuted;
            }
            
            protected set
            {
                this._searchExecuted = value;
			}
		}
		
                #endregion Property: SearchExecuted

                #region Property: PageNumber


                
        /// <summary>
        /// The backing field for the virtual property <see cref="PageNumber"/>
        /// </summary>
		private Int32ValueNode _pageNumber = default(Int32ValueNode);

        /// <summary>
        /// Gets the PageNumber node.
        /// </summary>    
        public virtual Int32ValueNode PageNumber
        {
            get
            {
            	return this._pageNumber;
            }
            
            protected set
            {
                this._pageNumber = value;
			}
		}
		
                #endregion Property: PageNumber

                #region Property: StartIndex


                
        /// <summary>
        /// The backing field for the virtual property <see cref="StartIndex"/>
        /// </summary>
		private Int32ValueNode _startIndex = default(Int32ValueNode);

        /// <summary>
        /// Gets the StartIndex node.
        /// </summary>    
        public virtual Int32ValueNode StartIndex
        {
            get
            {
            	return this._startIndex;
            }
            
            protected set
            {
                this._startIndex = value;
			}
		}
		
                #endregion Property: StartIndex

                #region Property: EndIndex


                
        /// <summary>
        /// The backing field for the virtual property <see cref="EndIndex"/>
        /// </summary>
		private Int32ValueNode _endIndex = default(Int32ValueNode);

        /// <summary>
        /// Gets the EndIndex node.
        /// </summary>    
        public virtual Int32ValueNode EndIndex
        {
            get
            {
            	return this._endIndex;
            }
            
            protected set
            {
                this._endIndex = value;
			}
		}
		
                #endregion Property: EndIndex

                #region Property: CurrentPagingStyle


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CurrentPagingStyle"/>
        /// </summary>
		private Int32ValueNode _currentPagingStyle = default(Int32ValueNode);

        /// <summary>
        /// Gets the CurrentPagingStyle node.
        /// </summary>    
        public virtual Int32ValueNode CurrentPagingStyle
        {
            get
            {
            	return this._currentPagingStyle;
            }
            
            protected set
            {
                this._currentPagingStyle = value;
			}
		}
		
                #endregion Property: CurrentPagingStyle

                #region Property: CustomSearchMode


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CustomSearchMode"/>
        /// </summary>
		private BooleanValueNode _customSearchMode = default(BooleanValueNode);

        /// <summary>
        /// Gets the CustomSearchMode node.
        /// </summary>    
        public virtual BooleanValueNode CustomSearchMode
        {
            get
            {
            	return this._customSearchMode;
            }
            
            protected set
            {
                this._customSearchMode = value;
			}
		}
		
                #endregion Property: CustomSearchMode

                #region Property: SelectedFolder


                
        /// <summary>
        /// The backing field for the virtual property <see cref="SelectedFolder"/>
        /// </summary>
		private FolderModelValueNode _selectedFolder = default(FolderModelValueNode);

        /// <summary>
        /// Gets the SelectedFolder node.
        /// </summary>    
        public virtual FolderModelValueNode SelectedFolder
        {
            get
            {
            	return this._selectedFolder;
            }
            
            protected set
            {
                this._selectedFolder = value;
			}
		}
		
                #endregion Property: SelectedFolder

                #region Property: BaseStates


                
        /// <summary>
        /// The backing field for the virtual property <see cref="BaseStates"/>
        /// </summary>
		private BaseStateValueNodeCollection _baseStates = default(BaseStateValueNodeCollection);

        /// <summary>
        /// Gets the BaseStates node.
        /// </summary>    
        public virtual BaseStateValueNodeCollection BaseStates
        {
            get
            {
            	return this._baseStates;
            }
            
            protected set
            {
                this._baseStates = value;
			}
		}
		
                #endregion Property: BaseStates

                #region Property: CompanyIdText


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CompanyIdText"/>
        /// </summary>
		private StringValueNode _companyIdText = default(StringValueNode);

        /// <summary>
        /// Gets the CompanyIdText node.
        /// </summary>    
        public virtual StringValueNode CompanyIdText
        {
            get
            {
            	return this._companyIdText;
            }
            
            protected set
            {
                this._companyIdText = value;
			}
		}
		
                #endregion Property: CompanyIdText

                #region Property: CompanyIdAutoCompleteDatasource


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CompanyIdAutoCompleteDatasource"/>
        /// </summary>
		private KeyValuePairModelValueNodeCollectionValueNode _companyIdAutoCompleteDatasource = default(KeyValuePairModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the CompanyIdAutoCompleteDatasource node.
        /// </summary>    
        public virtual KeyValuePairModelValueNodeCollectionValueNode CompanyIdAutoCompleteDatasource
        {
            get
            {
            	return this._companyIdAutoCompleteDatasource;
            }
            
            protected set
            {
                this._companyIdAutoCompleteDatasource = value;
			}
		}
		
                #endregion Property: CompanyIdAutoCompleteDatasource

                #region Property: MarketIdText


                
        /// <summary>
        /// The backing field for the virtual property <see cref="MarketIdText"/>
        /// </summary>
		private StringValueNode _marketIdText = default(StringValueNode);

        /// <summary>
        /// Gets the MarketIdText node.
        /// </summary>    
        public virtual StringValueNode MarketIdText
        {
            get
            {
            	return this._marketIdText;
            }
            
            protected set
            {
                this._marketIdText = value;
			}
		}
		
                #endregion Property: MarketIdText

                #region Property: MarketIdAutoCompleteDatasource


                
        /// <summary>
        /// The backing field for the virtual property <see cref="MarketIdAutoCompleteDatasource"/>
        /// </summary>
		private KeyValuePairModelValueNodeCollectionValueNode _marketIdAutoCompleteDatasource = default(KeyValuePairModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the MarketIdAutoCompleteDatasource node.
        /// </summary>    
        public virtual KeyValuePairModelValueNodeCollectionValueNode MarketIdAutoCompleteDatasource
        {
            get
            {
            	return this._marketIdAutoCompleteDatasource;
            }
            
            protected set
            {
                this._marketIdAutoCompleteDatasource = value;
			}
		}
		
                #endregion Property: MarketIdAutoCompleteDatasource

                #region Property: Portals


                
        /// <summary>
        /// The backing field for the virtual property <see cref="Portals"/>
        /// </summary>
		private PortalModelValueNodeCollectionValueNode _portals = default(PortalModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the Portals node.
        /// </summary>    
        public virtual PortalModelValueNodeCollectionValueNode Portals
        {
            get
            {
            	return this._portals;
            }
            
            protected set
            {
                this._portals = value;
			}
		}
		
                #endregion Property: Portals

                #region Property: ExtraFolders


                
        /// <summary>
        /// The backing field for the virtual property <see cref="ExtraFolders"/>
        /// </summary>
		private FolderModelValueNodeCollectionValueNode _extraFolders = default(FolderModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the ExtraFolders node.
        /// </summary>    
        public virtual FolderModelValueNodeCollectionValueNode ExtraFolders
        {
            get
            {
            	return this._extraFolders;
            }
            
            protected set
            {
                this._extraFolders = value;
			}
		}
		
                #endregion Property: ExtraFolders

                #region Property: CustomQueryResult


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CustomQueryResult"/>
        /// </summary>
		private QueryResultRowModelValueNodeCollectionValueNode _customQueryResult = default(QueryResultRowModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the CustomQueryResult node.
        /// </summary>    
        public virtual QueryResultRowModelValueNodeCollectionValueNode CustomQueryResult
        {
            get
            {
            	return this._customQueryResult;
            }
            
            protected set
            {
                this._customQueryResult = value;
			}
		}
		
                #endregion Property: CustomQueryResult

                #region Property: CustomQueryColumns


                
        /// <summary>
        /// The backing field for the virtual property <see cref="CustomQueryColumns"/>
        /// </summary>
		private QueryResultColumnModelValueNodeCollectionValueNode _customQueryColumns = default(QueryResultColumnModelValueNodeCollectionValueNode);

        /// <summary>
        /// Gets the CustomQueryColumns node.
        /// </summary>    
        public virtual QueryResultColumnModelValueNodeCollectionValueNode CustomQueryColumns
        {
            get
            {
            	return this._customQueryColumns;
            }
            
            protected set
            {
                this._customQueryColumns = value;
			}
		}
		
                #endregion Property: CustomQueryColumns

                #region Property: SkinsSelected


                
        /// <summary>
        /// The backing field for the virtual property <see cref="SkinsSelected"/>
        /// </summary>
		private Int64ValueNodeCollection _skinsSelected = default(Int64ValueNodeCollection);

        /// <summary>
        /// Gets the SkinsSelected node.
        /// </summary>    
        public virtual Int64ValueNodeCollection SkinsSelected
        {
            get
            {
            	return this._skinsSelected;
            }
            
            protected set
            {
                this._skinsSelected = value;
			}
		}
		
                #endregion Property: SkinsSelected

                #region Property: ResultListSortOrder


                
        /// <summary>
        /// The backing field for the virtual property <see cref="ResultListSortOrder"/>
        /// </summary>
		private StringValueNode _resultListSortOrder = default(StringValueNode);

        /// <summary>
        /// Gets the ResultListSortOrder node.
        /// </summary>    
        public virtual StringValueNode ResultListSortOrder
        {
            get
            {
            	return this._resultListSortOrder;
            }
            
            protected set
            {
                this._resultListSortOrder = value;
			}
		}
		
                #endregion Property: ResultListSortOrder

        #endregion Property Group: NodeValueNodes

        #endregion Properties

        #region PropagationState

        /// <summary>
        /// Determines whether this model instance has been modified.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirty if the base reports a change or any child node does; this reads every
                // backing field directly, so each field must be non-null, which holds because the
                // constructor creates all of them. A node added to the constructor but left out of
                // this chain would never mark the model as modified, so the two lists have to be
                // kept in step.
                return base.IsDirty || this._matchingResult.IsDirty || this._searchCriteria.IsDirty || this._displayAdvancedParams.IsDirty || this._searchExecuted.IsDirty || this._pageNumber.IsDirty || this._startIndex.IsDirty || this._endIndex.IsDirty || this._currentPagingStyle.IsDirty || this._customSearchMode.IsDirty || this._selectedFolder.IsDirty || this._baseStates.IsDirty || this._companyIdText.IsDirty || this._companyIdAutoCompleteDatasource.IsDirty || this._marketIdText.IsDirty || this._marketIdAutoCompleteDatasource.IsDirty || this._portals.IsDirty || this._extraFolders.IsDirty || this._customQueryResult.IsDirty || this._customQueryColumns.IsDirty || this._skinsSelected.IsDirty || this._resultListSortOrder.IsDirty;
            }
        }

        #endregion PropagationState
    }
    #endregion Model class: SkinManagementBulkActionModelGenerated

    #region Model class: SkinManagementBulkActionModelValidator


    /// <summary>
    /// The validator class associated with the model SkinManagementBulkActionModel.
    /// </summary>
    [global::System.Serializable]
    public abstract class SkinManagementBulkActionModelValidatorGenerated : NodeValidator<SkinManagementBulkActionModel> 
    {
        #region Methods

        /// <summary>
        /// Performs validation of the <see cref="SkinManagementBulkActionModelGenerated"/> model instance.
        /// </summary>
        /// <param name="node">The <see cref="SkinManagementBulkActionModelGenerated"/> model to validate.</param>
        protected override bool OnValidate(SkinManagementBulkActionModel node)
        {
            // The result starts as true and nothing clears it, so the model always validates.
            var validated = true;

            return validated;
        }  
            
        #endregion Methods
    }

    #endregion Model class: SkinManagementBulkActionModelValidator



    #region ValueNode class: SkinManagementBulkActionModelValueNode

    /// <summary>
    /// ValueNode class of the SkinManagementBulkActionModel.
    /// </summary>
    /// <remarks>
    /// This is a node that can hold a value of Type SkinManagementBulkActionModel as a Value. This is usually part of a collection.
    /// </remarks>
    [global::System.Serializable]
    public abstract class SkinManagementBulkActionModelValueNodeGenerated : MVCModelValueNodeBase<SkinManagementBulkActionModel>
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public SkinManagementBulkActionModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Constructor for a new instance of the SkinManagementBulkActionModelValueNode class, with a prespecified
        /// value being set.
        /// </summary>
        /// <param name="value">The value for this node</param>
        public SkinManagementBulkActionModelValueNodeGenerated(SkinManagementBulkActionModel value)
            : base(value)
        {
        }

        #endregion Constructor
    }

    #endregion ValueNode class: SkinManagementBulkActionModelValueNode


    #region Model class: SkinManagementBulkActionModelCollection

    /// <summary>
    /// Container class for a collection of the SkinManagementBulkActionModel objects.
    /// </summary>
    [global::System.Serializable]
    public abstract class SkinManagementBulkActionModelCollectionGenerated : NodeBase<SkinManagementBulkActionModel>
    {
    }
    #endregion Model class: SkinManagementBulkActionModelCollection


    #region ValueNodeCollection class: SkinManagementBulkActionModelValueNodeCollectionValueNode

    /// <summary>
    /// Type which represents a collection of SkinManagementBulkActionModels.
    /// </summary>
    [global::System.Serializable]
    public abstract class SkinManagementBulkActionModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SkinManagementBulkActionModelValueNode, SkinManagementBulkActionModel>
    {
    }

    #endregion ValueNodeCollection class: SkinManagementBulkActionModelValueNodeCollectionValueNode
}
