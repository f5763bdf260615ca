using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.CommonBusiness.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Common.TreeModel.ValueNodes.Dtos;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
	#region Model
    /// <summary>
    /// Object context management model
    /// </summary>
    [Serializable]
    public partial class ObjectContextManagementModel : Generated.ObjectContextManagementModelGenerated
    {
        #region Constructors
        /// <summary>
        /// This creator should always be used to create new model instances, it will ensure users specific overrides in hooks are called as well as any auto-generated initialization code
        /// </summary>
        /// <param name="initAction">Init action used to initialize this model</param>
        /// <param name="initPerspective">Init perspective used to initialize this model</param>
        public ObjectContextManagementModel(System.Nullable<ObjectContextManagementInitActionEnum> initAction, System.Nullable<ObjectContextManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
        #endregion
    }
    #endregion
}
