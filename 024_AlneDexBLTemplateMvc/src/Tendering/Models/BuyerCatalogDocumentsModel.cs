/*
 * Concrete classes that derive from the generated bases in the Generated namespace and add no
 * members of their own: a buyer catalog documents model, a value node that wraps one model, a
 * collection, a collection value node and a validator. Each constructor only forwards its
 * arguments to the matching generated base, so all behaviour comes from there.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerCatalogDocumentsModel: BuyerCatalogDocumentsModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the generated base then reports InitAction as Index and
        /// CurrentPerspective as Default.
        /// </summary>
        public BuyerCatalogDocumentsModel( Nullable<BuyerCatalogDocumentsInitActionEnum> initAction, Nullable<BuyerCatalogDocumentsPerspectiveEnum> initPerspective ) : base( initAction, initPerspective )
        {

        }

    }

    [Serializable]
    public class BuyerCatalogDocumentsModelValueNode : BuyerCatalogDocumentsModelValueNodeGenerated
    {
        public BuyerCatalogDocumentsModelValueNode()
            : base()
        {
        }

        public BuyerCatalogDocumentsModelValueNode( BuyerCatalogDocumentsModel value )
            : base( value )
        {
        }
    }

    [Serializable]
    public class BuyerCatalogDocumentsModelCollection : BuyerCatalogDocumentsModelCollectionGenerated
    {
        public BuyerCatalogDocumentsModelCollection()
            : base()
        {
        }
    }

    [Serializable]
    public class BuyerCatalogDocumentsModelValueNodeCollectionValueNode : BuyerCatalogDocumentsModelValueNodeCollectionValueNodeGenerated
    {
        public BuyerCatalogDocumentsModelValueNodeCollectionValueNode() : base()
        {
        }
    }

    [Serializable]
    public class BuyerCatalogDocumentsModelValidator : BuyerCatalogDocumentsModelValidatorGenerated
    {
        public BuyerCatalogDocumentsModelValidator() : base()
        {
        }
    }
}
