/*
 * Declares an abstract, serializable NodeBase typed to
 * GetSupplierAPPPreviousVersionListQueryResultSetModel with no members.
 * GetSupplierAPPPreviousVersionListQueryResultSetModelCollection inherits it without changes, so
 * all collection behaviour is the library's.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models.Generated
{    
    [Serializable()]
    public abstract class GetSupplierAPPPreviousVersionListQueryResultSetModelCollectionGenerated : NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModel>
    {
    }
}
