/*
 * Concrete collection type over the abstract generated base, adding no members of its own.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class HasAssociatedSkinsQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.HasAssociatedSkinsQueryResultSetModelCollectionGenerated
    {
    }
}
