// Stand-in for the product's own code: the piece of the company registration confirmations' bulk action generated controller that
// its other pieces call and no first-commit piece holds: the page and grid titles of each perspective (written as the generator
// writes them for the Companies area's other bulk actions, the company type's and the company type profile's) and the bottom
// bar's Cancel link (as the top bar's, in the piece
// CompanyRegistrationConfirmationManagementBulkActionControllerGenerated.InitializeMainTableRowTopCell1PerpectiveFoldersTopDelete.cs:
// back to the opener, else to the management), and the model's attributes made before a request's values are bound into them,
// their defaults (the order its reset search sets) and the elements' building (as the management's, its piece
// CompanyRegistrationConfirmationManagementControllerGenerated.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCell.cs; the
// buttons of each perspective show themselves).
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated
    {
        // The Title and GridTitle texts of the Activate, Deactivate and Delete perspectives (none for another key or perspective).
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            string text = null;
            switch (Model.CurrentPerspective)
            {
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate:
                    text = key == "Title" ? "Activate CompanyRegistrationConfirmations" : key == "GridTitle" ? "COMPANYREGISTRATIONCONFIRMATIONS AVAILABLE FOR ACTIVATION" : null;
                    break;
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate:
                    text = key == "Title" ? "Deactivate CompanyRegistrationConfirmations" : key == "GridTitle" ? "COMPANYREGISTRATIONCONFIRMATIONS AVAILABLE FOR DEACTIVATION" : null;
                    break;
                case CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete:
                    text = key == "Title" ? "Delete CompanyRegistrationConfirmations" : key == "GridTitle" ? "COMPANYREGISTRATIONCONFIRMATIONS THAT CAN BE DELETED" : null;
                    break;
            }
            if (text == null)
                return null;
            if (element != null)
                element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction." + Model.CurrentPerspective + "_" + key);
            return new StringValueWrapper(text);
        }

        // The help text of those placeholders: empty in the three perspectives.
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            return Model.CurrentPerspective != CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Default && (key == "Title" || key == "GridTitle")
                ? new StringValueWrapper(string.Empty)
                : null;
        }

        // Their tool tip: the same.
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            return InitializePerspectivePlaceholderHelpText(key);
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            if (Model.DisplayAdvancedParams.Value.HasValue)
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            SetGridState();
            OnAfterInitializeElements();
        }

        protected override void InitializeModelAttributes()
        {
            Model.SearchCriteria.Value = new CompanyRegistrationConfirmationIndexedSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        protected override void SetModelDefaultValues()
        {
            if (!Model.CustomSearchMode.Value.HasValue) Model.CustomSearchMode.Value = false;
            if (!Model.CurrentPagingStyle.Value.HasValue) Model.CurrentPagingStyle.Value = 0;
            if (!Model.SearchExecuted.Value.HasValue) Model.SearchExecuted.Value = false;
            if (!Model.DisplayAdvancedParams.Value.HasValue) Model.DisplayAdvancedParams.Value = false;
            if (!Model.StartIndex.Value.HasValue) Model.StartIndex.Value = 1;
            if (!Model.EndIndex.Value.HasValue) Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!Model.PageNumber.Value.HasValue) Model.PageNumber.Value = 0;
            if (!Model.SearchCriteria.Value.OrderParam.Value.HasValue) Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Companies.CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract.CreationDateDesc;
        }

        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null)
            {
                var text = new StringValueWrapper("Cancel");
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = text, Title = text, Text = text, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = "CompanyRegistrationConfirmationManagement", ActionName = "Index" } });
                GetServiceActionConfiguration(new[] { "CompanyRegistrationConfirmationManagement.Index" }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
            }
        }
    }
}
