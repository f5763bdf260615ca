/*
 * Abstract generated base for the collection value node. It closes
 * MVCEntityModelValueNodeCollectionBase over the item value node type and the item model type, so
 * each entry is a BaseCompanyTypeItemModelValueNode holding a BaseCompanyTypeItemModel.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.STS;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Community.SupportData.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Adds only a protected constructor; the concrete
    /// BaseCompanyTypeItemModelValueNodeCollectionValueNode exposes a public one.
    /// </summary>
    [Serializable]
    public abstract class BaseCompanyTypeItemModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase <BaseCompanyTypeItemModelValueNode, BaseCompanyTypeItemModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCompanyTypeItemModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected BaseCompanyTypeItemModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
        #endregion
    }
}
