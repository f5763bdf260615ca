/*
 * Defines the abstract base for the market search view's instance model, which holds the search
 * input, the paging values, the list of found markets and the current selection in one node tree.
 * Two plain settings, the init action and the perspective, sit outside the tree as nullable enums
 * with fallback values, while every other member is a child node created in the constructor. The
 * constructor stores the two settings, names the node MarketSearchViewModel, creates and registers
 * ten child nodes in field order and installs the validator last. IsDirty covers the ten child
 * nodes and the inherited flag, but not the two enum settings.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Administration.Models.Generated {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchViewModelGenerated : MVCInstanceModelBase
    {

        #region Fields

		/// <summary>
		/// Null until it is set, either by the constructor argument or the setter, or until the
		/// getter first falls back.
		/// </summary>
		private MarketSearchViewInitActionEnum? _initAction;
		private StringValueNode _parentModelKey;
		/// <summary>
		/// Holds one wrapper for each row of the query result model, so each market in the results
		/// is a name-and-id pair.
		/// </summary>
		private MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNode _markets;
		private StringValueNode _selectedItem;
		private StringValueNode _selectedItemName;
		private Int64ValueNode _selectedItemId;
		/// <summary>
		/// A collection node, unlike SelectedItem, so it can hold several string values at once.
		/// </summary>
		private StringValueNodeCollection _selectedItems;
		private StringValueNode _searchInputText;
		/// <summary>
		/// These paging nodes are Int32, while the query parameter model's StartIdx and EndIdx are
		/// Int64, so values moved between them need a conversion.
		/// </summary>
		private Int32ValueNode _startIndex;
		private Int32ValueNode _endIndex;
		private Int32ValueNode _pageNumber;

        #endregion // Fields

        #region Properties

        public MarketSearchViewInitActionEnum InitAction
        {
            get
            {
                // Reading writes the fallback back into the field. A model built with a null
                // initAction reports Single and keeps Single from then on, even if the setter is
                // never called.
                if (!_initAction.HasValue)
                {
                                        _initAction = MarketSearchViewInitActionEnum.Single;
                }
                return _initAction.Value;
            }
            set { _initAction = value; }
        }

        /// <summary>
        /// Unlike _initAction, this fallback is never stored. When the field is null the getter
        /// returns Default on every read, and the field stays null until the setter runs.
        /// </summary>
        private MarketSearchViewPerspectiveEnum? _enumCurrentPerspective = null;
        public MarketSearchViewPerspectiveEnum CurrentPerspective{
		    get {
                if (_enumCurrentPerspective == null)
                {
                    return MarketSearchViewPerspectiveEnum.Default;
                }
                else
                {
                    return _enumCurrentPerspective.Value;
                }
		    }
			set {
                _enumCurrentPerspective = value;
			}
		}

		public virtual StringValueNode ParentModelKey {
		    get {
		        return _parentModelKey;
		    }
			protected set {
				_parentModelKey = value;
			}
		}

		public virtual MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNode Markets {
		    get {
		        return _markets;
		    }
			protected set {
				_markets = value;
			}
		}

		public virtual StringValueNode SelectedItem {
		    get {
		        return _selectedItem;
		    }
			protected set {
				_selectedItem = value;
			}
		}

		public virtual StringValueNode SelectedItemName {
		    get {
		        return _selectedItemName;
		    }
			protected set {
				_selectedItemName = value;
			}
		}

		public virtual Int64ValueNode SelectedItemId {
		    get {
		        return _selectedItemId;
		    }
			protected set {
				_selectedItemId = value;
			}
		}

		public virtual StringValueNodeCollection SelectedItems {
		    get {
		        return _selectedItems;
		    }
			protected set {
				_selectedItems = value;
			}
		}

		public virtual StringValueNode SearchInputText {
		    get {
		        return _searchInputText;
		    }
			protected set {
				_searchInputText = value;
			}
		}

		public virtual Int32ValueNode StartIndex {
		    get {
		        return _startIndex;
		    }
			protected set {
				_startIndex = value;
			}
		}

		public virtual Int32ValueNode EndIndex {
		    get {
		        return _endIndex;
		    }
			protected set {
				_endIndex = value;
			}
		}

		public virtual Int32ValueNode PageNumber {
		    get {
		        return _pageNumber;
		    }
			protected set {
				_pageNumber = value;
			}
		}
		
        /// <summary>
        /// Override of the IsDirty property to encompass changes to own properties also
        /// </summary>
        public override bool IsDirty {
            get {
                // Only the node fields take part, so changing InitAction or CurrentPerspective
                // alone makes no term in this expression true.
                return base.IsDirty ||
					_parentModelKey.IsDirty ||
					_markets.IsDirty ||
					_selectedItem.IsDirty ||
					_selectedItemName.IsDirty ||
					_selectedItemId.IsDirty ||
					_selectedItems.IsDirty ||
					_searchInputText.IsDirty ||
					_startIndex.IsDirty ||
					_endIndex.IsDirty ||
					_pageNumber.IsDirty;
            }
        }
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchViewModelGenerated. 
        /// </summary>
        /// <remarks>
        /// This constructor is associated with the NodeDefinition: 'AlneDex.Mvc.Community.Administration.MarketSearchView.MarketSearchViewModel'.
		/// </remarks>
        public MarketSearchViewModelGenerated(MarketSearchViewInitActionEnum? initAction, MarketSearchViewPerspectiveEnum? initPerspective) {
			// Both arguments are kept exactly as given, null included, and the property getters
			// then supply Single or Default for a null.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// Only this model assigns a NodeId in its constructor, naming it MarketSearchViewModel
			// with itself as owner. The row and parameter model constructors do not assign one.
			this.NodeId = new NodeIdentifier () {Name="MarketSearchViewModel",Owner=this};
			ParentModelKey = new StringValueNode();
			this.AddChildNode(ParentModelKey);
			// Markets is created and registered in the same way as the scalar nodes. IsDirty
			// dereferences it like every other child, so it must stay non-null.
			Markets = new MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNode();
			this.AddChildNode(Markets);
			SelectedItem = new StringValueNode();
			this.AddChildNode(SelectedItem);
			SelectedItemName = new StringValueNode();
			this.AddChildNode(SelectedItemName);
			SelectedItemId = new Int64ValueNode();
			this.AddChildNode(SelectedItemId);
			SelectedItems = new StringValueNodeCollection();
			this.AddChildNode(SelectedItems);
			SearchInputText = new StringValueNode();
			this.AddChildNode(SearchInputText);
			StartIndex = new Int32ValueNode();
			this.AddChildNode(StartIndex);
			EndIndex = new Int32ValueNode();
			this.AddChildNode(EndIndex);
			PageNumber = new Int32ValueNode();
			this.AddChildNode(PageNumber);
			// The validator is attached only after all ten children have been created and
			// registered.
			this.Validator = new MarketSearchViewModelValidator();
        }

        #endregion // Constructors
    }

    [Serializable]
    public abstract class MarketSearchViewModelValidatorGenerated : NodeValidator<MarketSearchViewModel>   {

        #region Constructors

        protected MarketSearchViewModelValidatorGenerated(){
        }

        #endregion //Constructors

        #region ValidationCode

        /// <summary>
        /// Returns true for any view model state, including empty search text or unset paging
        /// values.
        /// </summary>
        protected override bool OnValidate(MarketSearchViewModel node) {
            bool ret = true;
            return ret;
        }

        #endregion ValidationCode
    }

    [Serializable]
    public abstract class MarketSearchViewModelValueNodeGenerated : MVCModelValueNodeBase<MarketSearchViewModel>  { 
        
        #region Constructors

        public MarketSearchViewModelValueNodeGenerated(){
        }

        /// <summary>
        /// Wraps an existing view model by passing it unchanged to the generic base.
        /// </summary>
        public MarketSearchViewModelValueNodeGenerated(MarketSearchViewModel value): base(value){
        }
        #endregion //Constructors
    }
    [Serializable]
    public abstract class MarketSearchViewModelCollectionGenerated : NodeBase<MarketSearchViewModel> { 

        #region Constructors

        protected MarketSearchViewModelCollectionGenerated(){
        }
        #endregion //Constructors
    }
    /// <summary>
    /// The collection base is closed over the view model wrapper and the view model types.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketSearchViewModelValueNode,MarketSearchViewModel> { 

        #region Constructors

        protected MarketSearchViewModelValueNodeCollectionValueNodeGenerated(){
        }
        #endregion //Constructors
    }

}
