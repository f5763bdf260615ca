// Stands in for the product's own generated code (not in the first commit): the bulk action's model value node base, as the award management's model
// (src/Tendering/Models/Generated/AwardManagementModelGenerated.cs) is generated; its callers are the bulk action's generated controller
// and its model pieces in src/ (the validator and the collection node derive from the bases below).
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Contracts;
using AlneDex.Mvc;
using AlneDex.Services;
using Fenlalio.CommonLibrary.Common.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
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

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region AwardManagementBulkActionModelValueNodeGenerated

    /// <summary>
    /// Implements the AwardManagementBulkActionModelValueNodeGenerated model value node.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AwardManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AwardManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModelValueNodeGenerated class.
        /// </summary>
        public AwardManagementBulkActionModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Initializes a new instance of the AwardManagementBulkActionModelValueNodeGenerated class.
        /// </summary>
        /// <param name="value">The value to intialize with.</param>
        public AwardManagementBulkActionModelValueNodeGenerated(AwardManagementBulkActionModel value) : base(value) { }
    }

    #endregion
}
