namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// Node for FiduciaryEntityListModel
    /// </summary>
    [Serializable]
    public abstract class FiduciaryEntityListModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<FiduciaryEntityListModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FiduciaryEntityListModelValueNodeGenerated()
            : base()
        {

        }

        /// <summary>
        /// Constructor with value for FiduciaryEntityListModel
        /// </summary>
        public FiduciaryEntityListModelValueNodeGenerated(FiduciaryEntityListModel value)
            : base(value)
        {

        }

        
    }
}
