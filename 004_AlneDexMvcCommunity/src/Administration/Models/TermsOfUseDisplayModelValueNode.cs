using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///<see cref="TermsOfUseDisplayModelValueNodeGenerated"/>
    ///Used to access single items of the <see cref="TermsOfUseDisplayModel"/>  on <c>TermsOfUseDisplay</c> using value nodes.
    ///</summary>
    ///<remarks>
    ///Updating this file should only be needed if changing the names on the ValueController/action/view/model base name.
    ///It's continously automatically updated with changes to adding or removing properties to the <see cref="TermsOfUseDisplayModel"/> class.
    /// </remarks>
    [Serializable]
    public class TermsOfUseDisplayModelValueNode : TermsOfUseDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Empty node; a model can be supplied later.
        /// </summary>
        public TermsOfUseDisplayModelValueNode() : base(){}
        /// <summary>
        /// Wraps the given display model in a value node.
        /// </summary>
        public TermsOfUseDisplayModelValueNode(TermsOfUseDisplayModel value) : base(value){}
    }
}
