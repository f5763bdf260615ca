// Stand-in for the product's own generated code: the piece of the receipt display's generated controller that holds what its other pieces name and no piece of the first commit holds.
// Its tool bar's items, its elements' fields (each element's type as the piece that builds it makes it), its actions' kept arguments,
// its area's name and screen codes, its grids' paging steps (each grid redrawn on the page asked for) and its init's request (the
// receipt asked for by Index or DownloadPDF).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class ReceiptDisplayControllerGenerated
    {
        /// <summary>
        /// Name of the area the receipt display belongs to.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private List<string> availableScreenCodes;

        /// <summary>
        /// Keys of the tool bar widget's items. The widget field
        /// _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar is typed on this enum,
        /// and Back is its only key.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
        }

        /// <summary>
        /// Perspective and init action of the current model. Both are nullable and protected, so
        /// derived controllers can read and set them.
        /// </summary>
        protected ReceiptDisplayPerspectiveEnum? _currentPerspective;
        protected ReceiptDisplayInitActionEnum? _currentInitAction;
        /// <summary>
        /// Index's kept arguments: receipt id, community flag and PPI. FillInitModelRequestMessage
        /// copies them when the model was made for Index.
        /// </summary>
        protected long? _indexId;
        protected bool? _indexCommunityReceipt;
        protected string _indexPPI;
        /// <summary>
        /// DownloadPDF's kept arguments are an id and a community flag, with no PPI, so the
        /// request's PPI is not set for that action.
        /// </summary>
        protected long? _downloadPDFId;
        protected bool? _downloadPDFCommunityReceipt;

        /// <summary>
        /// Element fields, protected so derived controllers share them. A field stays null until
        /// something assigns it, which is why each paging step below calls a grid's Initialize
        /// method before reading that grid's field.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDSVUTBGen;
        protected MVCViewDateTimeBox _dtmbValidationDateValueGen;
        /// <summary>
        /// Field set fields come with table, row and cell fields whose names extend theirs.
        /// _fdsADFSP2Gen leads to _fdsADFSP2GenTblADFST (a table), then to ...TrADFSTR1 (a row),
        /// then to ...TdADFSTC1 (a cell), and the declared types follow that same order.
        /// </summary>
        protected MVCViewFieldSet _fdsADFSP2Gen;
        protected MVCViewTable _fdsADFSP2GenTblADFST;
        protected MVCViewTableRow _fdsADFSP2GenTblADFSTTrADFSTR1;
        protected MVCViewTableCell _fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1;
        protected MVCViewFieldSet _fdsALFSP2Gen;
        protected MVCViewTable _fdsALFSP2GenTblALFST;
        protected MVCViewTableRow _fdsALFSP2GenTblALFSTTrALFSTR1;
        protected MVCViewFieldSet _fdsCDFSP2Gen;
        protected MVCViewTable _fdsCDFSP2GenTblCDFST;
        protected MVCViewTableRow _fdsCDFSP2GenTblCDFSTTrCDFSTR1;
        protected MVCViewTableCell _fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1;
        /// <summary>
        /// The largest group. Every row and cell field after this field set starts with its name
        /// followed by TblTableActionAndDocumentInformation. Rows end in a Tr part, and each cell
        /// adds a Td part to its row's name.
        /// </summary>
        protected MVCViewFieldSet _fdsFieldSetActionAndDocumentInforP2Gen;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2;
        protected MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell;
        protected MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell;
        /// <summary>
        /// Four rows, each with a first and a second cell field, under this field set's table.
        /// </summary>
        protected MVCViewFieldSet _fdsFieldSetLitDSInformationP2Gen;
        protected MVCViewTable _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation;
        protected MVCViewTableRow _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2;
        protected MVCViewTableRow _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2;
        protected MVCViewTableRow _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2;
        protected MVCViewTableRow _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1;
        protected MVCViewTableCell _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2;
        /// <summary>
        /// Three rows with two cell fields each; the table is the first field of this group.
        /// </summary>
        protected MVCViewTable _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation;
        protected MVCViewTableRow _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2;
        protected MVCViewTableRow _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2;
        protected MVCViewTableRow _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1;
        protected MVCViewTableCell _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2;
        protected MVCViewFieldSet _fdsFieldSetTimeStampInformationP2Gen;
        /// <summary>
        /// Master table of the time stamp field set. Its single row and single cell fields come
        /// next, and that cell's name is extended by the inner table below.
        /// </summary>
        protected MVCViewTable _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1;
        /// <summary>
        /// The only table field whose name extends a cell's name rather than a field set's. Its
        /// five rows, Row1 to Row5, each have a Cell1 and a Cell2 field.
        /// </summary>
        protected MVCViewTable _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2;
        protected MVCViewTableRow _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1;
        protected MVCViewTableCell _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2;
        /// <summary>
        /// Field set groups that again follow the field set, table, row, cell pattern. Some stop at
        /// the row, as with the NFS and PLF groups.
        /// </summary>
        protected MVCViewFieldSet _fdsIDFSP2Gen;
        protected MVCViewTable _fdsIDFSP2GenTblIDFST;
        protected MVCViewTableRow _fdsIDFSP2GenTblIDFSTTrIDFSTR1;
        protected MVCViewTableCell _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1;
        protected MVCViewFieldSet _fdsJLFSP2Gen;
        protected MVCViewTable _fdsJLFSP2GenTblJLFST;
        protected MVCViewTableRow _fdsJLFSP2GenTblJLFSTTrJLFSTR1;
        protected MVCViewTableCell _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1;
        protected MVCViewFieldSet _fdsMAFSP2Gen;
        protected MVCViewTable _fdsMAFSP2GenTblMAFST;
        protected MVCViewTableRow _fdsMAFSP2GenTblMAFSTTrMAFSTR1;
        protected MVCViewTableCell _fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1;
        protected MVCViewFieldSet _fdsNFSP2Gen;
        protected MVCViewTable _fdsNFSP2GenTblNFST;
        protected MVCViewTableRow _fdsNFSP2GenTblNFSTTrNFSTR1;
        protected MVCViewFieldSet _fdsPDFSP2Gen;
        protected MVCViewTable _fdsPDFSP2GenTblPDFST;
        protected MVCViewTableRow _fdsPDFSP2GenTblPDFSTTrPDFSTR1;
        protected MVCViewTableCell _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1;
        protected MVCViewFieldSet _fdsPLFSP2Gen;
        protected MVCViewTable _fdsPLFSP2GenTblPLFST;
        protected MVCViewTableRow _fdsPLFSP2GenTblPLFSTTrPLFSTR1;
        protected MVCViewFieldSet _fdsRDFSP2Gen;
        protected MVCViewFieldSet _fdsRFSP2Gen;
        protected MVCViewTable _fdsRFSP2GenTblRFST;
        protected MVCViewTableRow _fdsRFSP2GenTblRFSTTrRFSTR1;
        protected MVCViewTableCell _fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1;
        /// <summary>
        /// The attachments information form. Its main table's rows, cells, tool bar, buttons and
        /// link are the fields whose names start with _frmAttachmentsInformationForm.
        /// </summary>
        protected MVCViewForm _frmAttachmentsInformationForm;
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow1;
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1;
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow3;
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow31;
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1;
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1;
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow4;
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1;
        /// <summary>
        /// One of two ViewPDF button fields. This one extends the Row4 cell's TbToolBarPlaceHolder
        /// name, and the other extends Row0's tool bar name; they are separate fields.
        /// </summary>
        protected MVCViewButton _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF;
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrRow0;
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1;
        /// <summary>
        /// The tool bar widget, typed on ToolBarEnum. The fields whose names extend its own are two
        /// buttons, BtnClosePopUp and BtnViewPDF, and one link, LnkBack.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar;
        protected MVCViewButton _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewButton _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF;
        protected MVCViewLink _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack;
        /// <summary>
        /// Grid fields. Each has a paging step below that builds the grid, moves it to the
        /// requested page and renders it.
        /// </summary>
        protected MVCViewGrid _grdADGP2Gen;
        protected MVCViewGrid _grdCDGP2Gen;
        protected MVCViewGrid _grdIDGP2Gen;
        protected MVCViewGrid _grdJLGP2Gen;
        protected MVCViewGrid _grdMAGP2Gen;
        protected MVCViewGrid _grdPDGP2Gen;
        protected MVCViewGrid _grdRGP2Gen;
        /// <summary>
        /// Label fields. Most end in Gen; _lblHashLabelLB, _lblTimeStampAuthorityLabelLB,
        /// _lblTimeStampLabelLB and _lblValidationDateLabelLB end in LB instead.
        /// </summary>
        protected MVCViewLabel _lblBuyerEntityGen;
        protected MVCViewLabel _lblBuyerEntityTBGen;
        protected MVCViewLabel _lblCancellationFeedbackGen;
        protected MVCViewLabel _lblCreationDateGen;
        protected MVCViewLabel _lblDocumentDescriptionGen;
        protected MVCViewLabel _lblDocumentTypeGen;
        protected MVCViewLabel _lblEnvelopeLabelGen;
        protected MVCViewLabel _lblExecutedByCompanyGen;
        protected MVCViewLabel _lblExecutedByEntityTextBoxGen;
        protected MVCViewLabel _lblExecutedByUserGen;
        protected MVCViewLabel _lblHashLabelLB;
        protected MVCViewLabel _lblIssuer1Gen;
        protected MVCViewLabel _lblIssuerGen;
        protected MVCViewLabel _lblMessageTypeGen;
        protected MVCViewLabel _lblNrOfAttachmentsGen;
        protected MVCViewLabel _lblNrOfBiddersGen;
        protected MVCViewLabel _lblProcedureReferenceGen;
        protected MVCViewLabel _lblReceiptRefGen;
        protected MVCViewLabel _lblScopeGen;
        protected MVCViewLabel _lblSerialNumberGen;
        protected MVCViewLabel _lblSignedByGen;
        protected MVCViewLabel _lblSignedDocumentGen;
        protected MVCViewLabel _lblTimeStampAuthorityLabelLB;
        protected MVCViewLabel _lblTimeStampLabelLB;
        protected MVCViewLabel _lblToCompanyNameGen;
        protected MVCViewLabel _lblValidationDateLabelLB;
        /// <summary>
        /// Besides the tool bar's Back link, this is the only link field, and the field after it is
        /// the only repeater.
        /// </summary>
        protected MVCViewLink _lnkDownloadTimestamp;
        protected MVCViewRepeater _rptDistributionList;
        /// <summary>
        /// Span fields, each ending in TBGen or TextBoxGen like the text box fields that follow.
        /// </summary>
        protected MVCViewSpan _spnBuyerEntityEmptyTBGen;
        protected MVCViewSpan _spnDocumentSignedTBGen;
        protected MVCViewSpan _spnDocumentTypeTBGen;
        protected MVCViewSpan _spnExecutedByEntityEmptyTextBoxGen;
        protected MVCViewSpan _spnScopeTBGen;
        protected MVCViewSpan _spnTimeStampTextBoxTBGen;
        /// <summary>
        /// Text box fields, typed MVCViewTextBox.
        /// </summary>
        protected MVCViewTextBox _txtCancellationFeedbackTBGen;
        protected MVCViewTextBox _txtDSITBGen;
        protected MVCViewTextBox _txtDSSBVGen;
        protected MVCViewTextBox _txtDSSNTBGen;
        protected MVCViewTextBox _txtDocumentDescriptionTBGen;
        protected MVCViewTextBox _txtEnvelopeLabelTBGen;
        protected MVCViewTextBox _txtExecutedByUserTBGen;
        protected MVCViewTextBox _txtHashTextBoxTBGen;
        protected MVCViewTextBox _txtNrAttachmentsTBGen;
        protected MVCViewTextBox _txtNrBiddersTBGen;
        protected MVCViewTextBox _txtProcedureReferenceTBGen;
        protected MVCViewTextBox _txtReceiptRefTextBoxGen;
        protected MVCViewTextBox _txtTimeStampAuthorityTextBoxTBGen;

        /// <summary>
        /// Redraws one grid on the requested page, and each paging step below repeats these steps
        /// for its own grid. The grid is built first so that its field is set before the paginator
        /// is read.
        /// </summary>
        protected virtual ActionResult ACGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeACGP2GenElement();
            // A grid with no active paginator keeps its current page and is rendered as it is.
            // With a paginator, pageNumber 3 sets CurrentPage to 3 before rendering.
            if (_grdACGP2Gen.ActivePaginator != null)
                _grdACGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            // The writer comes from CreateHtmlTextWriter and is disposed right after Render, so
            // the grid's markup is written inside this block.
            using (var writer = CreateHtmlTextWriter())
            {
                _grdACGP2Gen.Render(writer);
            }
            // The returned EmptyResult adds no output of its own; what the request produces is the
            // markup that Render wrote.
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdADGP2Gen, whose field is declared among the element fields above.
        /// InitializeADGP2GenElement has to leave that field set, because the next line reads its
        /// paginator.
        /// </summary>
        protected virtual ActionResult ADGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeADGP2GenElement();
            if (_grdADGP2Gen.ActivePaginator != null)
                _grdADGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdADGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdALGP2Gen. pageNumber reaches the paginator exactly as given, because
        /// this method checks no range.
        /// </summary>
        protected virtual ActionResult ALGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeALGP2GenElement();
            if (_grdALGP2Gen.ActivePaginator != null)
                _grdALGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdALGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdBLGP2Gen. Like every step here it is virtual, so a derived
        /// controller can replace the whole redraw.
        /// </summary>
        protected virtual ActionResult BLGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeBLGP2GenElement();
            if (_grdBLGP2Gen.ActivePaginator != null)
                _grdBLGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdBLGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdCDGP2Gen. Rendering happens whether or not a paginator was found, so
        /// the grid is redrawn even when the page could not be changed.
        /// </summary>
        protected virtual ActionResult CDGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeCDGP2GenElement();
            if (_grdCDGP2Gen.ActivePaginator != null)
                _grdCDGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdCDGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdIDGP2Gen. Because the Initialize call comes first, setting the page
        /// always acts on the grid as that call left it.
        /// </summary>
        protected virtual ActionResult IDGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeIDGP2GenElement();
            if (_grdIDGP2Gen.ActivePaginator != null)
                _grdIDGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdIDGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdJLGP2Gen. Its page is set on ActivePaginator, so only the paginator
        /// active at this moment moves.
        /// </summary>
        protected virtual ActionResult JLGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeJLGP2GenElement();
            if (_grdJLGP2Gen.ActivePaginator != null)
                _grdJLGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdJLGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdMAGP2Gen. As in the other steps, the writer is disposed by the using
        /// block even when Render throws.
        /// </summary>
        protected virtual ActionResult MAGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeMAGP2GenElement();
            if (_grdMAGP2Gen.ActivePaginator != null)
                _grdMAGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdMAGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdNGP2Gen. The name part NG is shorter than the others, but the steps
        /// are the same three: build, set page, render.
        /// </summary>
        protected virtual ActionResult NGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeNGP2GenElement();
            if (_grdNGP2Gen.ActivePaginator != null)
                _grdNGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdNGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdPCGP2Gen, built by InitializePCGP2GenElement. pageNumber 1 sets the
        /// first page when a paginator is present.
        /// </summary>
        protected virtual ActionResult PCGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializePCGP2GenElement();
            if (_grdPCGP2Gen.ActivePaginator != null)
                _grdPCGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdPCGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdPDGP2Gen, one of the grids declared among the element fields above.
        /// </summary>
        protected virtual ActionResult PDGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializePDGP2GenElement();
            if (_grdPDGP2Gen.ActivePaginator != null)
                _grdPDGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdPDGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdPLGP2Gen. Its markup goes only to the writer; nothing is stored on
        /// the model.
        /// </summary>
        protected virtual ActionResult PLGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializePLGP2GenElement();
            if (_grdPLGP2Gen.ActivePaginator != null)
                _grdPLGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdPLGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdRDGP2Gen, built by InitializeRDGP2GenElement before its paginator is
        /// read.
        /// </summary>
        protected virtual ActionResult RDGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeRDGP2GenElement();
            if (_grdRDGP2Gen.ActivePaginator != null)
                _grdRDGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdRDGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Paging step for _grdRGP2Gen, the last grid field declared above, with the same build,
        /// page and render order.
        /// </summary>
        protected virtual ActionResult RGGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            InitializeRGP2GenElement();
            if (_grdRGP2Gen.ActivePaginator != null)
                _grdRGP2Gen.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdRGP2Gen.Render(writer);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Fills the init request from the arguments kept for the action the model was made for.
        /// Any other init action leaves the request untouched.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitReceiptDisplayModelRequestMessage req)
        {
            if (Model.InitAction == ReceiptDisplayInitActionEnum.Index)
            {
                // A missing receipt id is sent as 0, so Index without an id asks for receipt 0.
                // The community flag stays nullable and is passed on as given.
                req.ReceiptId = _indexId ?? 0;
                req.CommunityReceipt = _indexCommunityReceipt;
                // Only the Index path sets PPI on the request.
                req.PPI = _indexPPI;
                // The enum's name, "Index", is sent as ControllerInitActionName.
                req.ControllerInitActionName = ReceiptDisplayInitActionEnum.Index.ToString();
            }
            else if (Model.InitAction == ReceiptDisplayInitActionEnum.DownloadPDF)
            {
                // The same fallback applies here: with no kept id, ReceiptId is 0.
                req.ReceiptId = _downloadPDFId ?? 0;
                req.CommunityReceipt = _downloadPDFCommunityReceipt;
                // Sends "DownloadPDF" as the init action name. PPI is left unset on this path.
                req.ControllerInitActionName = ReceiptDisplayInitActionEnum.DownloadPDF.ToString();
            }
        }
    }
}
