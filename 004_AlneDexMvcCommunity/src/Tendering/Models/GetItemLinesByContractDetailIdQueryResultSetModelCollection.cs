/*
 * Concrete collection of item-line rows. Its implicit public constructor allows creation, which
 * the protected base constructor alone does not.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Tendering.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetItemLinesByContractDetailIdQueryResultSetModelCollection : Generated.GetItemLinesByContractDetailIdQueryResultSetModelCollectionGenerated
    { 
    }
}
