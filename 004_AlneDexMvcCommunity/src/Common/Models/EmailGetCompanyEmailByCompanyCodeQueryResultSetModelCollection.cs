/*
 * Collection of company email query rows; all behaviour is inherited from the generated class
 * built on NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class EmailGetCompanyEmailByCompanyCodeQueryResultSetModelCollection : EmailGetCompanyEmailByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
