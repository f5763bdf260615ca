using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Adds nothing to the generated base; the constructor only passes both nullable arguments
    /// through.
    /// </summary>
    [Serializable]
    public class AdInstanceEditModel : Generated.AdInstanceEditModelGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModel"/> class.
        /// </summary>
        public AdInstanceEditModel(Nullable<AdInstanceEditInitActionEnum> initAction, Nullable<AdInstanceEditPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective) { }
        #endregion
    }
}
