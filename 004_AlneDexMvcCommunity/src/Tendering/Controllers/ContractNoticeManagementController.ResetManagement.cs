/*
 * Builds the contract notice management screen by resetting the search state and re-rendering its
 * parts straight into the response. ResetManagement and ResetCustomFolderManagement clear the
 * stored results, and RefreshFolderWidget rebuilds the perspective folder tabs through
 * AddExtraFolders before rendering them. Model setup resolves the authority VAT numbers into
 * company records through the companies service. It also narrows the contract notice state list.
 * The master page depends on the ControllerType app setting, and only the Index action is tied to
 * a captcha.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// ContractNoticeManagement Controller
    /// </summary>
    public partial class ContractNoticeManagementController :
        Generated.ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// When updatePerspective is true, the folder widget is rendered before the middle cell, so
        /// both reach the response in that order. When it is false, only the middle cell is rebuilt
        /// and written.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            }

            // Clearing the result and the executed flag together makes the rebuilt grid show no
            // stale matches.
            this.Model.MatchingResult.Value = null;
            this.Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                this.RefreshFolderWidget(this.FolderFolderName);
            }

            this.InitializeMainTableRowMiddleCell1Element();
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget != null)
            {
                UpdateSearchWidget();
            }

            // Only folders that have an owner get their label as the grid title, in upper case. A
            // folder labelled "Open" shows as "OPEN".
            if (this.Model.SelectedFolder.HasValue
                && this.Model.SelectedFolder.Value.Owner.HasValue
                && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Unlike ResetManagement, this always recomputes the perspective and re-renders the folder
        /// widget. The custom search grid is refreshed with 0 before the widget is written.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);
            this.Model.CustomQueryResult.Value = null;
            this.Model.SearchExecuted.Value = false;

            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(FolderFolderName);
            this.CleanUpTitleFields();

            // The title is fixed rather than taken from a folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }

        /// <summary>
        /// The HTML goes straight to Response.Output, so it lands in the response wherever this
        /// call falls in the caller's sequence.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            // Both folder elements are re-created first because AddExtraFolders appends into them.
            // Without this, folders would build up across refreshes.
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The "All" tab is the fallback when folderName matches no tab.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
            // Passes the current request URL's arguments so the selected tab keeps them.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (var writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        /// <summary>
        /// Returns All for every folder name, including "All" itself.
        /// </summary>
        private ContractNoticeManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "All":
                    return ContractNoticeManagementPerspectiveEnum.All;
                default:
                    return  ContractNoticeManagementPerspectiveEnum.All;
            }
        }

        /// <summary>
        /// Matches on both the name and the folder code. It returns null when there are no extra
        /// folders or nothing matches. SingleOrDefault throws if two folders match.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel retObj = null;

            if (this.Model.ExtraFolders.HasValue
                    && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var tmpFolders = this.Model.ExtraFolders.Value;
                FolderModelValueNode tmpFolder = tmpFolders.SingleOrDefault(
                     f =>
                     f.Value.Name.Value == folderName
                     && (string)f.Value.FolderCode == folderCode);

                if (tmpFolder != null)
                {
                    retObj = tmpFolder.Value;
                }
            }

            return retObj;
        }

        /// <summary>
        /// Each extra folder is added both as a perspective tab and as a box link. Only the link
        /// carries the canView flag.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                var canView = true;
                foreach (var folder in this.Model.ExtraFolders.Value)
                {
                    var foldersArguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

                    // System-owned folders are viewable. User-owned folders are viewable only by
                    // the user whose code matches CreatedByUserCode. Any other owner type gives
                    // false.
                    if (!(folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.System
                          && folder.Value.Owner.Value.OwnerType.HasValue))
                    {
                        canView = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User
                            && folder.Value.Owner.Value.OwnerType.HasValue
                            && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        canView = true;
                    }

                    // The tab is added whatever canView is, with the folder's arguments turned
                    // into a list when present.
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(
                        folder.Value.Name.Value,
                        folder.Value.FolderCode.Value,
                        foldersArguments);

                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(
                        folder.Value.Name.Value,
                        folder.Value.FolderCode.Value,
                        canView);
                }
            }
        }

        protected override string MasterPageName
        {
            get
            {
                // Enum.Parse throws when this setting is absent or does not name a ControllerType
                // member.
                string controllerTypeName = System.Configuration.ConfigurationManager.AppSettings["ControllerType"];
                var controllerType = (Fenlalio.CommonLibrary.Common.ControllerType)Enum.Parse(
                    typeof(Fenlalio.CommonLibrary.Common.ControllerType), controllerTypeName);

                if (controllerType == Fenlalio.CommonLibrary.Common.ControllerType.Public)
                {
                    return "Public";
                }

                return base.MasterPageName;
            }
        }

        /// <summary>
        /// The match is case-sensitive, so "index" returns false.
        /// </summary>
        public override bool IsActionBindedByCaptcha(string action)
        {
            string[] publicMethods = {"Index" };

            if (publicMethods.Contains(action))
                return true;
            return false;
        }

        /// <summary>
        /// VAT numbers are resolved before the base initialisation runs.
        /// </summary>
        protected override void InitModelInternal()
        {
            this.GetVatNumbers();

            base.InitModelInternal();
        }

        /// <summary>
        /// After the base fill, an unset categorization system defaults to the main one. VAT
        /// numbers are resolved again, and the Created, Indexed and Published states are removed
        /// from the state list.
        /// </summary>
        protected override void FillModel(AlneDex.Services.Community.Contracts.Tendering.InitContractNoticeManagementModelResponseMessage resp)
        {
            base.FillModel(resp);

            if (!this.Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
            {
                this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = this.Model.MainCategorizationSystem.Value;
            }

            this.GetVatNumbers();

            // The list is rebuilt rather than filtered in place. Items whose code is null fall to
            // the default branch and are kept. For example, Created, Awarded and Published become
            // just Awarded.
            NodeBase<ContractNoticeStateValueNode> lisCn = new NodeBase<ContractNoticeStateValueNode>();
            foreach (var item in this.Model.ContractNoticeStates.Value.ChildNodes)
            {
                ContractNoticeStateDataContract? code = item.Value.Value;
                switch (code)
                {
                    case ContractNoticeStateDataContract.Created:
                    case ContractNoticeStateDataContract.Indexed:
                    case ContractNoticeStateDataContract.Published:
                        break;
                    default:
                        lisCn.AddChildNode(item);
                        break;
                }
            }
            this.Model.ContractNoticeStates.Value = lisCn;
        }

        /// <summary>
        /// Entries are separated by ';' and kept only when they consist of letters and digits. For
        /// example, "AB12;C-3;XY9" keeps AB12 and XY9 and drops C-3.
        /// </summary>
        private void GetVatNumbers()
        {
            if (this.Model.AuthorityVatNumbers != null && this.Model.AuthorityVatNumbers.HasValue)
            {
                var list = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                var re = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9]*$");
                string testString = this.Model.AuthorityVatNumbers.Value;

                foreach (var number in testString.Split(';'))
                {
                    if (re.IsMatch(number))
                    {
                        list.Add(number);
                    }
                }

                if (list != null && list.Count > 0)
                {
                    using (AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                    {
                        var request = new AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage(this.CurrentUserContext)
                        {
                            VATList = list
                        };

                        var response = client.GetCompaniesByVATList(request);

                        // AuthorityVatNumbersList is set only when the service returns companies.
                        // An empty result leaves its previous value in place.
                        if (response.QueryResult != null && response.QueryResult.Count > 0)
                        {
                            this.Model.AuthorityVatNumbersList.Value = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(null, response.QueryResult);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The bottom row holds the box-folder links filled by AddExtraFolders. It is built but
        /// marked not visible.
        /// </summary>
        public override void InitializeMainTableRowBottomElement()
        {
            base.InitializeMainTableRowBottomElement();

            this._tblMainTableTrRowBottom.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
        }

        public override void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            base.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();

            // The save-search link is removed from the friendly search buttons when the base
            // creates it.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Remove(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }
    }
}
