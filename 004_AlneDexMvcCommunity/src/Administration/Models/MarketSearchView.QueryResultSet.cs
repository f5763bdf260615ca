/*
 * Declares the concrete types for one market result row: the model, its value-node wrapper, the
 * two collection types and the validator. None of them adds members, so the name and market id
 * nodes, the IsDirty logic and the validation all come from the generated bases. The view model's
 * Markets property is typed as the wrapper collection declared here, and the generated row
 * constructor creates the validator declared here by its parameterless constructor.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryQueryResultSetModel : MarketSearchQueryQueryResultSetModelGenerated   {
        #region Fields
        #endregion // Fields

        #region Properties
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryQueryResultSetModel. 
        /// </summary>
        public MarketSearchQueryQueryResultSetModel() {
        }

        #endregion // Constructors
    }

    [Serializable]
    public class MarketSearchQueryQueryResultSetModelValueNode : MarketSearchQueryQueryResultSetModelValueNodeGenerated { 
        
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryQueryResultSetModelValueNode(){
        }
        /// <summary>
        /// Passes the row model unchanged to the generated wrapper base.
        /// </summary>
        public MarketSearchQueryQueryResultSetModelValueNode(MarketSearchQueryQueryResultSetModel value): base(value){
        }
    }

    [Serializable]
    public class MarketSearchQueryQueryResultSetModelCollection : MarketSearchQueryQueryResultSetModelCollectionGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryQueryResultSetModelCollection(){
        }
    }

    /// <summary>
    /// This class is the concrete type of the view model's Markets node, so renaming it or removing
    /// its parameterless constructor would break the view model's constructor.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNode : MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryQueryResultSetModelValueNodeCollectionValueNode(){
        }
    }

    /// <summary>
    /// Created by the generated row model constructor, this validator inherits an OnValidate that
    /// accepts every row.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryQueryResultSetModelValidator : MarketSearchQueryQueryResultSetModelValidatorGenerated   {
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryQueryResultSetModelValidator(){
        }
    }
}
