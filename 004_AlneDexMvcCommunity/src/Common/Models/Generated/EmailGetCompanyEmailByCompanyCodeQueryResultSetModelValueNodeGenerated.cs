/*
 * Abstract value node holding one company email query row. Its two constructors, one without a row
 * and one taking the row, only forward to MVCModelValueNodeBase and add no logic.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EmailGetCompanyEmailByCompanyCodeQueryResultSetModel>
    {
        public EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        public EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeGenerated(EmailGetCompanyEmailByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
