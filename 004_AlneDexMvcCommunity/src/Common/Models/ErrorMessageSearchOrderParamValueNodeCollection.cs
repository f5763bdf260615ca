using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    //Please add only using statements that are specific for this file with common.models!!! Avoid using namespaces that can add dependancies on other alnedex assemblies

    /// <summary>
    /// This class represents a ValueNodeCollection for ErrorMessageSearchOrderParamDataContract. Enter the specfic functionality for this ValueNodeCollection here. 
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ErrorMessageSearchOrderParamValueNode, ErrorMessageSearchOrderParamDataContract?>
    {
    }
}
