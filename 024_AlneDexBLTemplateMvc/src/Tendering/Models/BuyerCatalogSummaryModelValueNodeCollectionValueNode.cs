namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    #region Class: BuyerCatalogSummaryModelValueNodeCollectionValueNode

    /// <summary>
    /// Represents the value node for the BuyerCatalogSummaryModel collection node
    /// </summary>
    [Serializable]
    public class BuyerCatalogSummaryModelValueNodeCollectionValueNode : global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.BuyerCatalogSummaryModelValueNodeCollectionValueNodeGenerated
    {

        #region Constructors: public

        /// <summary>
        /// Initializes a new instance of the <see cref="BuyerCatalogSummaryModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public BuyerCatalogSummaryModelValueNodeCollectionValueNode()
        {

            // manual code after this line
        }


        #endregion Constructors

    }

    #endregion Class: BuyerCatalogSummaryModelValueNodeCollectionValueNode
}
