// Stand-in for the product's own generated code (not in the first commit): builders of the procedure edit's elements that its
// pieces call and that no sibling screen builds: each builds its element under the parent its caller gives it, with the id its
// field names, and the children whose builders the pieces hold (by the fields under its own in the pieces' element list).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using BLModels = AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;

        public abstract partial class ProcedureEditControllerGenerated
    {
        /// <summary>
        /// Builds the top toolbar only once: while the field is set, any later call returns at
        /// once, so the field keeps its first instance and callers can add it to a parent list
        /// after calling. ParentElement reads _trRowToolbarTopTdCell1 as it stands at this moment,
        /// so it is null unless that cell's builder has already assigned it.
        /// </summary>
        public virtual void InitializeRowToolbarTopCell1ToolBarElement()
        {
            if (_trRowToolbarTopTdCell1TbToolBar == null)
            {
                // The widget is stored in its field before any child builder runs, so a child that
                // reads this field as its parent finds it set rather than null.
                _trRowToolbarTopTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>() { Controller = this, Id = "trRowToolbarTop_tdCell1_tbToolBar", ParentElement = _trRowToolbarTopTdCell1 };
                // Its elements: the back link on the left, the next step button and the close button on the right (generated piece
                // 4.Generated builds them on it).
                _trRowToolbarTopTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                // The builder runs before the Add, so the list receives the built link; adding
                // first would put the field's old value into the list, which is null on a first
                // build.
                InitializeRowToolbarTopCell1ToolBarBackElement();
                _trRowToolbarTopTdCell1TbToolBar.LeftElements.Add(_trRowToolbarTopTdCell1TbToolBarLnkBack);
                // The right-hand list is created before its builders run and filled in call order,
                // so it holds the DorviFen button at index 0 and the close button at index 1.
                _trRowToolbarTopTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeDorviFenButtonElement();
                _trRowToolbarTopTdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
                InitializeRowToolbarTopCell1ToolBarClosePopUpElement();
                _trRowToolbarTopTdCell1TbToolBar.RightElements.Add(_trRowToolbarTopTdCell1TbToolBarBtnClosePopUp);
                // Registration comes last, after every child is built and added. The name is the
                // id with its type prefixes and underscores dropped:
                // "trRowToolbarTop_tdCell1_tbToolBar" becomes "RowToolbarTopCell1ToolBar".
                AddViewElementInstance("RowToolbarTopCell1ToolBar", _trRowToolbarTopTdCell1TbToolBar);
            }
        }

        /// <summary>
        /// Cell 3 of row 1 in the special procedural instruments table, created with an empty child
        /// list that nothing in this builder fills. Its id joins its ancestors' prefixed names with
        /// underscores, and its registration name drops those prefixes, giving
        /// "SpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell3".
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell3Element()
        {
            if (_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3 == null)
            {
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsSpecialProceduralInstruments_tblSpecialProceduralInstrumentsTable_trRow1_tdCell3", ParentElement = _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1 };
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell3", _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Twin of the cell 3 builder, for cell 2 of the same row: same parent field, same empty
        /// child list, with only the cell number in the id and registration name changed. Each
        /// builder checks only its own field, so building one cell does not build its sibling.
        /// </summary>
        public virtual void InitializeSpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell2Element()
        {
            if (_fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2 == null)
            {
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "fdsSpecialProceduralInstruments_tblSpecialProceduralInstrumentsTable_trRow1_tdCell2", ParentElement = _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1 };
                _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("SpecialProceduralInstrumentsSpecialProceduralInstrumentsTableRow1Cell2", _fdsSpecialProceduralInstrumentsTblSpecialProceduralInstrumentsTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the bottom toolbar row of the main table with an empty cell collection; unlike
        /// the content row it builds no cells of its own. ParentElement reads
        /// _frmMainFormTblMainTable now, so the main table must already be built for this row to
        /// get a parent.
        /// </summary>
        public virtual void InitializeRowToolbarBottomElement()
        {
            if (_trRowToolbarBottom == null)
            {
                _trRowToolbarBottom = new MVCViewTableRow() { Controller = this, Id = "trRowToolbarBottom", ParentElement = _frmMainFormTblMainTable };
                _trRowToolbarBottom.Cells = new MVCViewTableCellCollection();
                AddViewElementInstance("RowToolbarBottom", _trRowToolbarBottom);
            }
        }

        /// <summary>
        /// The row is assigned to _trRowContent before InitializeRowContentCell1Element runs, and
        /// that builder reads _trRowContent as its cell's parent. Building the row first is what
        /// gives the cell a non-null parent.
        /// </summary>
        public virtual void InitializeRowContentElement()
        {
            if (_trRowContent == null)
            {
                _trRowContent = new MVCViewTableRow() { Controller = this, Id = "trRowContent", ParentElement = _frmMainFormTblMainTable };
                _trRowContent.Cells = new MVCViewTableCellCollection();
                InitializeRowContentCell1Element();
                _trRowContent.Cells.Add(_trRowContentTdCell1);
                AddViewElementInstance("RowContent", _trRowContent);
            }
        }

        // The content row's cell: the place of the steps' contents.
        public virtual void InitializeRowContentCell1Element()
        {
            // Called on its own before the row's builder, this finds _trRowContent still null and
            // gives the cell no parent, and the null check then keeps that parentless cell on
            // every later call.
            if (_trRowContentTdCell1 == null)
            {
                _trRowContentTdCell1 = new MVCViewTableCell() { Controller = this, Id = "trRowContent_tdCell1", ParentElement = _trRowContent };
                _trRowContentTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeStepPlaceElement();
                _trRowContentTdCell1.ChildElements.Add(_stphStepPlace);
                AddViewElementInstance("RowContentCell1", _trRowContentTdCell1);
            }
        }

        /// <summary>
        /// A hidden element with no children and no value set here. Its parent is cell 1 of row 11
        /// in the options table, the same cell that the change evaluation link names as its parent.
        /// </summary>
        public virtual void InitializeOptionsP2GenOptionsTableRow11Cell1HdnChangeEvaluationElement()
        {
            if (_fdsOptionsP2GenTblOptionsTableTrRow11TdCell1HdnHdnChangeEvaluation == null)
            {
                _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1HdnHdnChangeEvaluation = new MVCViewHidden() { Controller = this, Id = "fdsOptionsP2Gen_tblOptionsTable_trRow11_tdCell1_hdn_hdnChangeEvaluation", ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1 };
                AddViewElementInstance("OptionsP2GenOptionsTableRow11Cell1HdnChangeEvaluation", _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1HdnHdnChangeEvaluation);
            }
        }

        /// <summary>
        /// Third cell of the national publishing date row, with an empty child list. The national
        /// date box names cell 2 of this row as its parent, not this cell.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingDateRowCell3Element()
        {
            if (_trNationalOfficialPublishingDateRowTdCell3 == null)
            {
                _trNationalOfficialPublishingDateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trNationalOfficialPublishingDateRow_tdCell3", ParentElement = _trNationalOfficialPublishingDateRow };
                _trNationalOfficialPublishingDateRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialPublishingDateRowCell3", _trNationalOfficialPublishingDateRowTdCell3);
            }
        }

        /// <summary>
        /// Only the box's ParentElement links it to cell 2 of the national publishing date row.
        /// Nothing here adds it to that cell's ChildElements, so whether it is listed there depends
        /// on the caller's own Add.
        /// </summary>
        public virtual void InitializeNationalOfficialPublishingDateBoxElement()
        {
            if (_dtmbNationalOfficialPublishingDateBox == null)
            {
                _dtmbNationalOfficialPublishingDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbNationalOfficialPublishingDateBox", ParentElement = _trNationalOfficialPublishingDateRowTdCell2 };
                AddViewElementInstance("NationalOfficialPublishingDateBox", _dtmbNationalOfficialPublishingDateBox);
            }
        }

        /// <summary>
        /// Written with the namespace-qualified MVCViewTableCell; otherwise built like the other
        /// empty third cells: parent row read now, empty child list, then registration.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell3Element()
        {
            if (_trNationalOfficialNoticeNumberInfoRowTdCell3 == null)
            {
                _trNationalOfficialNoticeNumberInfoRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trNationalOfficialNoticeNumberInfoRow_tdCell3", ParentElement = _trNationalOfficialNoticeNumberInfoRow };
                _trNationalOfficialNoticeNumberInfoRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell3", _trNationalOfficialNoticeNumberInfoRowTdCell3);
            }
        }

        /// <summary>
        /// Cell 3 of row 1 in the notice number table, which itself sits in cell 2 of the notice
        /// number info row. The id records that nesting path:
        /// "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell3".
        /// Its parent is the inner row-1 field as it stands when this runs.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell3Element()
        {
            if (_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3 == null)
            {
                _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell3", ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1 };
                _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell3", _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Cell 2 of the same inner row, built and registered separately from cell 3, so either can
        /// exist without the other.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell2Element()
        {
            if (_trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2 == null)
            {
                _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "trNationalOfficialNoticeNumberInfoRow_tdCell2_tblNationalOfficialNoticeNumberInfoTable_trRow1_tdCell2", ParentElement = _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1 };
                _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialNoticeNumberInfoRowCell2NationalOfficialNoticeNumberInfoTableRow1Cell2", _trNationalOfficialNoticeNumberInfoRowTdCell2TblNationalOfficialNoticeNumberInfoTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Builds the national announcement fieldset inside the request settings wrapper div, with
        /// an empty child list. This builder adds no content to the fieldset and does not add the
        /// fieldset to the div's children.
        /// </summary>
        public virtual void InitializeNationalAnnouncementInformationElement()
        {
            if (_fdsNationalAnnouncementInformation == null)
            {
                _fdsNationalAnnouncementInformation = new MVCViewFieldSet() { Controller = this, Id = "fdsNationalAnnouncementInformation", ParentElement = _divRequestSettingsWrapper };
                _fdsNationalAnnouncementInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalAnnouncementInformation", _fdsNationalAnnouncementInformation);
            }
        }

        /// <summary>
        /// Row for the invalid amendment case in the main table, with empty cells. Like the bottom
        /// toolbar row, it gets a parent only if _frmMainFormTblMainTable was built first.
        /// </summary>
        public virtual void InitializeMainFormMainTableRowAmendmentInvalidElement()
        {
            if (_frmMainFormTblMainTableTrRowAmendmentInvalid == null)
            {
                _frmMainFormTblMainTableTrRowAmendmentInvalid = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trRowAmendmentInvalid", ParentElement = _frmMainFormTblMainTable };
                _frmMainFormTblMainTableTrRowAmendmentInvalid.Cells = new MVCViewTableCellCollection();
                AddViewElementInstance("MainFormMainTableRowAmendmentInvalid", _frmMainFormTblMainTableTrRowAmendmentInvalid);
            }
        }

        /// <summary>
        /// Third cell of the JOUE publish date row, with an empty child list and no children added
        /// here.
        /// </summary>
        public virtual void InitializeJOUEPublishDateRowCell3Element()
        {
            if (_trJOUEPublishDateRowTdCell3 == null)
            {
                _trJOUEPublishDateRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = "trJOUEPublishDateRow_tdCell3", ParentElement = _trJOUEPublishDateRow };
                _trJOUEPublishDateRowTdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("JOUEPublishDateRowCell3", _trJOUEPublishDateRowTdCell3);
            }
        }

        /// <summary>
        /// Built as an MVCViewTableCell with an empty child list, nested under cell 2 of the JOUE
        /// publish date row. The JOUE date box names that same cell as its parent.
        /// </summary>
        public virtual void InitializeJOUEPublishDateRowCell2BuyerDossierContractScopeElement()
        {
            if (_trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope == null)
            {
                _trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope = new MVCViewTableCell() { Controller = this, Id = "trJOUEPublishDateRow_tdCell2_hdnBuyerDossierContractScope", ParentElement = _trJOUEPublishDateRowTdCell2 };
                _trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("JOUEPublishDateRowCell2BuyerDossierContractScope", _trJOUEPublishDateRowTdCell2HdnBuyerDossierContractScope);
            }
        }

        /// <summary>
        /// As with the national date box, only ParentElement ties this box to cell 2 of its row; no
        /// Add happens here.
        /// </summary>
        public virtual void InitializeJOUEPublishDateBoxElement()
        {
            if (_dtmbJOUEPublishDateBox == null)
            {
                _dtmbJOUEPublishDateBox = new MVCViewDateTimeBox() { Controller = this, Id = "dtmbJOUEPublishDateBox", ParentElement = _trJOUEPublishDateRowTdCell2 };
                AddViewElementInstance("JOUEPublishDateBox", _dtmbJOUEPublishDateBox);
            }
        }

        /// <summary>
        /// Builds the international notice number row and adds one cell, cell 3. The row's field is
        /// assigned before that cell's builder runs, so the builder finds it set, and the cell
        /// field is added only after it has been built.
        /// </summary>
        public virtual void InitializeInternationalOfficialNoticeNumberRowElement()
        {
            if (_trInternationalOfficialNoticeNumberRow == null)
            {
                _trInternationalOfficialNoticeNumberRow = new MVCViewTableRow() { Controller = this, Id = "trInternationalOfficialNoticeNumberRow", ParentElement = _fdsInternationalAnnouncementTblInternationalAnnouncementTable };
                _trInternationalOfficialNoticeNumberRow.Cells = new MVCViewTableCellCollection();
                InitializeInternationalOfficialNoticeNumberRowCell3Element();
                _trInternationalOfficialNoticeNumberRow.Cells.Add(_trInternationalOfficialNoticeNumberRowTdCell3);
                AddViewElementInstance("InternationalOfficialNoticeNumberRow", _trInternationalOfficialNoticeNumberRow);
            }
        }

        /// <summary>
        /// Row for the effective online publishing date, with empty cells. Its parent is the same
        /// international announcement table field that the notice number row uses.
        /// </summary>
        public virtual void InitializeInternationalAnnouncementInternationalAnnouncementTableEffectiveRequestOnlinePublishingDateRowElement()
        {
            if (_fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow == null)
            {
                _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow = new MVCViewTableRow() { Controller = this, Id = "fdsInternationalAnnouncement_tblInternationalAnnouncementTable_trEffectiveRequestOnlinePublishingDateRow", ParentElement = _fdsInternationalAnnouncementTblInternationalAnnouncementTable };
                _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow.Cells = new MVCViewTableCellCollection();
                AddViewElementInstance("InternationalAnnouncementInternationalAnnouncementTableEffectiveRequestOnlinePublishingDateRow", _fdsInternationalAnnouncementTblInternationalAnnouncementTableTrEffectiveRequestOnlinePublishingDateRow);
            }
        }

        /// <summary>
        /// Responsible user row of the header table; the only cell added here is its third cell,
        /// built after the row's field is set.
        /// </summary>
        public virtual void InitializeHeaderTableRowResponsibleUserElement()
        {
            if (_tblHeaderTableTrRowResponsibleUser == null)
            {
                _tblHeaderTableTrRowResponsibleUser = new MVCViewTableRow() { Controller = this, Id = "tblHeaderTable_trRowResponsibleUser", ParentElement = _tblHeaderTable };
                _tblHeaderTableTrRowResponsibleUser.Cells = new MVCViewTableCellCollection();
                InitializeHeaderTableRowResponsibleUserCell3Element();
                _tblHeaderTableTrRowResponsibleUser.Cells.Add(_tblHeaderTableTrRowResponsibleUserTdCell3);
                AddViewElementInstance("HeaderTableRowResponsibleUser", _tblHeaderTableTrRowResponsibleUser);
            }
        }

        /// <summary>
        /// Cell 3 of header row 10, with an empty child list. The customer category text box names
        /// cell 2 of the same row as its parent.
        /// </summary>
        public virtual void InitializeHeaderTableRow10Cell3Element()
        {
            if (_tblHeaderTableTrRow10TdCell3 == null)
            {
                _tblHeaderTableTrRow10TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow10_tdCell3", ParentElement = _tblHeaderTableTrRow10 };
                _tblHeaderTableTrRow10TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("HeaderTableRow10Cell3", _tblHeaderTableTrRow10TdCell3);
            }
        }

        /// <summary>
        /// Framework agreement fieldset, built with the same parent and shape as the national
        /// announcement and external integration fieldsets: three siblings under
        /// _divRequestSettingsWrapper. None of these builders adds itself to the div's children.
        /// </summary>
        public virtual void InitializeFrameworkAgreementElement()
        {
            if (_fdsFrameworkAgreement == null)
            {
                _fdsFrameworkAgreement = new MVCViewFieldSet() { Controller = this, Id = "fdsFrameworkAgreement", ParentElement = _divRequestSettingsWrapper };
                _fdsFrameworkAgreement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("FrameworkAgreement", _fdsFrameworkAgreement);
            }
        }

        /// <summary>
        /// Row 2 of the financial information table, built with an empty cell collection.
        /// </summary>
        public virtual void InitializeFinantialInformationFinantialInformationRow2Element()
        {
            if (_fdsFinantialInformationTblFinantialInformationTrRow2 == null)
            {
                _fdsFinantialInformationTblFinantialInformationTrRow2 = new MVCViewTableRow() { Controller = this, Id = "fdsFinantialInformation_tblFinantialInformation_trRow2", ParentElement = _fdsFinantialInformationTblFinantialInformation };
                _fdsFinantialInformationTblFinantialInformationTrRow2.Cells = new MVCViewTableCellCollection();
                AddViewElementInstance("FinantialInformationFinantialInformationRow2", _fdsFinantialInformationTblFinantialInformationTrRow2);
            }
        }

        public virtual void InitializeExternalIntegrationRegionElement()
        {
            if (_fdsExternalIntegrationRegion == null)
            {
                _fdsExternalIntegrationRegion = new MVCViewFieldSet() { Controller = this, Id = "fdsExternalIntegrationRegion", ParentElement = _divRequestSettingsWrapper };
                _fdsExternalIntegrationRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("ExternalIntegrationRegion", _fdsExternalIntegrationRegion);
            }
        }

        /// <summary>
        /// Text box with no value node, value or text set here. Its parent is cell 2 of header row
        /// 10, read when this builder runs.
        /// </summary>
        public virtual void InitializeCustomerCategoryCodeGenElement()
        {
            if (_txtCustomerCategoryCodeGen == null)
            {
                _txtCustomerCategoryCodeGen = new MVCViewTextBox() { Controller = this, Id = "txtCustomerCategoryCodeGen", ParentElement = _tblHeaderTableTrRow10TdCell2 };
                AddViewElementInstance("CustomerCategoryCodeGen", _txtCustomerCategoryCodeGen);
            }
        }

        /// <summary>
        /// Link with no text or trigger set here. It shares row 11, cell 1 of the options table
        /// with the hidden change evaluation element.
        /// </summary>
        public virtual void InitializeChangeEvaluationElement()
        {
            if (_lnkChangeEvaluation == null)
            {
                _lnkChangeEvaluation = new MVCViewLink() { Controller = this, Id = "lnkChangeEvaluation", ParentElement = _fdsOptionsP2GenTblOptionsTableTrRow11TdCell1 };
                AddViewElementInstance("ChangeEvaluation", _lnkChangeEvaluation);
            }
        }

        /// <summary>
        /// Cell 3 of row 1 in the auction details' market code container table, with an empty child
        /// list.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetMarketCode_ContainerRow1Cell3Element()
        {
            if (_fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3 == null)
            {
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "fdsAuctionDetailsFieldSet_tblMarketCode_Container_trRow1_tdCell3", ParentElement = _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1 };
                _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AuctionDetailsFieldSetMarketCode_ContainerRow1Cell3", _fdsAuctionDetailsFieldSetTblMarketCode_ContainerTrRow1TdCell3);
            }
        }

        /// <summary>
        /// A table, not a row, for the currency container, placed directly under the auction
        /// details fieldset. No rows are added to its empty child list here.
        /// </summary>
        public virtual void InitializeAuctionDetailsFieldSetCurrency_ContainerElement()
        {
            if (_fdsAuctionDetailsFieldSetTblCurrency_Container == null)
            {
                _fdsAuctionDetailsFieldSetTblCurrency_Container = new MVCViewTable() { Controller = this, Id = "fdsAuctionDetailsFieldSet_tblCurrency_Container", ParentElement = _fdsAuctionDetailsFieldSet };
                _fdsAuctionDetailsFieldSetTblCurrency_Container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("AuctionDetailsFieldSetCurrency_Container", _fdsAuctionDetailsFieldSetTblCurrency_Container);
            }
        }

        /// <summary>
        /// Fills the amendment purpose table in order: the purpose text box row first, then the
        /// separator row. The table's field is set before either child builder runs, and each child
        /// is added only after its builder has assigned its field. The list therefore ends with two
        /// built rows, text box row at index 0 and separator at index 1, before registration.
        /// </summary>
        public virtual void InitializeAmendmentAmendmentPurposeElement()
        {
            if (_stpAmendmentTblAmendmentPurpose == null)
            {
                _stpAmendmentTblAmendmentPurpose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "stpAmendment_tblAmendmentPurpose", ParentElement = _stpAmendment };
                _stpAmendmentTblAmendmentPurpose.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAmendmentAmendmentPurposeRowAmendmentPurposeTextBoxElement();
                _stpAmendmentTblAmendmentPurpose.ChildElements.Add(_stpAmendmentTblAmendmentPurposeTrRowAmendmentPurposeTextBox);
                InitializeAmendmentAmendmentPurposeSeperatorElement();
                _stpAmendmentTblAmendmentPurpose.ChildElements.Add(_stpAmendmentTblAmendmentPurposeTrSeperator);
                AddViewElementInstance("AmendmentAmendmentPurpose", _stpAmendmentTblAmendmentPurpose);
            }
        }
    }
}
