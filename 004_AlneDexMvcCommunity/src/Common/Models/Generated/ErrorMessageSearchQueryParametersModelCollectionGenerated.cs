using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.Utils;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryParametersModelCollection.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
    public abstract class ErrorMessageSearchQueryParametersModelCollectionGenerated : NodeBase<ErrorMessageSearchQueryParametersModel>
    {
    }
}
