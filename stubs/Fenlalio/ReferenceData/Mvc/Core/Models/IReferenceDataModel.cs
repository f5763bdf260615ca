// Stand-in for the maker's framework: an entry of a reference data list, whatever its kind (its code, version, norm, text and
// activation); the model of each kind (currency, time zone ...) derives from it.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class IReferenceDataModel : MVCEntityModelBase
    {
        public IReferenceDataModel()
        {
            AddChildNode(Code);
            AddChildNode(Version);
            AddChildNode(Norm);
            AddChildNode(Description);
            AddChildNode(IsActive);
            AddChildNode(DefaultLanguage);
        }

        // The entry's code (its id in the reference data) and the text shown for it.
        public StringValueNode Code { get; set; } = new StringValueNode();

        public StringValueNode Version { get; } = new StringValueNode();

        public StringValueNode Norm { get; } = new StringValueNode();

        public MultiLanguageStringValueNode Description { get; set; } = new MultiLanguageStringValueNode();

        public BooleanValueNode IsActive { get; } = new BooleanValueNode();

        // The language the entry was written in.
        public StringValueNode DefaultLanguage { get; } = new StringValueNode();
    }
}
