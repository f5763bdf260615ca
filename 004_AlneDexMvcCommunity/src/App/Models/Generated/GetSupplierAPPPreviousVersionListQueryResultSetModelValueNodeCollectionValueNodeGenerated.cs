/*
 * Declares an abstract, serializable collection of
 * GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode items over
 * GetSupplierAPPPreviousVersionListQueryResultSetModel. It adds no members, so storage and access
 * come entirely from MVCModelValueNodeCollectionBase.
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
    public abstract class GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode, GetSupplierAPPPreviousVersionListQueryResultSetModel>
    {
    }
}
