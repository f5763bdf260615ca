/*
 * Declares the abstract generated value node that holds one procedure-type list model in the
 * tree-model framework, with all behavior coming from MVCEntityModelValueNodeBase. The concrete
 * BaseProcedureTypeListModelValueNode derives from it and forwards to these constructors
 * unchanged.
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
    public abstract class BaseProcedureTypeListModelValueNodeGenerated : MVCEntityModelValueNodeBase<BaseProcedureTypeListModel>
    {
        /// <summary>
        /// Creates a node with no model passed in; because the class is abstract, this runs only
        /// through a derived constructor.
        /// </summary>
        public BaseProcedureTypeListModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Creates a node around an existing model, passing it straight to the base constructor.
        /// </summary>
        public BaseProcedureTypeListModelValueNodeGenerated(BaseProcedureTypeListModel value)
            : base(value)
        {
        }
    }

}
