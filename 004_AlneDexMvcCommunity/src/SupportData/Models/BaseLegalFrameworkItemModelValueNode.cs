namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Web;
    using CommonBusiness = AlneDex.CommonBusiness;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Storage;
    using Fenlalio.CommonLibrary.Storage.Query;
    using AlneDex.Mvc.Community.SupportData.Models.Generated;
    
    /// <summary>
    /// This class is base legal framework item model value node class.<br />
    /// </summary>
    [Serializable()]
    public partial class BaseLegalFrameworkItemModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.BaseLegalFrameworkItemModelValueNodeGenerated
    {
        #region Constructors
        
        /// <summary>
        /// Default constructor. 
        /// </summary>
        public BaseLegalFrameworkItemModelValueNode() :
                base()
        {
        }
        
        /// <summary>
        /// Constructor that initializes node by setting the business entity value.
        /// </summary>
        public BaseLegalFrameworkItemModelValueNode(BaseLegalFrameworkItemModel value) :
                base(value)
        {
        }
        #endregion Constructors
    }
}
