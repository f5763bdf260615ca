// Stand-in for the product's own code (the marketplace users' search dialog, which no part ships): the model of the user search
// popup, as part 024's opportunity dossier management reads it back when users are chosen (AddUsers): the users it listed and
// the codes of those selected (and the one selected, as the procedure edit reads it).
namespace AlneDex.Mvc.Marketplace.Users.Models
{
    using System;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserSearchViewModel : MVCModelBase
    {
        public UserSearchViewModel()
        {
            Users = new GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode();
            AddChildNode(Users);
            SelectedItems = new StringValueNodeCollection();
            AddChildNode(SelectedItems);
            SelectedItem = new StringValueNode();
            AddChildNode(SelectedItem);
        }

        // The users the dialog listed.
        public GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode Users { get; set; }

        // The codes of the users chosen.
        public StringValueNodeCollection SelectedItems { get; set; }

        // The code of the user chosen, where one only is.
        public StringValueNode SelectedItem { get; set; }
    }
}
