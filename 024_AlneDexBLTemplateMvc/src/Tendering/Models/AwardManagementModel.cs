using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services;
using AlneDex.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.Services;
using AlneDex.Entities;
using AlneDex.Mvc.Entities;
using AlneDex.Mvc.Entities.Community;
using AlneDex.Mvc.Entities.Marketplace;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Marketplace;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Implements the AwardManagementModel model.
    /// </summary>
    [Serializable]
    public class AwardManagementModel : AwardManagementModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementModel class.
        /// </summary>
        /// <param name="initAction">Initial init action value.</param>
        /// <param name="initPerspective">Initial perspective value.</param>
        public AwardManagementModel(System.Nullable<AwardManagementInitActionEnum> initAction, System.Nullable<AwardManagementPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
