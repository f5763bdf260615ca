/*
 * Defines the abstract base for one row of market search results, holding a name and a 64-bit
 * market id, along with its validator, value-node wrapper and collection bases. The constructor
 * creates both child nodes, passes each to AddChildNode and assigns a
 * MarketSearchQueryQueryResultSetModelValidator last. The view model's Markets property is a
 * collection of wrappers around this model, so each listed market is one instance of it.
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
    public abstract class MarketSearchQueryQueryResultSetModelGenerated : MVCModelBase   {

        #region Fields

		/// <summary>
		/// Both fields are set in the constructor, and IsDirty reads them without null checks, so a
		/// replacement through the protected setters must not be null.
		/// </summary>
		private StringValueNode _name;
		private Int64ValueNode _marketId;

        #endregion // Fields

        #region Properties

		public virtual StringValueNode Name {
		    get {
		        return _name;
		    }
			protected set {
				_name = value;
			}
		}

		public virtual Int64ValueNode MarketId {
		    get {
		        return _marketId;
		    }
			protected set {
				_marketId = value;
			}
		}
		
        /// <summary>
        /// Override of the IsDirty property to encompass changes to own properties also
        /// </summary>
        public override bool IsDirty {
            // True when the inherited flag or either field is dirty. If only Name was edited,
            // MarketId is never read.
            get {
                return base.IsDirty ||
					_name.IsDirty ||
					_marketId.IsDirty;
            }
        }
        
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryQueryResultSetModelGenerated. 
        /// </summary>
        /// <remarks>
        /// This constructor is associated with the NodeDefinition: 'AlneDex.Mvc.Community.Administration.MarketSearchView.MarketSearchQueryQueryResultSetModel'.
		/// </remarks>
        public MarketSearchQueryQueryResultSetModelGenerated() {
			// Each node is assigned first and then read back through the virtual getter for
			// AddChildNode, so Name is registered before MarketId.
			Name = new StringValueNode();
			this.AddChildNode(Name);
			MarketId = new Int64ValueNode();
			this.AddChildNode(MarketId);
			this.Validator = new MarketSearchQueryQueryResultSetModelValidator();
        }

        #endregion // Constructors
    }

    [Serializable]
    public abstract class MarketSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<MarketSearchQueryQueryResultSetModel>   {

        #region Constructors

        protected MarketSearchQueryQueryResultSetModelValidatorGenerated(){
        }

        #endregion //Constructors

        #region ValidationCode

        /// <summary>
        /// Always returns true, so every row passes at this level, and the concrete validator adds
        /// no override.
        /// </summary>
        protected override bool OnValidate(MarketSearchQueryQueryResultSetModel node) {
            bool ret = true;
            return ret;
        }

        #endregion ValidationCode
    }

    [Serializable]
    public abstract class MarketSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<MarketSearchQueryQueryResultSetModel>  { 
        
        #region Constructors

        public MarketSearchQueryQueryResultSetModelValueNodeGenerated(){
        }

        /// <summary>
        /// Forwards the row model unchanged to the wrapper base. This is the form used when a row
        /// is placed in the view model's Markets collection.
        /// </summary>
        public MarketSearchQueryQueryResultSetModelValueNodeGenerated(MarketSearchQueryQueryResultSetModel value): base(value){
        }
        #endregion //Constructors
    }
    [Serializable]
    public abstract class MarketSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<MarketSearchQueryQueryResultSetModel> { 

        #region Constructors

        protected MarketSearchQueryQueryResultSetModelCollectionGenerated(){
        }
        #endregion //Constructors
    }
    /// <summary>
    /// The two type arguments pair the row wrapper with the row model, and these are the same types
    /// the view model's Markets node is built from.
    /// </summary>
    [Serializable]
    public abstract class MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarketSearchQueryQueryResultSetModelValueNode,MarketSearchQueryQueryResultSetModel> { 

        #region Constructors

        protected MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated(){
        }
        #endregion //Constructors
    }
}
