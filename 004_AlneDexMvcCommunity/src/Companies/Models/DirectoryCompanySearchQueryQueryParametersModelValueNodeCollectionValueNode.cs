/*
 * Declares a concrete collection of parameter-model value nodes with no members. Its behaviour
 * comes from MVCModelValueNodeCollectionBase, typed on both the value-node class and the model
 * class.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class DirectoryCompanySearchQueryQueryParametersModelValueNodeCollectionValueNode : DirectoryCompanySearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    { }
}
