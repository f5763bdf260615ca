/*
 * Concrete, non-abstract subclass of the generated unique-identifier NodeBase type that adds no
 * members.
 */
using System;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelCollection : GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
    }
}
