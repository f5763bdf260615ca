using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A generated controller base
    /// </summary>
    ///<remarks>Do not change! use ContractNoticeManagementControllerBase instead</remarks>
    [Fenlalio.CommonLibrary.Common.IdentityBinder(Bind = new [] { nameof(ContractNoticeManagementControllerBase.Model) }, AllowedParameterTypes = new [] { Fenlalio.CommonLibrary.Common.IdentityBinderTypesEnum.ValueNode })]
    public partial class ContractNoticeManagementControllerGenerated :  Fenlalio.CommonLibrary.MvcBase.Controllers.BaseMvcController<AlneDex.BLTemplate.Mvc.Tendering.Controllers.ContractNoticeManagementController>
    {
        #region Constructors
        /// <summary>
        /// Empty constructor
        /// </summary>
        public ContractNoticeManagementControllerGenerated()
            : base()
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public ContractNoticeManagementControllerGenerated(bool initModel, bool initView)
            : base(initModel,initView)
        {
        }
        #endregion

        #region Partials
        /// <summary>
        /// Partial method to init model
        /// </summary>        
        partial void InitModel();
        /// <summary>
        /// Partial method to init view
        /// </summary>        
        partial void InitView();
        #endregion
    }
}
