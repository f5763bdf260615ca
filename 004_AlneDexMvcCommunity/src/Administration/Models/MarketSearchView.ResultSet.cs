/*
 * Declares the concrete types for a market search result row with id, code, name, responsible name
 * and state: the model, its value-node wrapper, the two collection types and the validator. Each
 * class only derives from its generated base and adds no members, so the five child nodes, the
 * IsDirty logic and the validation are all inherited. The generated row constructor creates the
 * validator declared here, and the generic bases are closed over these classes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryResultSetModel : MarketSearchQueryResultSetModelGenerated   {
        #region Fields
        #endregion // Fields

        #region Properties
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryResultSetModel. 
        /// </summary>
        public MarketSearchQueryResultSetModel() {
        }

        #endregion // Constructors
    }

    [Serializable]
    public class MarketSearchQueryResultSetModelValueNode : MarketSearchQueryResultSetModelValueNodeGenerated { 
        
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryResultSetModelValueNode(){
        }
        /// <summary>
        /// Forwards the row model unchanged to the generated wrapper base.
        /// </summary>
        public MarketSearchQueryResultSetModelValueNode(MarketSearchQueryResultSetModel value): base(value){
        }
    }

    [Serializable]
    public class MarketSearchQueryResultSetModelCollection : MarketSearchQueryResultSetModelCollectionGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryResultSetModelCollection(){
        }
    }

    [Serializable]
    public class MarketSearchQueryResultSetModelValueNodeCollectionValueNode : MarketSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryResultSetModelValueNodeCollectionValueNode(){
        }
    }

    /// <summary>
    /// The generated row constructor calls this parameterless constructor, and the inherited
    /// OnValidate returns true for any row.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryResultSetModelValidator : MarketSearchQueryResultSetModelValidatorGenerated   {
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryResultSetModelValidator(){
        }
    }
}
