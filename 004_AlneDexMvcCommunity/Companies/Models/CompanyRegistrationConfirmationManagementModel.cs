// Stand-in for the product's own code: the model of the company registration confirmations' management screen, which its
// generated controller pieces and view create and read and no file holds (the first commit has only its init action and
// perspective enumerations): its init action and perspective over the search state its bulk action's model holds too.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;

    [Serializable]
    public class CompanyRegistrationConfirmationManagementModel : CompanyRegistrationConfirmationSearchModelBase
    {
        private CompanyRegistrationConfirmationManagementInitActionEnum? _initAction;
        private CompanyRegistrationConfirmationManagementPerspectiveEnum? _currentPerspective;

        // Either argument may be null: InitAction then reads Index and CurrentPerspective Default.
        public CompanyRegistrationConfirmationManagementModel(CompanyRegistrationConfirmationManagementInitActionEnum? initAction, CompanyRegistrationConfirmationManagementPerspectiveEnum? initPerspective)
            : base("CompanyRegistrationConfirmationManagementModel")
        {
            _initAction = initAction;
            _currentPerspective = initPerspective;
        }

        public CompanyRegistrationConfirmationManagementInitActionEnum InitAction
        {
            get { return _initAction ?? CompanyRegistrationConfirmationManagementInitActionEnum.Index; }
            set { _initAction = value; }
        }

        public CompanyRegistrationConfirmationManagementPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? CompanyRegistrationConfirmationManagementPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }
    }
}
