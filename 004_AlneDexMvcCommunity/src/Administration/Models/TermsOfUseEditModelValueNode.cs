using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///<see cref="TermsOfUseEditModelValueNodeGenerated"/>
    ///Used to access single items of the <see cref="TermsOfUseEditModel"/>  on <c>TermsOfUseEdit</c> using value nodes.
    ///</summary>
    ///<remarks>
    ///Updating this file should only be needed if changing the names on the ValueController/action/view/model base name.
    ///It's continously automatically updated with changes to adding or removing properties to the <see cref="TermsOfUseEditModel"/> class.
    /// </remarks>
    [Serializable]
    public class TermsOfUseEditModelValueNode : TermsOfUseEditModelValueNodeGenerated
    {
        /// <summary>
        /// Empty node for the edit model.
        /// </summary>
        public TermsOfUseEditModelValueNode() : base(){}
        /// <summary>
        /// Wraps the given edit model in a value node.
        /// </summary>
        public TermsOfUseEditModelValueNode(TermsOfUseEditModel value) : base(value){}
    }
}
