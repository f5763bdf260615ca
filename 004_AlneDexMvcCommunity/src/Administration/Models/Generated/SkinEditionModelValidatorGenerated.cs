/*
 * Empty generated base binding the shared ModelValidator to SkinEditionModel for the hand-written
 * subclass.
 */
namespace AlneDex.Mvc.Community.Administration.Models.Generated {
    
    
    [global::System.SerializableAttribute()]
    public class SkinEditionModelValidatorGenerated : Fenlalio.CommonLibrary.MvcBase.Models.ModelValidator<SkinEditionModel> {
    }
}
