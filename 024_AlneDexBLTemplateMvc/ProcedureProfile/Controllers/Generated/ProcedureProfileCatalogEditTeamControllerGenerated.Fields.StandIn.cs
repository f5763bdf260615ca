// Stand-in for the product's own generated code: the piece of the procedure profile team edit's generated controller that declares its
// layout's elements, the arguments its actions keep for their steps and its tool bar's items, which its other pieces fill and read and no
// piece of the first commit holds (each element's type as the piece that builds it makes it).
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated
    {
        /// <summary>
        /// ToolBarEnum is protected, so derived controllers can name it. With no explicit values,
        /// its members number from 0 in declaration order, with Back as 0 and ClosePopUp as 7. Both
        /// tool bar widgets declared below are typed on it. Adding, removing or reordering a member
        /// shifts the number of every member after the change and alters what both widgets are
        /// typed on.
        /// </summary>
        protected enum ToolBarEnum
        {
            /// <summary>
            /// Back is the only member matched by a link rather than a button, in both tool bar
            /// sets: _tbToolBarLnkBack and _tbToolBarPlaceHolderLnkBack.
            /// </summary>
            Back,
            /// <summary>
            /// DorviFen, like PreviousStep and ClosePopUp, has a button field in both tool bar
            /// sets.
            /// </summary>
            DorviFen,
            PreviousStep,
            /// <summary>
            /// Create, Edit, Save and UpdateAndReturn have a button only in the placeholder tool
            /// bar set. The standalone fields _btnCreate, _btnEdit, _btnSave and
            /// _btnUpdateAndReturn are declared apart from either set.
            /// </summary>
            Create,
            Edit,
            Save,
            UpdateAndReturn,
            ClosePopUp,
        }

        /// <summary>
        /// These private fields are shared by every piece of this partial class, but derived
        /// controllers cannot see them. The three bool fields start false, so they cannot record
        /// "not set", unlike the nullable and string fields, which start null.
        /// </summary>
        private bool _allUsersAccessDownloadAllChangedValue;
        private string _createWorkflowHookName;
        private string _createcatalogName;
        private int? _createcatalogVersion;
        private string _createoriginSide;
        /// <summary>
        /// The init action and the perspective are nullable enums, so null (nothing chosen) stays
        /// distinct from the enum's zero value.
        /// </summary>
        private ProcedureProfileCatalogEditTeamInitActionEnum? _currentInitAction;
        private ProcedureProfileCatalogEditTeamPerspectiveEnum? _currentPerspective;
        private string _detailDossierUId;
        /// <summary>
        /// _detailid, _updateid and _updateFromProcedureWorkflowDossierid are long?, and
        /// _createcatalogVersion is int?, so an absent value is null rather than 0. A 0 held here
        /// is a real value, not "none".
        /// </summary>
        private long? _detailid;
        private string _editMemberRegionsDocumentName;
        private string _editMemberRegionsMemberKey;
        private string _editUsersGroupUsersGroupUId;
        private string _editWorkflowHookName;
        private string _onUsersGroupCreatedTeamModelKey;
        private string _onUsersGroupUpdatedUsersGroupModelKey;
        private string _onWorkflowCreatedWorkflowModelKey;
        private string _onWorkflowSelectedHookName;
        private string _onWorkflowUpdatedWorkflowModelKey;
        /// <summary>
        /// Like _allUsersAccessDownloadAllChangedValue and
        /// _showUsersDocumentAccessGridAllUsersAccessDownloadAllValue, this flag reads false both
        /// before it is set and after it is set to false.
        /// </summary>
        private bool _refreshAccessTabAllControlValue;
        private string _removeMemberDocument;
        private string _removeMemberKey;
        private string _removeMemberKeyType;
        private string _removeUsersGroupUsersGroupUId;
        private string _removeWorkflowHookName;
        private string _selectWorkflowHookName;
        private string _selectWorkflowHookType;
        private bool _showUsersDocumentAccessGridAllUsersAccessDownloadAllValue;
        private string _updateAccessMemberRowRowKey;
        private string _updateDossierUId;
        private string _updateFromProcedureWorkflowDossierDossierUId;
        private long? _updateFromProcedureWorkflowDossierid;
        private long? _updateid;

        /// <summary>
        /// The element fields are protected, so derived controllers can reach them. As reference
        /// fields they hold null until assigned, so code that reads one before its element is built
        /// must check for null.
        /// </summary>
        protected MVCViewButton _btnAddUsersDocumentAccessGen;
        protected MVCViewButton _btnCreate;
        protected MVCViewButton _btnEdit;
        protected MVCViewButton _btnRemoveUsersDocumentAccessGen;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnUpdateAndReturn;
        /// <summary>
        /// Of the two detail field sets, this is the only one with its own header table field, and
        /// it has rows 7 and 8 under it. The names read as a path, so ...TrRow7TdCell2 is, by name,
        /// cell 2 of row 7 of that header table.
        /// </summary>
        protected MVCViewFieldSet _fdsDetails2P2Gen;
        protected MVCViewTable _fdsDetails2P2GenTblHeaderTable;
        protected MVCViewTableRow _fdsDetails2P2GenTblHeaderTableTrRow7;
        protected MVCViewTableCell _fdsDetails2P2GenTblHeaderTableTrRow7TdCell2;
        protected MVCViewTableRow _fdsDetails2P2GenTblHeaderTableTrRow8;
        protected MVCViewTableCell _fdsDetails2P2GenTblHeaderTableTrRow8TdCell1;
        /// <summary>
        /// The rows and cells of this field set are named up to row 13, with three cells each in
        /// rows 1 to 4 and 8 to 10, one cell in row 11, and two cells in row 13.
        /// </summary>
        protected MVCViewFieldSet _fdsDetailsP2Gen;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow1;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow10;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow10TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow10TdCell2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow10TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow11;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow11TdCell1;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow13;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow13TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2;
        /// <summary>
        /// This is the only div field among the detail cells, named for the users document access
        /// buttons. _btnAddUsersDocumentAccessGen and _btnRemoveUsersDocumentAccessGen are declared
        /// separately, above.
        /// </summary>
        protected MVCViewDiv _fdsDetailsP2GenTblHeaderTableTrRow13TdCell2DivButtonsUsersDocumentAccess;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow1TdCell2SpnUniqueName;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2;
        protected MVCViewSpan _fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnPPI;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2;
        /// <summary>
        /// By name, the BelongsTo radio button group sits in cell 2 of row 4. The three other radio
        /// button groups, _rdbgAllControl, _rdbgAllUsersAccessDownloadAll and _rdbgDefaultP2Gen,
        /// are declared further down without a row path.
        /// </summary>
        protected MVCViewRadioButtonGroup _fdsDetailsP2GenTblHeaderTableTrRow4TdCell2RdbgBelongsTo;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow8;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow8TdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRow9;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow9TdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow9TdCell2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRow9TdCell3;
        /// <summary>
        /// Two rows, AllUsersAccessDownloadAll and UID, are named by content instead of by number,
        /// and each has three cells like the numbered rows 1 to 4 and 8 to 10.
        /// </summary>
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAll;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowAllUsersAccessDownloadAllTdCell3;
        protected MVCViewTableRow _fdsDetailsP2GenTblHeaderTableTrRowUID;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2;
        protected MVCViewTableCell _fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3;
        /// <summary>
        /// The workflow hooks field set holds one table of two rows with one cell each. The hooks
        /// and team flat trees are declared separately, just after it.
        /// </summary>
        protected MVCViewFieldSet _fdsWorkflowHooksP2Gen;
        protected MVCViewTable _fdsWorkflowHooksP2GenTblWorkflowHooksTable;
        protected MVCViewTableRow _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1;
        protected MVCViewTableCell _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1;
        protected MVCViewTableRow _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2;
        protected MVCViewTableCell _fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1;
        /// <summary>
        /// Both flat trees, one for hooks and one for the team, are of type MVCViewFlatTree from
        /// the imported FlatTree namespace.
        /// </summary>
        protected MVCViewFlatTree _fltHooksTree;
        protected MVCViewFlatTree _fltTeamTree;
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// This is the only grid declared here; the users document access add and remove buttons
        /// are separate fields.
        /// </summary>
        protected MVCViewGrid _grdUsersDocumentAccessGrid;
        protected MVCViewLabel _lblAllControlGen;
        protected MVCViewLabel _lblAllUsersAccessDownloadAllGen;
        protected MVCViewLabel _lblCatalogCurrentVersionNumberGen;
        protected MVCViewLabel _lblCatalogUniqueNameGen;
        protected MVCViewLabel _lblDefaultGen;
        protected MVCViewLabel _lblIntegrationUniqueIdentifierBox;
        protected MVCViewLabel _lblOriginSideGen;
        protected MVCViewLabel _lblProcedureInstanceGen;
        protected MVCViewLabel _lblTeamDescriptionGen;
        protected MVCViewLabel _lblTeamIntegrationUniqueIdentifierGen;
        protected MVCViewRadioButtonGroup _rdbgAllControl;
        protected MVCViewRadioButtonGroup _rdbgAllUsersAccessDownloadAll;
        protected MVCViewRadioButtonGroup _rdbgDefaultP2Gen;
        /// <summary>
        /// There are three MVCViewStep fields: this one, and the team and workflow hooks steps
        /// under the steps placeholder in row 3 of the main table. The step manager is declared
        /// beside it.
        /// </summary>
        protected MVCViewStep _stpStepAccess;
        protected MVCViewStepManager _stpmStepManager;
        /// <summary>
        /// Both tool bar widgets are typed on ToolBarEnum. This set declares fields only for Back,
        /// DorviFen, PreviousStep and ClosePopUp.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewButton _tbToolBarBtnDorviFen;
        protected MVCViewButton _tbToolBarBtnPreviousStep;
        protected MVCViewLink _tbToolBarLnkBack;
        /// <summary>
        /// The placeholder set declares a field for each of the eight ToolBarEnum members: Back as
        /// a link and the other seven as buttons.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewButton _tbToolBarPlaceHolderBtnCreate;
        protected MVCViewButton _tbToolBarPlaceHolderBtnDorviFen;
        protected MVCViewButton _tbToolBarPlaceHolderBtnEdit;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStep;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSave;
        protected MVCViewButton _tbToolBarPlaceHolderBtnUpdateAndReturn;
        protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// The main table has four rows of one cell each. Row 2 holds the page title, and row 3
        /// holds the steps placeholder with the team and workflow hooks steps.
        /// </summary>
        protected MVCViewTable _tblMainTable;
        protected MVCViewTableRow _tblMainTableTrRow1;
        protected MVCViewTableCell _tblMainTableTrRow1TdCell1;
        protected MVCViewTableRow _tblMainTableTrRow2;
        protected MVCViewTableCell _tblMainTableTrRow2TdCell1;
        protected MVCViewPageTitle _tblMainTableTrRow2TdCell1SpnPageTitle;
        protected MVCViewTableRow _tblMainTableTrRow3;
        protected MVCViewTableCell _tblMainTableTrRow3TdCell1;
        protected MVCViewStepsPlaceHolder _tblMainTableTrRow3TdCell1StphStepPlace;
        protected MVCViewStep _tblMainTableTrRow3TdCell1StphStepPlaceStpStepTeam;
        protected MVCViewStep _tblMainTableTrRow3TdCell1StphStepPlaceStpStepWorkflowHooks;
        protected MVCViewTableRow _tblMainTableTrRow4;
        protected MVCViewTableCell _tblMainTableTrRow4TdCell1;
        /// <summary>
        /// The three container tables, for accesses, team and workflow hooks, each have one row.
        /// The accesses and team rows name only cell 2, and the workflow hooks row names only cell
        /// 1.
        /// </summary>
        protected MVCViewTable _tblTableContainerAccesses;
        protected MVCViewTableRow _tblTableContainerAccessesTrRow1;
        protected MVCViewTableCell _tblTableContainerAccessesTrRow1TdCell2;
        protected MVCViewTable _tblTableContainerTeam;
        protected MVCViewTableRow _tblTableContainerTeamTrRow1;
        protected MVCViewTableCell _tblTableContainerTeamTrRow1TdCell2;
        protected MVCViewTable _tblTableContainerWorkflowHooks;
        protected MVCViewTableRow _tblTableContainerWorkflowHooksTrRow1;
        protected MVCViewTableCell _tblTableContainerWorkflowHooksTrRow1TdCell1;
        /// <summary>
        /// This is the only text box field, alongside the four radio button group fields declared
        /// above.
        /// </summary>
        protected MVCViewTextBox _txtDescriptionBox;
    }
}
