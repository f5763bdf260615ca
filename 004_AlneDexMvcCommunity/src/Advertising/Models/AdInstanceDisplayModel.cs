using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Adds nothing to the generated base; the constructor only passes both nullable arguments
    /// through.
    /// </summary>
    [Serializable]
    public class AdInstanceDisplayModel : Generated.AdInstanceDisplayModelGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModel"/> class.
        /// </summary>
        public AdInstanceDisplayModel(Nullable<AdInstanceDisplayInitActionEnum> initAction, Nullable<AdInstanceDisplayPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective) { }
        #endregion
    }
}
