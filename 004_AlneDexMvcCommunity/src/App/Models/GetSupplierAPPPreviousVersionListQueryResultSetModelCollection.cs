/*
 * Concrete collection of previous-version result rows, inheriting unchanged the empty generated
 * base that derives from NodeBase typed to GetSupplierAPPPreviousVersionListQueryResultSetModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models
{   
    [Serializable()]
    public class GetSupplierAPPPreviousVersionListQueryResultSetModelCollection : AlneDex.Mvc.Community.App.Models.Generated.GetSupplierAPPPreviousVersionListQueryResultSetModelCollectionGenerated
    {
     }
}
