// Stand-in for the maker's framework: an envelope of a reply (the documents submitted in it): its name.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EnvelopeModel : MVCEntityModelBase
    {
        public EnvelopeModel()
        {
            AddChildNode(Name = new StringValueNode());
        }

        public StringValueNode Name { get; set; }
    }
}
