// Stand-in for the product's own code: the model of the company registration confirmations' bulk action (Activate, Deactivate,
// Delete), which its generated controller pieces create and read and no file holds (the first commit has only its init action and
// perspective enumerations): its init action and perspective over the management's search state, with the selected rows' ids.
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class CompanyRegistrationConfirmationManagementBulkActionModel : CompanyRegistrationConfirmationSearchModelBase
    {
        private CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? _initAction;
        private CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? _currentPerspective;

        // Either argument may be null: InitAction then reads Activate and CurrentPerspective Default.
        public CompanyRegistrationConfirmationManagementBulkActionModel(CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? constructorInitAction, CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? constructorPerspective)
            : base("CompanyRegistrationConfirmationManagementBulkActionModel")
        {
            _initAction = constructorInitAction;
            _currentPerspective = constructorPerspective;
            AddChildNode(CompanyRegistrationConfirmationsSelected = new Int64ValueNodeCollection());
        }

        public CompanyRegistrationConfirmationManagementBulkActionInitActionEnum InitAction
        {
            get { return _initAction ?? CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Activate; }
            set { _initAction = value; }
        }

        public CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum CurrentPerspective
        {
            get { return _currentPerspective ?? CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Default; }
            set { _currentPerspective = value; }
        }

        public virtual Int64ValueNodeCollection CompanyRegistrationConfirmationsSelected { get; protected set; }
    }
}
