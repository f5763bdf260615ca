/*
 * Declares the concrete market search view model, its value-node wrapper and its collection type.
 * Each derives from its generated base and adds no members of its own.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models {
    /// <summary>
    /// Model to represent the model backing the View MarketSearchView.
    /// </summary>
    [System.Serializable]
    public class MarketSearchViewModel : MarketSearchViewModelGenerated {

        #region Fields
        #endregion // Fields

        #region Properties
        #endregion // Properties

        #region Constructors

		/// <summary>
		/// There is no parameterless constructor, so callers must pass both arguments. A null keeps
		/// the getter fallbacks, Single for InitAction and Default for CurrentPerspective.
		/// </summary>
		public MarketSearchViewModel(MarketSearchViewInitActionEnum? initAction, MarketSearchViewPerspectiveEnum? initPerspective) : base(initAction, initPerspective){
        }

        #endregion // Constructors

    }

    [System.Serializable]
    public class MarketSearchViewModelValueNode : MarketSearchViewModelValueNodeGenerated {

        #region Constructors
        #endregion //Constructors
        public MarketSearchViewModelValueNode() {
        }

        /// <summary>
        /// Wraps an existing view model by passing it straight to the generated base.
        /// </summary>
        public MarketSearchViewModelValueNode(MarketSearchViewModel value) : base(value) {
        }
    }

    [System.Serializable]
    public class MarketSearchViewModelCollection : MarketSearchViewModelCollectionGenerated {
        #region Constructors
        #endregion //Constructors
        public MarketSearchViewModelCollection() {
        }
    }
}
