using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    ///<summary>
    ///<see cref="TermsOfUseEditModelValueNodeCollectionValueNodeGenerated"/>
    ///Used to access collection items of the <see cref="TermsOfUseEditModel"/>  on <c>TermsOfUseEdit</c> using value nodes.
    ///</summary>
    ///<remarks>
    ///Updating this file should only be needed if changing the names on the ValueController/action/view/model base name.
    ///It's continously automatically updated with changes to adding or removing properties to the <see cref="TermsOfUseEditModel"/> class.
    /// </remarks>
    [Serializable]
    public class TermsOfUseEditModelValueNodeCollectionValueNode : TermsOfUseEditModelValueNodeCollectionValueNodeGenerated
    {
    }
}
