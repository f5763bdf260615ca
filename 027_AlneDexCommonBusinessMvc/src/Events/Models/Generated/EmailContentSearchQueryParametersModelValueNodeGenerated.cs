using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
    /// <summary>
    /// This class is the base for the EmailContentSearchQueryParametersModelValueNode entity.
    /// It should not be stand-alone instantiated or modified. It implements the base logic for the 
    /// EmailContentSearchQueryParametersModelValueNode type generation by the Code Generator.    
    /// </summary>
    [System.Serializable]
    public abstract class EmailContentSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel>
    {

        #region ctor

        /// <summary>
        /// The parameterless constructor leaves the wrapped model to the base class.
        /// </summary>
        public EmailContentSearchQueryParametersModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Wraps an existing parameters model so it can sit in the tree as a single value.
        /// </summary>
        public EmailContentSearchQueryParametersModelValueNodeGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentSearchQueryParametersModel value) : base(value) { }

        #endregion
    }
}
