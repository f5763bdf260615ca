/*
 * Abstract generated base for the single-model value node, which closes
 * MVCEntityModelValueNodeBase over BaseCompanyTypeItemModel. Its two constructors forward to the
 * base: one takes no arguments, the other takes the model to hold.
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
    [Serializable]
    public abstract class BaseCompanyTypeItemModelValueNodeGenerated: MVCEntityModelValueNodeBase <BaseCompanyTypeItemModel>
    {
        public BaseCompanyTypeItemModelValueNodeGenerated()
            : base()
        {
        }
        
        /// <summary>
        /// Passes the given model to the base constructor as this node's value.
        /// </summary>
        public BaseCompanyTypeItemModelValueNodeGenerated(BaseCompanyTypeItemModel value)
            : base(value)
        {
        }
    }
}
