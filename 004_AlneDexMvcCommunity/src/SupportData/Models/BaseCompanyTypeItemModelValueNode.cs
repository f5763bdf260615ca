/*
 * Concrete value node that holds a single BaseCompanyTypeItemModel, so the model can sit as one
 * value inside a node tree. Both constructors only forward to the generated base.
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
    public class BaseCompanyTypeItemModelValueNode: BaseCompanyTypeItemModelValueNodeGenerated
    {
        public BaseCompanyTypeItemModelValueNode()
            : base()
        {
        }
        
        /// <summary>
        /// Passes the given model to the base constructor as the node's value.
        /// </summary>
        public BaseCompanyTypeItemModelValueNode(BaseCompanyTypeItemModel value)
            : base(value)
        {
        }
    }
}
