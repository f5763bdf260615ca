// Stand-in for the product's own generated code (not in the first commit): the builders of the amendment settings dialog's elements
// that its pieces call and no piece holds: the negotiation and auctions table, the civil liability percentage's field cell and
// radio button, and the warranty documents grid's row function. Each builds the element its callers and the reset piece's element
// list show (its id from its field, the parent its caller gives, the children the list puts under it), as the dialog's sibling
// builders build the same kind of element (each comment says which).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        // The negotiation and auctions fieldset's table (as the bidding rules table): its rows in the order the reset piece lists
        // them, each row that a piece builds (the allow negotiation row, which the list names first, has no builder in any piece and
        // is left out).
        public virtual void InitializeTableNegotiationAndAuctionsElement()
        {
            if (_tblTableNegotiationAndAuctions == null)
            {
                _tblTableNegotiationAndAuctions = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblTableNegotiationAndAuctions",
                    CssClass = "Form",
                    ParentElement = _fdsNegotiationAndAuctionsP2Gen,
                };
                _tblTableNegotiationAndAuctions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeOnlineNegotiationRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trOnlineNegotiationRow);

                InitializeTableNegotiationAndAuctionsRowAllowAuctionElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_tblTableNegotiationAndAuctionsTrRowAllowAuction);

                InitializeAllowAuctionInfoRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trAllowAuctionInfoRow);

                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRow);

                InitializeQualifyingRequirmentsReportPublishingDateRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trQualifyingRequirmentsReportPublishingDateRow);

                InitializeDeadlineToSubmitDocumentsRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trDeadlineToSubmitDocumentsRow);

                InitializeAuctionPublishParticipantsDateTimeRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trAuctionPublishParticipantsDateTimeRow);

                InitializeAuctionStartDateTimeRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trAuctionStartDateTimeRow);

                InitializeAuctionEndDateTimeRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trAuctionEndDateTimeRow);

                InitializeAuctionPublishingDateRowElement();
                _tblTableNegotiationAndAuctions.ChildElements.Add(_trAuctionPublishingDateRow);

                AddViewElementInstance("TableNegotiationAndAuctions", _tblTableNegotiationAndAuctions);
            }
        }

        // The civil liability percentage's field cell (as the civil liability value's): the percentage box.
        public virtual void InitializeCivilLiabilityPercentageAmendmentFieldCellElement()
        {
            if (_tdCivilLiabilityPercentageAmendmentFieldCell == null)
            {
                _tdCivilLiabilityPercentageAmendmentFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageAmendmentFieldCell",
                    ParentElement = _trCivilLiabilityPercentageAmendmentRow,
                };
                _tdCivilLiabilityPercentageAmendmentFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCivilLiabilityPercentageAmendmentFieldElement();
                _tdCivilLiabilityPercentageAmendmentFieldCell.ChildElements.Add(_nbxCivilLiabilityPercentageAmendmentField);
                AddViewElementInstance("CivilLiabilityPercentageAmendmentFieldCell", _tdCivilLiabilityPercentageAmendmentFieldCell);
            }
        }

        // The civil liability percentage's radio button (as the civil liability value's in this dialog; its text as the procedure
        // edit's percentage radio button gives it): on the percentage check of the amendment's financial settings, posting back to
        // the dialog's CivilLiabilityPercentageAmendmentChanged.
        public virtual void InitializeCivilLiabilityPercentageAmendmentRBCellCivilLiabilityPercentageAmendmentRBElement()
        {
            if (_tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB == null)
            {
                var value = new StringValueWrapper("% value of the offer");
                _tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB = new MVCViewRadioButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.tdCivilLiabilityPercentageAmendmentRBCell_rdbCivilLiabilityPercentageAmendmentRB")
                {
                    Controller = this,
                    Id = "tdCivilLiabilityPercentageAmendmentRBCell_rdbCivilLiabilityPercentageAmendmentRB",
                    Name = @"CivilLiabilityPercentageAmendmentRB",
                    ValueNode = () => { return Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck; },
                    IsEnabled = !Model.AdvancedContractManagementExpired.Value ?? false,
                    ParentElement = _tdCivilLiabilityPercentageAmendmentRBCell,
                    HelpText = value,
                    Title = value,
                    Text = value,
                    Value = new StringValueWrapper(@"true"),
                };
                _tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"CivilLiabilityPercentageAmendmentChanged",
                        UseAjax = true,
                        BlockForm = true
                    });
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.FinancialSettings.HasValue && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck != null && Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.IsEnabled)
                {
                    Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.FinancialSettings.Value.CivilLiabilityPercentageCheck)
                    {
                        Name = "tdCivilLiabilityPercentageAmendmentRBCell_rdbCivilLiabilityPercentageAmendmentRB"
                    };
                }
                this.GetServiceActionConfiguration(
                    new[] { @"ChangeRequestSettingsForAmendmentSupport.CivilLiabilityPercentageAmendmentChanged" },
                    _tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB);
                AddViewElementInstance("CivilLiabilityPercentageAmendmentRBCellCivilLiabilityPercentageAmendmentRB", _tdCivilLiabilityPercentageAmendmentRBCellRdbCivilLiabilityPercentageAmendmentRB);
            }
        }

        // The warranty documents grid's row function, which its builder names: the row template its PrivateMethods piece holds
        // under another name (as the procedure edit's warranty documents grid's row function).
        protected virtual MVCViewGridRow CreateWarrantyDocsAmendmentGridRow(int rowIdxWarrantyDocsAmendmentGrid, WarrantyDocumentModelValueNode item)
        {
            return GrdWarrantyDocsAmendmentGridRowItem(rowIdxWarrantyDocsAmendmentGrid, item);
        }
    }
}
