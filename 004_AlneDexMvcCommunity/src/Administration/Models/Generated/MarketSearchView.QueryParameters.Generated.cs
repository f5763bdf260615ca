/*
 * Defines the abstract base for the market search query's parameter node, together with its
 * validator, value-node wrapper and collection bases. The base constructor creates one child node
 * per parameter and passes each to AddChildNode in declaration order. It then installs a validator
 * of the concrete MarketSearchQueryQueryParametersModelValidator type. IsDirty combines the
 * inherited flag with each child's own flag, so an edit to any parameter marks the whole model
 * dirty. The concrete classes that close these generics are declared in the parent Models
 * namespace and add no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchQueryQueryParametersModelGenerated : MVCModelBase   {

        #region Fields

		/// <summary>
		/// Each field holds a child node created once in the constructor. The protected setters let
		/// a subclass replace a node, but IsDirty dereferences every field without a null check, so
		/// none may be left null.
		/// </summary>
		private StringValueNode _quickSearch;
		private StringValueNode _name;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private MarketSearchQueryOrderParamValueNode _orderParam;

        #endregion // Fields

        #region Properties

		public virtual StringValueNode QuickSearch {
		    get {
		        return _quickSearch;
		    }
			protected set {
				_quickSearch = value;
			}
		}

		public virtual StringValueNode Name {
		    get {
		        return _name;
		    }
			protected set {
				_name = value;
			}
		}

		public virtual Int64ValueNode StartIdx {
		    get {
		        return _startIdx;
		    }
			protected set {
				_startIdx = value;
			}
		}

		public virtual Int64ValueNode EndIdx {
		    get {
		        return _endIdx;
		    }
			protected set {
				_endIdx = value;
			}
		}

		public virtual MarketSearchQueryOrderParamValueNode OrderParam {
		    get {
		        return _orderParam;
		    }
			protected set {
				_orderParam = value;
			}
		}
		
        /// <summary>
        /// Override of the IsDirty property to encompass changes to own properties also
        /// </summary>
        public override bool IsDirty {
            // Evaluation short-circuits from left to right, starting with the inherited flag. For
            // example, if only Name changed, the result is true without reading StartIdx, EndIdx
            // or OrderParam.
            get {
                return base.IsDirty ||
					_quickSearch.IsDirty ||
					_name.IsDirty ||
					_startIdx.IsDirty ||
					_endIdx.IsDirty ||
					_orderParam.IsDirty;
            }
        }
        
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryQueryParametersModelGenerated. 
        /// </summary>
        /// <remarks>
        /// This constructor is associated with the NodeDefinition: 'AlneDex.Mvc.Community.Administration.MarketSearchView.MarketSearchQueryQueryParametersModel'.
		/// </remarks>
        public MarketSearchQueryQueryParametersModelGenerated() {
			// Each node is assigned before it is passed to AddChildNode. The argument is read back
			// through the virtual getter, so an override of a property getter decides which node
			// gets registered, and that override runs before any subclass constructor body.
			QuickSearch = new StringValueNode();
			this.AddChildNode(QuickSearch);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			StartIdx = new Int64ValueNode();
			this.AddChildNode(StartIdx);
			EndIdx = new Int64ValueNode();
			this.AddChildNode(EndIdx);
			OrderParam = new MarketSearchQueryOrderParamValueNode();
			this.AddChildNode(OrderParam);
			// The validator is assigned last, after all five children exist and have been passed
			// to AddChildNode.
			this.Validator = new MarketSearchQueryQueryParametersModelValidator();
        }

        #endregion // Constructors
    }

    [Serializable]
    public abstract class MarketSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<MarketSearchQueryQueryParametersModel>   {

        #region Constructors

        protected MarketSearchQueryQueryParametersModelValidatorGenerated(){
        }

        #endregion //Constructors

        #region ValidationCode

        /// <summary>
        /// Returns true for any node, whatever the parameter values, and the concrete validator
        /// class does not override it, so this level adds no checks.
        /// </summary>
        protected override bool OnValidate(MarketSearchQueryQueryParametersModel node) {
            bool ret = true;
            return ret;
        }

        #endregion ValidationCode
    }

    [Serializable]
    public abstract class MarketSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<MarketSearchQueryQueryParametersModel>  { 
        
        #region Constructors

        public MarketSearchQueryQueryParametersModelValueNodeGenerated(){
        }

        /// <summary>
        /// Passes the model straight to the wrapper base constructor, which receives it unchanged.
        /// </summary>
        public MarketSearchQueryQueryParametersModelValueNodeGenerated(MarketSearchQueryQueryParametersModel value): base(value){
        }
        #endregion //Constructors
    }
    [Serializable]
    public abstract class MarketSearchQueryQueryParametersModelCollectionGenerated : NodeBase<MarketSearchQueryQueryParametersModel> { 

        #region Constructors

        protected MarketSearchQueryQueryParametersModelCollectionGenerated(){
        }
        #endregion //Constructors
    }
    /// <summary>
    /// The collection base takes the wrapper type and the model type as its two type arguments, so
    /// the concrete classes of both must exist for this to compile.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketSearchQueryQueryParametersModelValueNode,MarketSearchQueryQueryParametersModel> { 

        #region Constructors

        protected MarketSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated(){
        }
        #endregion //Constructors
    }
}
