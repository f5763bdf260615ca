using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
   /// <summary>
   ///  A static term data model validator.
   ///  See <see cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModelValidator"/>.
   /// </summary>
   [System.Serializable]
   public abstract class StaticTermModelValidatorGenerated : NodeValidator<AlneDex.Mvc.Community.Tendering.Models.StaticTermModel> {


      /// <summary>
      ///  See <see cref="AlneDex.Mvc.Community.Tendering.Models.StaticTermModel"/>
      /// </summary>
      /// <param name="node">The node being validated</param>
      protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.StaticTermModel node) {
         // No rules are checked here, so every static term passes this validator.
         bool isValid = true;
         
         return isValid;
      }
   }
}
