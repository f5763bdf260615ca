/*
 * Abstract generated base binding MVCModelValueNodeCollectionBase to the publicity amendment check
 * value node and its model. It has no members of its own, so the concrete collection value node
 * gets every member from that library base.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Collections;
using Fenlalio.CommonLibrary.MvcBase.CustomExtensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers.Input;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValueNode, CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModel>
    {
    }
}
