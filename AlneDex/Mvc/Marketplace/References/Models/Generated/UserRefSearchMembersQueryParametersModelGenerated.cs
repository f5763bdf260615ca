// Stand-in for the product's own code: the generated base of UserRefSearchMembersQueryParametersModel, the criteria of the search of
// a company's members, with the member part 024's select-owner dialogs read through it (the text searched).
namespace AlneDex.Mvc.Marketplace.References.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class UserRefSearchMembersQueryParametersModelGenerated : MVCModelBase
    {
        protected UserRefSearchMembersQueryParametersModelGenerated()
        {
            AddChildNode(InputText = new StringValueNode());
        }

        // The text searched (the select-owner dialogs' text box).
        public StringValueNode InputText { get; set; }
    }
}
