/*
 * Concrete collection of BaseCompanyTypeItemModel items. All of its behaviour comes from the
 * generated base, which derives from NodeBase over the model type. This class only supplies a
 * public parameterless constructor, so the collection can be created directly.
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
    [Serializable]
    public class BaseCompanyTypeItemModelCollection: BaseCompanyTypeItemModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseCompanyTypeItemModelCollection"/> class.
        /// </summary>
        public BaseCompanyTypeItemModelCollection() : base()
        {
        }
        #endregion
    }
}
