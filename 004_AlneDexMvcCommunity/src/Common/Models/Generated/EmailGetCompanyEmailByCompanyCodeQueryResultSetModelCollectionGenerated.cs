/*
 * Abstract base for the company email query row collection, adding nothing to NodeBase of that row
 * model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModel>
    {
    }
}
