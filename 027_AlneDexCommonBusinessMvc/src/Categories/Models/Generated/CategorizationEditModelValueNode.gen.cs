using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
    /// <summary>
    /// <c>CategorizationEditModelValueNodeGenerated</c> is a generated class that is intended to be inherited in order to
    /// produce your target class. Feel free to add new properties and methods in order to extend your edit model and
    /// have full type safety, IntelliSense and debugging.
    /// </summary>
    [Serializable]
    public abstract class CategorizationEditModelValueNodeGenerated : MVCModelValueNodeBase<CategorizationEditModel>
    {
        /// <summary>
        /// The parameterless form leaves the node without a model value.
        /// </summary>
        public CategorizationEditModelValueNodeGenerated() { }
        /// <summary>
        /// The given model becomes the node's value through the base constructor.
        /// </summary>
        public CategorizationEditModelValueNodeGenerated(CategorizationEditModel value) : base(value) { }
    }
}
