/*
 * Declares the concrete types for the market search query parameters: the model, its value-node
 * wrapper, the two collection types and the validator. Each one only derives from its generated
 * base and adds no members, so all behaviour comes from those bases. The generated model
 * constructor creates a MarketSearchQueryQueryParametersModelValidator, and the generated generic
 * bases use these classes as type arguments, so the classes must keep their names and their
 * parameterless constructors.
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
    public class MarketSearchQueryQueryParametersModel : MarketSearchQueryQueryParametersModelGenerated   {
        #region Fields
        #endregion // Fields

        #region Properties
        #endregion // Properties

        #region Constructors

        /// <summary>
        /// Base Constructor for MarketSearchQueryQueryParametersModel. 
        /// </summary>
        public MarketSearchQueryQueryParametersModel() {
        }

        #endregion // Constructors
    }

    [Serializable]
    public class MarketSearchQueryQueryParametersModelValueNode : MarketSearchQueryQueryParametersModelValueNodeGenerated { 
        
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryQueryParametersModelValueNode(){
        }
        /// <summary>
        /// Forwards the parameter model unchanged to the generated wrapper constructor.
        /// </summary>
        public MarketSearchQueryQueryParametersModelValueNode(MarketSearchQueryQueryParametersModel value): base(value){
        }
    }

    [Serializable]
    public class MarketSearchQueryQueryParametersModelCollection : MarketSearchQueryQueryParametersModelCollectionGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryQueryParametersModelCollection(){
        }
    }

    [Serializable]
    public class MarketSearchQueryQueryParametersModelValueNodeCollectionValueNode : MarketSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated { 

        #region Constructors
        #endregion //Constructors

        public MarketSearchQueryQueryParametersModelValueNodeCollectionValueNode(){
        }
    }

    /// <summary>
    /// The generated model constructor calls this parameterless constructor when it assigns
    /// Validator, and OnValidate is inherited as is, so every parameter set is accepted.
    /// </summary>
    [Serializable]
    public class MarketSearchQueryQueryParametersModelValidator : MarketSearchQueryQueryParametersModelValidatorGenerated   {
        #region Constructors
        #endregion //Constructors
        public MarketSearchQueryQueryParametersModelValidator(){
        }
    }
}
