/*
 * Resets the receipt display controller's element fields by assigning null to each of them in one
 * protected virtual method, CleanElements. The assignments follow the nesting that the field names
 * spell out: the attachments form and its main table, the top toolbar, the action and document
 * information field set with its label and value rows, fourteen single-cell field sets, the scope,
 * LitDSInformation and timestamp field sets, and a second toolbar. No statement reads any field,
 * so the statements do not depend on one another and their order does not matter. The method
 * disposes nothing; it only drops this controller's references.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptDisplayControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// Assigns null to 258 fields and does nothing else. It reads no field, makes no call and
        /// disposes nothing, so calling it twice leaves the same state as calling it once. Because
        /// the method is virtual, an override that does not call base.CleanElements leaves every
        /// one of these fields holding its previous reference. A field of this kind that is not
        /// listed here keeps its value after the method runs, so each new element field needs its
        /// own null assignment in this body.
        /// </summary>
        protected virtual void CleanElements()
        {
            // The form field comes first. Each field below whose name starts with
            // _frmAttachmentsInformationForm extends that name with the path to a nested element.
            // Clearing the root does not clear the longer-named fields, so each one has its own
            // line.
            _frmAttachmentsInformationForm = null;
            _frmAttachmentsInformationFormTblMainTable = null;
            _frmAttachmentsInformationFormTblMainTableTrRow0 = null;
            _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1 = null;
            // The top toolbar and its three controls, BtnViewPDF, BtnClosePopUp and LnkBack, are
            // cleared here. The same three control names appear again under the placeholder
            // toolbar at the end of the method. They are distinct fields, so both sets are cleared
            // separately.
            _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBar = null;
            _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnViewPDF = null;
            _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;
            _frmAttachmentsInformationFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = null;
            // Row1 of the main table holds the action and document information field set. That
            // field set's fields start with _fdsFieldSetActionAndDocumentInforP2Gen rather than
            // the form prefix, so a search on the form prefix alone misses them.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow1 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow1TdMainTableRow1Cell1 = null;
            // The field set comes right after the cell that holds it, and every field in the long
            // block that follows starts with this field set's name.
            _fdsFieldSetActionAndDocumentInforP2Gen = null;
            // From here each numbered row of the inner table is cleared as row, first cell, label,
            // second cell, value field. For Row1 that is the _lblReceiptRefGen label and the
            // _txtReceiptRefTextBoxGen value.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell1 = null;
            _lblReceiptRefGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow1TdTableActionAndDocumentInformationRow1Cell2 = null;
            _txtReceiptRefTextBoxGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell1 = null;
            _lblCreationDateGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow2TdTableActionAndDocumentInformationRow2Cell2 = null;
            // The prefixes of the value fields vary by row: dtmb here, spn for the event row, and
            // txt or lbl elsewhere. All of them are plain reference assignments, so the prefix
            // makes no difference to this method.
            _dtmbCreationDateTextBoxGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell1 = null;
            _lblEventGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow3TdTableActionAndDocumentInformationRow3Cell2 = null;
            _spnEventTextBoxGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell1 = null;
            _lblExecutedByCompanyGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow4TdTableActionAndDocumentInformationRow4Cell2 = null;
            // Row4 clears two fields in its second cell, _lblExecutedByEntityTextBoxGen and
            // _spnExecutedByEntityEmptyTextBoxGen, instead of one. The same pairing of a label
            // field with a field whose name contains Empty appears again in the received-by row
            // and in the buyer entity row.
            _lblExecutedByEntityTextBoxGen = null;
            _spnExecutedByEntityEmptyTextBoxGen = null;
            // The envelope label row uses named cells, EnvelopeLabelCell and
            // EnvelopeLabelTextCell, rather than numbered ones, so it does not fit the RowNCellM
            // naming of its neighbours.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabel = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelCell = null;
            _lblEnvelopeLabelGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrEnvelopeLabelTdEnvelopeLabelTextCell = null;
            _txtEnvelopeLabelTBGen = null;
            // The ToCompanyName and ReceivedByCompanyName rows also use named cells, a LabelCell
            // and a TextCell, in place of Cell1 and Cell2.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRow = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameLabelCell = null;
            _lblToCompanyNameGen = null;
            // The ToCompanyName text cell is the last field cleared for its row. No value field
            // follows it, unlike the received-by row below, which clears a label and an Empty span
            // after its text cell.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrToCompanyNameRowTdToCompanyNameTextCell = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRow = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameLabelCell = null;
            _lblReceivedByCompanyGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrReceivedByCompanyNameRowTdReceivedByCompanyNameTextCell = null;
            _lblReceivedByEntityTextBoxGen = null;
            _spnReceivedByEntityEmptyTextBoxGen = null;
            // Rows 5 to 10 go back to the numbered row, cell, label, cell, value pattern.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell1 = null;
            _lblExecutedByUserGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow5TdTableActionAndDocumentInformationRow5Cell2 = null;
            _txtExecutedByUserTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell1 = null;
            _lblDocumentTypeGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6TdTableActionAndDocumentInformationRow6Cell2 = null;
            _spnDocumentTypeTBGen = null;
            // Row6M, Row9B and Row10NB sit between the numbered rows and have the same five-field
            // shape. Their cell names repeat the row suffix, for example Row6MCell1 and
            // Row6MCell2.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6M = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell1 = null;
            _lblMessageTypeGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow6MTdTableActionAndDocumentInformationRow6MCell2 = null;
            _spnMessageTypeTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell1 = null;
            _lblDocumentReferenceGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow7TdTableActionAndDocumentInformationRow7Cell2 = null;
            _txtDocumentReferenceTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell1 = null;
            _lblDocumentDescriptionGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow8TdTableActionAndDocumentInformationRow8Cell2 = null;
            _txtDocumentDescriptionTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell1 = null;
            _lblSignedDocumentGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2 = null;
            _spnDocumentSignedTBGen = null;
            // Row9B clears _lblCancellationFeedbackGen and _txtCancellationFeedbackTBGen between
            // Row9 and Row10.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9B = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell1 = null;
            _lblCancellationFeedbackGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9BTdTableActionAndDocumentInformationRow9BCell2 = null;
            _txtCancellationFeedbackTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1 = null;
            _lblNrOfAttachmentsGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2 = null;
            _txtNrAttachmentsTBGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NB = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell1 = null;
            _lblNrOfBiddersGen = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10NBTdTableActionAndDocumentInformationRow10NBCell2 = null;
            _txtNrBiddersTBGen = null;
            // The assignments from here to the end of the N group clear fourteen groups of six
            // fields each. Each group is an inner-table row and its single cell, then a field set,
            // its table, that table's row and that row's cell. The groups use the suffixes PD, CD,
            // PC, AD, ID, RD, R, AL, MA, PL, AC, JL, BL and N, and 14 groups of 6 fields give
            // these 84 assignments. No label or value field is cleared inside these groups.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PD = null;
            // In each group the row name carries Row11 plus the group suffix, while the cell name
            // carries Row10Cell1 plus the same suffix. A search on the suffix therefore finds both
            // fields of the pair.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PDTdTableActionAndDocumentInformationRow10Cell1PD = null;
            // Each group's field set name is built from the group suffix followed by FSP2Gen, and
            // its table, row and cell names extend it. For this group that gives _fdsPDFSP2Gen,
            // then _fdsPDFSP2GenTblPDFST, _fdsPDFSP2GenTblPDFSTTrPDFSTR1 and
            // _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1.
            _fdsPDFSP2Gen = null;
            _fdsPDFSP2GenTblPDFST = null;
            _fdsPDFSP2GenTblPDFSTTrPDFSTR1 = null;
            _fdsPDFSP2GenTblPDFSTTrPDFSTR1TdPDFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CD = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11CDTdTableActionAndDocumentInformationRow10Cell1CD = null;
            _fdsCDFSP2Gen = null;
            _fdsCDFSP2GenTblCDFST = null;
            _fdsCDFSP2GenTblCDFSTTrCDFSTR1 = null;
            _fdsCDFSP2GenTblCDFSTTrCDFSTR1TdCDFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PC = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PCTdTableActionAndDocumentInformationRow10Cell1PC = null;
            _fdsPCFSP2Gen = null;
            _fdsPCFSP2GenTblPCFST = null;
            _fdsPCFSP2GenTblPCFSTTrPCFSTR1 = null;
            _fdsPCFSP2GenTblPCFSTTrPCFSTR1TdPCFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD = null;
            _fdsADFSP2Gen = null;
            _fdsADFSP2GenTblADFST = null;
            _fdsADFSP2GenTblADFSTTrADFSTR1 = null;
            _fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ID = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11IDTdTableActionAndDocumentInformationRow10Cell1ID = null;
            _fdsIDFSP2Gen = null;
            _fdsIDFSP2GenTblIDFST = null;
            _fdsIDFSP2GenTblIDFSTTrIDFSTR1 = null;
            _fdsIDFSP2GenTblIDFSTTrIDFSTR1TdIDFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RD = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RDTdTableActionAndDocumentInformationRow10Cell1RD = null;
            _fdsRDFSP2Gen = null;
            _fdsRDFSP2GenTblRDFST = null;
            _fdsRDFSP2GenTblRDFSTTrRDFSTR1 = null;
            _fdsRDFSP2GenTblRDFSTTrRDFSTR1TdRDFSTC1 = null;
            // The R group has a one-letter suffix, but its six fields follow the same pattern as
            // the two-letter groups, with _fdsRFSP2Gen as its field set.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11R = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11RTdTableActionAndDocumentInformationRow10Cell1R = null;
            _fdsRFSP2Gen = null;
            _fdsRFSP2GenTblRFST = null;
            _fdsRFSP2GenTblRFSTTrRFSTR1 = null;
            _fdsRFSP2GenTblRFSTTrRFSTR1TdRFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AL = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ALTdTableActionAndDocumentInformationRow10Cell1AL = null;
            _fdsALFSP2Gen = null;
            _fdsALFSP2GenTblALFST = null;
            _fdsALFSP2GenTblALFSTTrALFSTR1 = null;
            _fdsALFSP2GenTblALFSTTrALFSTR1TdALFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MA = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11MATdTableActionAndDocumentInformationRow10Cell1MA = null;
            _fdsMAFSP2Gen = null;
            _fdsMAFSP2GenTblMAFST = null;
            _fdsMAFSP2GenTblMAFSTTrMAFSTR1 = null;
            _fdsMAFSP2GenTblMAFSTTrMAFSTR1TdMAFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PL = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11PLTdTableActionAndDocumentInformationRow10Cell1PL = null;
            _fdsPLFSP2Gen = null;
            _fdsPLFSP2GenTblPLFST = null;
            _fdsPLFSP2GenTblPLFSTTrPLFSTR1 = null;
            _fdsPLFSP2GenTblPLFSTTrPLFSTR1TdPLFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AC = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ACTdTableActionAndDocumentInformationRow10Cell1AC = null;
            _fdsACFSP2Gen = null;
            _fdsACFSP2GenTblACFST = null;
            _fdsACFSP2GenTblACFSTTrACFSTR1 = null;
            _fdsACFSP2GenTblACFSTTrACFSTR1TdACFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JL = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11JLTdTableActionAndDocumentInformationRow10Cell1JL = null;
            _fdsJLFSP2Gen = null;
            _fdsJLFSP2GenTblJLFST = null;
            _fdsJLFSP2GenTblJLFSTTrJLFSTR1 = null;
            _fdsJLFSP2GenTblJLFSTTrJLFSTR1TdJLFSTC1 = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL = null;
            _fdsBLFSP2Gen = null;
            _fdsBLFSP2GenTblBLFST = null;
            _fdsBLFSP2GenTblBLFSTTrBLFSTR1 = null;
            _fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1 = null;
            // The N group is the last of the fourteen. After it the method leaves the action and
            // document information field set and returns to the rows of the main table.
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11N = null;
            _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11NTdTableActionAndDocumentInformationRow10Cell1N = null;
            _fdsNFSP2Gen = null;
            _fdsNFSP2GenTblNFST = null;
            _fdsNFSP2GenTblNFSTTrNFSTR1 = null;
            _fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1 = null;
            // Row2 of the main table holds the scope field set. Its three rows follow the
            // label-and-value pattern, and its buyer entity row clears a label and an Empty span
            // pair like the entity rows above.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow2 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = null;
            _fdsFieldSetLitScopeInformationP2Gen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformation = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1 = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell1 = null;
            _lblScopeGen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow1TdTableLitScopeInformationRow1Cell2 = null;
            _spnScopeTBGen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2 = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell1 = null;
            _lblProcedureReferenceGen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow2TdTableLitScopeInformationRow2Cell2 = null;
            _txtProcedureReferenceTBGen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3 = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell1 = null;
            _lblBuyerEntityGen = null;
            _fdsFieldSetLitScopeInformationP2GenTblTableLitScopeInformationTrTableLitScopeInformationRow3TdTableLitScopeInformationRow3Cell2 = null;
            _lblBuyerEntityTBGen = null;
            _spnBuyerEntityEmptyTBGen = null;
            // Row31 is cleared before Row3. The order has no effect because no statement reads a
            // field. Row31 holds the LitDSInformation field set and Row3 holds the timestamp field
            // set.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow31 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow31TdMainTableRow31Cell1 = null;
            _fdsFieldSetLitDSInformationP2Gen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformation = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1 = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell1 = null;
            // The four rows of this field set pair the labels _lblSignedByGen,
            // _lblSerialNumberGen, _lblIssuerGen and _lblIssuer1Gen, in that order, with the
            // values _txtDSSBVGen, _txtDSSNTBGen, _txtDSITBGen and _dtmbDSVUTBGen.
            _lblSignedByGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow1TdTableLitDSInformationRow1Cell2 = null;
            _txtDSSBVGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2 = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell1 = null;
            _lblSerialNumberGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow2TdTableLitDSInformationRow2Cell2 = null;
            _txtDSSNTBGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3 = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell1 = null;
            _lblIssuerGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow3TdTableLitDSInformationRow3Cell2 = null;
            _txtDSITBGen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4 = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell1 = null;
            _lblIssuer1Gen = null;
            _fdsFieldSetLitDSInformationP2GenTblTableLitDSInformationTrTableLitDSInformationRow4TdTableLitDSInformationRow4Cell2 = null;
            _dtmbDSVUTBGen = null;
            // The cell name here ends in MainTableRow3Cell1, while Row31's ends in
            // MainTableRow31Cell1. Use the full names when searching, because a search on Row3
            // also matches Row31.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow3 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow3TdMainTableRow3Cell1 = null;
            // The timestamp field set nests a second table inside the first cell of a master
            // table, so its field names grow through both tables. Rows 1 to 4 of the inner table
            // follow the label-and-value pattern.
            _fdsFieldSetTimeStampInformationP2Gen = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMaster = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1 = null;
            // This line clears the inner table. Every row and cell field below it repeats the
            // whole path of the master table before adding its own part.
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformation = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell1 = null;
            // The labels in this field set end in LB rather than Gen. A search for the Gen suffix
            // therefore skips _lblTimeStampAuthorityLabelLB, _lblTimeStampLabelLB,
            // _lblValidationDateLabelLB and _lblHashLabelLB.
            _lblTimeStampAuthorityLabelLB = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow1TdTableFieldSetTimeStampInformationRow1Cell2 = null;
            _txtTimeStampAuthorityTextBoxTBGen = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell1 = null;
            _lblTimeStampLabelLB = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow2TdTableFieldSetTimeStampInformationRow2Cell2 = null;
            _spnTimeStampTextBoxTBGen = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell1 = null;
            _lblValidationDateLabelLB = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow3TdTableFieldSetTimeStampInformationRow3Cell2 = null;
            _dtmbValidationDateValueGen = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell1 = null;
            _lblHashLabelLB = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow4TdTableFieldSetTimeStampInformationRow4Cell2 = null;
            _txtHashTextBoxTBGen = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5 = null;
            // Row5 has no label. Its first cell is cleared with nothing inside it, and its second
            // cell holds _lnkDownloadTimestamp, which is cleared right after the cell.
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell1 = null;
            _fdsFieldSetTimeStampInformationP2GenTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow1TdTableFieldSetTimeStampInformationTableMasterRow1Cell1TblTableFieldSetTimeStampInformationTrTableFieldSetTimeStampInformationRow5TdTableFieldSetTimeStampInformationRow5Cell2 = null;
            _lnkDownloadTimestamp = null;
            // Row4 of the main table holds the placeholder toolbar, whose three controls repeat
            // the names used in the top toolbar. These are the last assignments, and the method
            // returns with every listed field set to null.
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolder = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnViewPDF = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmAttachmentsInformationFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1TbToolBarPlaceHolderLnkBack = null;
        }
    }
}
