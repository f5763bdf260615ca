/*
 * Declares the abstract base for the supplier-needs result-set collection: a NodeBase typed over
 * GetNeedsSupplierByAPPIdQueryResultSetModel that adds no members.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils.Xml;

using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Models.Generated 
{ 
    [Serializable]
    public abstract class GetNeedsSupplierByAPPIdQueryResultSetModelCollectionGenerated : NodeBase<GetNeedsSupplierByAPPIdQueryResultSetModel>
    {
    } 
} 
