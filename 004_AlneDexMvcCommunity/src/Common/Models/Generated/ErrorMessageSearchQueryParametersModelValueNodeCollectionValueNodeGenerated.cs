using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Models; using Fenlalio.CommonLibrary.MvcLib.Utils;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNode.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorMessageSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ErrorMessageSearchQueryParametersModelValueNode, ErrorMessageSearchQueryParametersModel>
    {
    }
}
