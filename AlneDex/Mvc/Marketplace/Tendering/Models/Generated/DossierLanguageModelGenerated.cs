// Stand-in for the product's own code: the generated base of a language of a buyer dossier (its localization's code, norm and version), holding what part 024's buyer dossier edit reads of it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class DossierLanguageModelGenerated : MVCEntityModelBase
    {
        protected DossierLanguageModelGenerated()
        {
            LocalizationCode = new StringValueNode();
            AddChildNode(LocalizationCode);
            LocalizationNorm = new StringValueNode();
            AddChildNode(LocalizationNorm);
            LocalizationVersion = new StringValueNode();
            AddChildNode(LocalizationVersion);
        }

        public StringValueNode LocalizationCode { get; set; }

        public StringValueNode LocalizationNorm { get; set; }

        public StringValueNode LocalizationVersion { get; set; }
    }
}
