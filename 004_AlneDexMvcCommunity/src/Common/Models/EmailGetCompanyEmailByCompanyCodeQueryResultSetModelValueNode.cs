/*
 * Value node that wraps one company email query row so it can sit in a tree model. Its two
 * constructors only forward to the generated base: one takes no row, and one takes the row to
 * hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode : EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        public EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode()
            : base()
        {
        }
        public EmailGetCompanyEmailByCompanyCodeQueryResultSetModelValueNode(EmailGetCompanyEmailByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
