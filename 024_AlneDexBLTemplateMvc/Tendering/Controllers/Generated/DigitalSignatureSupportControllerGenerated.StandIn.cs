// Stand-in for the product's own generated code: the piece of the digital signature dialog's generated controller that holds what its other pieces name and no piece of the first commit holds.
// Its elements' fields (each element's type as the piece that builds it makes it), its release, area, controller, view and screen names (the screen code its elements' sentence keys and credits rules name, the view in
// the folder of its opener, the receipt display, as the part's other support dialogs name theirs) and its form, which holds the main table.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class DigitalSignatureSupportControllerGenerated
    {
        /// <summary>
        /// AreaName returns this value. The same area name is also written into VIEW_NAME's path,
        /// so changing this constant alone leaves the view path pointing into the old area.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// ControllerName returns this value.
        /// </summary>
        private const string CONTROLLER_NAME = "DigitalSignatureSupport";

        /// <summary>
        /// An application-relative (~) path to an .aspx view in the Tendering area's ReceiptDisplay
        /// folder. That folder is not named after CONTROLLER_NAME, so renaming the controller does
        /// not move the view, and this path has to change on its own if the view file moves.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ReceiptDisplay/DigitalSignatureSupportView.aspx";

        /// <summary>
        /// Element fields begin here: two buttons, then a field set with its rows, cells and value
        /// spans. All are protected reference fields that stay null until something assigns them.
        /// </summary>
        protected MVCViewButton _btnClose1Gen;
        protected MVCViewButton _btnDownloadSignatureGen;
        protected MVCViewFieldSet _fdsMainTableRowCellFieldSetP2Gen;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow1TdRow4Cell1FieldSetTableRow1Cell2SpnCertificateInformationSerialNumberValue;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow2TdRow4Cell1FieldSetTableRow2Cell2SpnCertificateInformationIssuedToValue;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow3TdRow4Cell1FieldSetTableRow3Cell1;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow5TdRow4Cell1FieldSetTableRow5Cell2SpnCertificateInformationValIdUntilValue;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2;
        protected MVCViewSpan _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell2SpnCertificateInformationStateValue;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3;
        /// <summary>
        /// A table nested inside the sixth row's third cell. The row, cell and image fields after
        /// it sit inside this table.
        /// </summary>
        protected MVCViewTable _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1Table;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1;
        /// <summary>
        /// The only image element field in this piece.
        /// </summary>
        protected MVCViewImage _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow1TdRow4Cell1FieldSetTableRow6Cell1TableRow1Cell1ImgDownloadCertificateIcon;
        protected MVCViewTableRow _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2;
        protected MVCViewTableCell _fdsMainTableRowCellFieldSetP2GenTblRow4Cell1FieldSetTableTrRow4Cell1FieldSetTableRow6TdRow4Cell1FieldSetTableRow6Cell3TblRow4Cell1FieldSetTableRow6Cell1TableTrRow4Cell1FieldSetTableRow6Cell1TableRow2TdRow4Cell1FieldSetTableRow6Cell1TableRow2Cell1;
        protected MVCViewTableRow _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1;
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell1;
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2;
        protected MVCViewSpan _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow1Cell2SpnSignatureInformationTypeValue;
        protected MVCViewTableRow _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4;
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell1;
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2;
        protected MVCViewSpan _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow4TdRow3Cell1FieldSetTableRow4Cell2SpnSignatureInformationValIdationValue;
        protected MVCViewTableRow _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5;
        protected MVCViewTableCell _fdsRowCellFieldSet1P2GenTblRow3Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5TdRow3Cell1FieldSetTableRow5Cell1;
        protected MVCViewTableRow _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1;
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell1;
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2;
        protected MVCViewSpan _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow1TdFieldSet1TableRow1Cell2SpnDocumentInformationDescriptionValue;
        protected MVCViewTableRow _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2;
        protected MVCViewTableCell _fdsRowCellFieldSetP2GenTblFieldSet1TableTrFieldSet1TableRow2TdFieldSet1TableRow2Cell1;
        /// <summary>
        /// A field set that also has its own table field, unlike the other field sets here,
        /// followed by that table's rows and cells.
        /// </summary>
        protected MVCViewFieldSet _fdsRowCellFieldSetTableRowCellFieP2Gen;
        protected MVCViewTable _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTable;
        protected MVCViewTableRow _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1;
        protected MVCViewTableCell _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow1Cell1;
        protected MVCViewTableRow _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2;
        protected MVCViewTableCell _fdsRowCellFieldSetTableRowCellFieP2GenTblRow3Cell1FieldSetTableRow5Cell1FieldSetTableTrRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2TdRow3Cell1FieldSetTableRow5Cell1FieldSetTableRow2Cell1;
        /// <summary>
        /// These two cells belong to the form's main table rather than to a field set.
        /// </summary>
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow4TdMainTableRow4Cell1;
        protected MVCViewTableCell _frmDigitalSignatureDetailFormTblMainTableTrMainTableRow5TdMainTableRow5Cell1;
        /// <summary>
        /// The only link element field in this piece.
        /// </summary>
        protected MVCViewLink _lnkDownloadCertificateLinkP3Gen;
        protected MVCViewSpan _spnFileDescriptionGen;
        protected MVCViewSpan _spnFileNameGen;
        protected MVCViewSpan _spnIssuedToGen;
        protected MVCViewSpan _spnIssuer2Gen;
        protected MVCViewSpan _spnSerialNumber1Gen;
        protected MVCViewSpan _spnSignatureTypeGen;
        protected MVCViewSpan _spnSignatureValIdationGen;
        protected MVCViewSpan _spnStateAtSignatureDateGen;
        protected MVCViewSpan _spnValIdUntilGen;
        /// <summary>
        /// The only text area field in this piece; all the other value fields above it are spans.
        /// </summary>
        protected MVCViewTextArea _txaSignatureInformationDetailGen;

        /// <summary>
        /// The release name is a literal written inline, unlike the area, controller and view
        /// names, which come from the constants above.
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The screen code is an inline literal. Its middle segment repeats AREA_NAME's text
        /// without referring to the constant, so editing one does not update the other.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.DigitalSignature"; } }

        /// <summary>
        /// Initializes the frmDigitalSignatureDetailForm element.
        /// </summary>
        public virtual void InitializeDigitalSignatureDetailFormElement()
        {
            // The guard makes repeat calls harmless. Once the form exists, later calls do nothing,
            // so the main table is never added to it twice and ViewData keeps the first form.
            if (_frmDigitalSignatureDetailForm == null)
            {
                this._frmDigitalSignatureDetailForm = new MVCViewForm(null);
                // Links the form back to this controller instance.
                this._frmDigitalSignatureDetailForm.Controller = this;
                // The id is the same string as the ViewData key used below, so the element's id
                // and its lookup key match.
                this._frmDigitalSignatureDetailForm.Id = "frmDigitalSignatureDetailForm";
                // A new, empty collection is set before anything is added, so within this method
                // the main table becomes the form's only child.
                this._frmDigitalSignatureDetailForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This has to run before the Add on the next line, which reads the main table
                // field. With the order swapped, Add would receive that field's earlier value,
                // which is null on a fresh controller.
                this.InitializeDigitalSignatureDetailFormMainTableElement();
                this._frmDigitalSignatureDetailForm.ChildElements.Add(this._frmDigitalSignatureDetailFormTblMainTable);
                // Publishes the finished form to the view under its id. This happens only after
                // the main table has been added, and only on the first call because of the guard.
                this.ViewData["frmDigitalSignatureDetailForm"] = this._frmDigitalSignatureDetailForm;
            }
        }
    }
}
