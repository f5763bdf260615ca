/*
 * Abstract collection value node over company email query row value nodes and their row model,
 * adding nothing to MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode, EmailGetCompanyEmailByCompanyCodeQueryResultSetModel>
    {
    }
}
