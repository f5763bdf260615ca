/*
 * Collection value node holding company email query row value nodes over their row model; it adds
 * nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
