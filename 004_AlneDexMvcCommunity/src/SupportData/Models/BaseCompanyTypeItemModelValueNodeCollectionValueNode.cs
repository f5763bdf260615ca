/*
 * Concrete node that holds a collection of BaseCompanyTypeItemModelValueNode entries, each
 * wrapping one BaseCompanyTypeItemModel. Its behaviour comes from the generated base, built on
 * MVCEntityModelValueNodeCollectionBase over those two types. This class adds only a public
 * parameterless constructor.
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
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Public, unlike the protected constructor of its abstract base, so instances can be created
    /// from outside the type hierarchy.
    /// </summary>
    [Serializable]
    public class BaseCompanyTypeItemModelValueNodeCollectionValueNode: BaseCompanyTypeItemModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCompanyTypeItemModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public BaseCompanyTypeItemModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion
    }
}
