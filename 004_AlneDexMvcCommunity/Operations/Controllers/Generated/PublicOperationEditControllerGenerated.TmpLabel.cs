// Stand-in for the product's own code: the field of the PublicOperationEdit controller that its generated piece
// PublicOperationEditControllerGenerated.InitializeCompaniesLookUpButtonElement.cs (another generator version) fills with the
// location lookup's label and that no piece declares.
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class PublicOperationEditControllerGenerated
    {
        protected MVCViewLabel _lblTmpPOLocation;
    }
}
