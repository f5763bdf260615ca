// Stand-in for the product's own code: the generated base of AdministrativeDossierTemplateModel (the first commit holds the model,
// its validator, value nodes and adapter transforms, not this base), with the members they name.
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AdministrativeDossierTemplateModelGenerated : MVCEntityModelBase
    {
        protected AdministrativeDossierTemplateModelGenerated()
        {
            AddChildNode(Code = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(ImageHash = new StringValueNode());
            AddChildNode(ActivationState = new BaseStateValueNode());
            AddChildNode(CountryCode = new StringValueNode());
            AddChildNode(CountryVersion = new StringValueNode());
            AddChildNode(CountryNorm = new StringValueNode());
            Validator = new AdministrativeDossierTemplateModelValidator();
        }

        public StringValueNode Code { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        // The dossier's picture in the archive.
        public StringValueNode ImageHash { get; set; }

        public BaseStateValueNode ActivationState { get; set; }

        // The country the dossier is for, with the version and norm of its reference data.
        public StringValueNode CountryCode { get; set; }

        public StringValueNode CountryVersion { get; set; }

        public StringValueNode CountryNorm { get; set; }
    }
}
