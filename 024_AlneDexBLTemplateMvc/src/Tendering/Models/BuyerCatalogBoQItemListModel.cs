/*
 * Concrete, serializable types for the buyer catalog item list screen, each forwarding its
 * constructor to an abstract base that holds the behaviour. The model builds its child nodes and
 * creates the validator declared here. The value node wraps one model instance, and the two
 * collection types hold models or their value nodes.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {

    [Serializable]
    public class BuyerCatalogBoQItemListModel : BuyerCatalogBoQItemListModelGenerated {

        /// <summary>
        /// Both arguments may be null; the base keeps them as given and substitutes Index or
        /// Default only when the properties are read.
        /// </summary>
        public BuyerCatalogBoQItemListModel(BuyerCatalogBoQItemListInitActionEnum? initAction, BuyerCatalogBoQItemListPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }
    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogBoQItemListModelValueNode : BuyerCatalogBoQItemListModelValueNodeGenerated {

        public BuyerCatalogBoQItemListModelValueNode() : base() { }
        public BuyerCatalogBoQItemListModelValueNode(BuyerCatalogBoQItemListModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogBoQItemListModelCollection : BuyerCatalogBoQItemListModelCollectionGenerated {

        public BuyerCatalogBoQItemListModelCollection() : base() { }
    }

    /// <summary>
    /// Mvc Str content // ImportBoQItemsCatalog
    /// </summary>
    [Serializable]
    public class BuyerCatalogBoQItemListModelValueNodeCollectionValueNode : BuyerCatalogBoQItemListModelValueNodeCollectionValueNodeGenerated {

        public BuyerCatalogBoQItemListModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class BuyerCatalogBoQItemListModelValidator : BuyerCatalogBoQItemListModelValidatorGenerated {

        public BuyerCatalogBoQItemListModelValidator() :base() {}
    }
}
