/*
 * Concrete, serializable types for the buyer catalog details screen; every constructor only
 * forwards to its abstract base. Creating the model builds a single catalog child node and
 * installs the validator defined here, whose base check accepts any node. The value node wraps one
 * model, while the two collection types group models or their value nodes.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {

    [Serializable]
    public class BuyerCatalogDetailsModel : BuyerCatalogDetailsModelGenerated {

        /// <summary>
        /// A null init action reads back as Index and a null perspective as Default, through the
        /// base getters.
        /// </summary>
        public BuyerCatalogDetailsModel(BuyerCatalogDetailsInitActionEnum? initAction, BuyerCatalogDetailsPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }
    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogDetailsModelValueNode : BuyerCatalogDetailsModelValueNodeGenerated {

        public BuyerCatalogDetailsModelValueNode() : base() { }
        public BuyerCatalogDetailsModelValueNode(BuyerCatalogDetailsModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogDetailsModelCollection : BuyerCatalogDetailsModelCollectionGenerated {

        public BuyerCatalogDetailsModelCollection() : base() { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogDetailsModelValueNodeCollectionValueNode : BuyerCatalogDetailsModelValueNodeCollectionValueNodeGenerated {

        public BuyerCatalogDetailsModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class BuyerCatalogDetailsModelValidator : BuyerCatalogDetailsModelValidatorGenerated {

        public BuyerCatalogDetailsModelValidator() :base() {}
    }
}
