/*
 * Abstract generated base for the model collection, which closes the generic NodeBase over
 * BaseCompanyTypeItemModel. It adds no members beyond a protected constructor, and the concrete
 * BaseCompanyTypeItemModelCollection derives from it.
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
    /// Abstract, so it is only instantiated through its concrete subclass.
    /// </summary>
    [Serializable]
    public abstract class BaseCompanyTypeItemModelCollectionGenerated: NodeBase <BaseCompanyTypeItemModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCompanyTypeItemModelCollectionGenerated"/> class.
        /// </summary>
        protected BaseCompanyTypeItemModelCollectionGenerated() : base()
        {
        }
        #endregion
    }
}
