namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    /// <summary>
    /// This class is base legal framework item model value node generated class. It stores one base legal framework item model business entity and allows you to extend entity logic by validating values before setting that values to node.<br />
    /// </summary>
    [Serializable()]
    public abstract partial class BaseLegalFrameworkItemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<BaseLegalFrameworkItemModel>
    {
        #region Constructors
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public BaseLegalFrameworkItemModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that initializes node by setting the business entity value.
        /// </summary>
        public BaseLegalFrameworkItemModelValueNodeGenerated(BaseLegalFrameworkItemModel value) :
                base(value)
        {
        }
        #endregion Constructors
    }
}
