// Stand-in for the maker's framework: the model of the administrator mode selector, the include by which an
// administrator chooses the company (and, when asked, the user) a management screen works for.
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InAdminModeSelectorModel : MVCInstanceModelBase
    {
        // The user is chosen too, not only the company.
        public BooleanValueNode SelectUserAlso { get; set; } = new BooleanValueNode(false);

        // The screen and action the choice is submitted to.
        public StringValueNode SubmitActionScreenCode { get; set; } = new StringValueNode();

        public StringValueNode SubmitActionName { get; set; } = new StringValueNode();

        // The administrator's choice: whether it is made, the company and the user chosen.
        public BooleanValueNode ParametersFilled { get; set; } = new BooleanValueNode(false);

        public StringValueNode SelectedCompanyCode { get; set; } = new StringValueNode();

        public StringValueNode SelectedUserCode { get; set; } = new StringValueNode();
    }
}
