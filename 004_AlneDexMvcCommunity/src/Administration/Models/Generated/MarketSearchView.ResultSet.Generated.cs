/*
 * Defines the abstract base for a market search result row that carries an id, a code, a name, a
 * responsible name and a state node, plus its validator, value-node wrapper and collection bases.
 * The state node's type comes from the common MvcBase models namespace, the only import this file
 * adds over the query files. Construction creates the five child nodes in declaration order,
 * passes each to AddChildNode and then installs the concrete
 * MarketSearchQueryResultSetModelValidator. IsDirty reports true if the inherited flag or any of
 * the five children is dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchQueryResultSetModelGenerated : MVCModelBase   {

        #region Fields

		/// <summary>
		/// Every field is filled by the constructor and dereferenced by IsDirty, so a subclass that
		/// swaps one in through a protected setter must supply a non-null node.
		/// </summary>
		private Int64ValueNode _id;
		private StringValueNode _code;
		private StringValueNode _name;
		private StringValueNode _responsibleName;
		/// <summary>
		/// The state field uses a node type from the common base models, so its possible values are
		/// defined there rather than alongside these market models.
		/// </summary>
		private BaseStateValueNode _state;

        #endregion // Fields

        #region Properties

		public virtual Int64ValueNode Id {
		    get {
		        return _id;
		    }
			protected set {
				_id = value;
			}
		}

		public virtual StringValueNode Code {
		    get {
		        return _code;
		    }
			protected set {
				_code = value;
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

		public virtual StringValueNode ResponsibleName {
		    get {
		        return _responsibleName;
		    }
			protected set {
				_responsibleName = value;
			}
		}

		public virtual BaseStateValueNode State {
		    get {
		        return _state;
		    }
			protected set {
				_state = value;
			}
		}
		
        /// <summary>
        /// Override of the IsDirty property to encompass changes to own properties also
        /// </summary>
        public override bool IsDirty {
            get {
                // The terms are checked in order and stop at the first true one. If only State
                // changed, the inherited flag and the four earlier children are all read and found
                // clean before State returns true.
                return base.IsDirty ||
					_id.IsDirty ||
					_code.IsDirty ||
					_name.IsDirty ||
					_responsibleName.IsDirty ||
					_state.IsDirty;
            }
        }
        
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryResultSetModelGenerated. 
        /// </summary>
        /// <remarks>
        /// This constructor is associated with the NodeDefinition: 'AlneDex.Mvc.Community.Administration.MarketSearchView.MarketSearchQueryResultSetModel'.
		/// </remarks>
        public MarketSearchQueryResultSetModelGenerated() {
			// Nodes are created and registered in field order. Id is registered first and State
			// last, so any walk over the children in registration order sees them in this
			// sequence.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			Code = new StringValueNode();
			this.AddChildNode(Code);
			Name = new StringValueNode();
			this.AddChildNode(Name);
			ResponsibleName = new StringValueNode();
			this.AddChildNode(ResponsibleName);
			State = new BaseStateValueNode();
			this.AddChildNode(State);
			// Setting the validator after the children means every node it could inspect already
			// exists when it is attached.
			this.Validator = new MarketSearchQueryResultSetModelValidator();
        }

        #endregion // Constructors
    }

    [Serializable]
    public abstract class MarketSearchQueryResultSetModelValidatorGenerated : NodeValidator<MarketSearchQueryResultSetModel>   {

        #region Constructors

        protected MarketSearchQueryResultSetModelValidatorGenerated(){
        }

        #endregion //Constructors

        #region ValidationCode

        /// <summary>
        /// Returns true for every row regardless of id, code or state, and the concrete validator
        /// leaves this unchanged.
        /// </summary>
        protected override bool OnValidate(MarketSearchQueryResultSetModel node) {
            bool ret = true;
            return ret;
        }

        #endregion ValidationCode
    }

    [Serializable]
    public abstract class MarketSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MarketSearchQueryResultSetModel>  { 
        
        #region Constructors

        public MarketSearchQueryResultSetModelValueNodeGenerated(){
        }

        /// <summary>
        /// Hands the row model unchanged to the generic wrapper base.
        /// </summary>
        public MarketSearchQueryResultSetModelValueNodeGenerated(MarketSearchQueryResultSetModel value): base(value){
        }
        #endregion //Constructors
    }
    [Serializable]
    public abstract class MarketSearchQueryResultSetModelCollectionGenerated : NodeBase<MarketSearchQueryResultSetModel> { 

        #region Constructors

        protected MarketSearchQueryResultSetModelCollectionGenerated(){
        }
        #endregion //Constructors
    }
    /// <summary>
    /// The collection base is closed over this row's wrapper and model types, in that order.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketSearchQueryResultSetModelValueNode,MarketSearchQueryResultSetModel> { 

        #region Constructors

        protected MarketSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated(){
        }
        #endregion //Constructors
    }
}
