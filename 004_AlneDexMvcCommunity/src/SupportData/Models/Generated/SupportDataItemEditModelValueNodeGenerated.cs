/*
 * Generated base for a value node that holds one SupportDataItemEditModel. Both constructors only
 * forward to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Auto Generated Value Node for Model : AlneDex.Mvc.Community.SupportData.Models.SupportDataItemEditModel
    /// </summary>
    [Serializable]
    public abstract class SupportDataItemEditModelValueNodeGenerated : MVCModelValueNodeBase<SupportDataItemEditModel>
    {
        /// <summary>
        /// Creates the node without supplying an initial model.
        /// </summary>
        public SupportDataItemEditModelValueNodeGenerated():base()
        {
        }

        /// <summary>
        /// Hands the given model to the base as the node's initial value.
        /// </summary>
        public SupportDataItemEditModelValueNodeGenerated(SupportDataItemEditModel value):base(value)
        {
        }
    }
}
