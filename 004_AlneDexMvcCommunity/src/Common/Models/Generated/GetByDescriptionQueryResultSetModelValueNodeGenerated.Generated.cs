using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    /// <summary>
    /// C#
    /// </summary>
    [Serializable]
    public abstract class GetByDescriptionQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.GetByDescriptionQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetByDescriptionQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public GetByDescriptionQueryResultSetModelValueNodeGenerated()
            :base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetByDescriptionQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public GetByDescriptionQueryResultSetModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.GetByDescriptionQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
