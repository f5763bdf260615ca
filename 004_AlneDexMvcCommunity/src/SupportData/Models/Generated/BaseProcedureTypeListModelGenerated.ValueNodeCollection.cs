/*
 * Declares the abstract generated base for a collection of procedure-type list value nodes. It
 * types MVCEntityModelValueNodeCollectionBase with both the value node type and the model type
 * that node wraps. It adds no members, and the concrete
 * BaseProcedureTypeListModelValueNodeCollectionValueNode derives from it.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Infrastructure;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationRulesSchema;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.Mvc.Community.SupportData.Utils;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Utils;
using AlneDex.Mvc.Community.SupportData.Models;




namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseProcedureTypeListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BaseProcedureTypeListModelValueNode,BaseProcedureTypeListModel>
    {
        /// <summary>
        /// Protected, so only derived classes can construct it; it forwards straight to the base
        /// constructor.
        /// </summary>
        protected BaseProcedureTypeListModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

    }

}
