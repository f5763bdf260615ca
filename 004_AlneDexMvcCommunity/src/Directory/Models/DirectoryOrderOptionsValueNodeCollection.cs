/*
 * Serializable collection of DirectoryOrderOptionsValueNode items with nullable
 * DirectoryOrderOptionsDataContract values; its behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class DirectoryOrderOptionsValueNodeCollection : PrimitiveValueNodeCollectionBase<DirectoryOrderOptionsValueNode, DirectoryOrderOptionsDataContract?>
    {
        public DirectoryOrderOptionsValueNodeCollection() : base() { }
    }
}
