using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Common.Models.Collections;

using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models.Generated {
    /// <summary>
    /// DO NOT CHANGE THIS CLASS - START
    /// This is generated class and changes might be lost during code regeneration
    /// You can ignore everything between Visual Studio #region statements, these are for easier navigation
    /// and improved readability.
    /// 
    /// add your customizations in the sibling class
    /// /// </summary>
    [Serializable()]
    public abstract class SendSampleEmailModelValidatorGenerated : NodeValidator<SendSampleEmailModel> {
        
        /// <summary>
        /// Base validation has no rules and always returns true; the derived validator adds the
        /// email checks on top of it.
        /// </summary>
        protected override bool OnValidate(SendSampleEmailModel node) {
            bool bResult = true; // assume it is valid until proven otherwise;
            
            #region Custom Validations
            return bResult;
            #endregion
        }
    }
}
