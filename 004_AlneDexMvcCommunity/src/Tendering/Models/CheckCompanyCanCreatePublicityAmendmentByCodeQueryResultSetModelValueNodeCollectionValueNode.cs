/*
 * Concrete collection value node for publicity amendment check result sets. It declares no members
 * and repeats Serializable, which subclasses do not inherit.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Mvc;
using System.Dynamic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValueNodeCollectionValueNode : CheckCompanyCanCreatePublicityAmendmentByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
