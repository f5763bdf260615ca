/*
 * Declares an abstract, serializable collection base typed to
 * GetPublishedPAASupplierInCurrentYearQueryResultSetModel, with no members of its own; the
 * concrete collection subclass extends it unchanged.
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
    public abstract class GetPublishedPAASupplierInCurrentYearQueryResultSetModelCollectionGenerated : NodeBase<GetPublishedPAASupplierInCurrentYearQueryResultSetModel>
    {
    }
}
