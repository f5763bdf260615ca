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
        /// The null check makes this builder run its body only once per controller instance: a
        /// second call finds the field already set and returns, so the group that was registered
        /// first stays the one held in the field. Being virtual, it can be overridden by a subclass
        /// of this abstract controller.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkFieldElement()
        {
            if (_rdbgAllowVisitsToThePlaceOfWorkField == null)
            {
                // ParentElement copies whatever _tdAllowVisitsToThePlaceOfWorkFieldCell holds at
                // this moment, so that cell must be built before this call; if it is still null,
                // the group keeps a null parent, because the guard stops any later call from
                // building it again.
                _rdbgAllowVisitsToThePlaceOfWorkField = new MVCViewRadioButtonGroup() { Controller = this, Id = "rdbgAllowVisitsToThePlaceOfWorkField", ParentElement = _tdAllowVisitsToThePlaceOfWorkFieldCell };
                // The registration key is the Id without its "rdbg" prefix, so the same element is
                // found under "AllowVisitsToThePlaceOfWorkField" by key and
                // "rdbgAllowVisitsToThePlaceOfWorkField" by Id.
                AddViewElementInstance("AllowVisitsToThePlaceOfWorkField", _rdbgAllowVisitsToThePlaceOfWorkField);
            }
        }

        /// <summary>
        /// This follows the same build-once guard as the radio group. Unlike the table rows and
        /// cells below, the label is given no child or cell collection here.
        /// </summary>
        public virtual void InitializeAllowVisitsToThePlaceOfWorkLabelElement()
        {
            if (_lblAllowVisitsToThePlaceOfWorkLabel == null)
            {
                // Its parent is the label cell, so _tdAllowVisitsToThePlaceOfWorkLabelCell has to
                // be built first, or this label keeps a null ParentElement for the life of the
                // controller.
                _lblAllowVisitsToThePlaceOfWorkLabel = new MVCViewLabel() { Controller = this, Id = "lblAllowVisitsToThePlaceOfWorkLabel", ParentElement = _tdAllowVisitsToThePlaceOfWorkLabelCell };
                AddViewElementInstance("AllowVisitsToThePlaceOfWorkLabel", _lblAllowVisitsToThePlaceOfWorkLabel);
            }
        }

        /// <summary>
        /// Builds the first row of the table nested in the second cell of the bid maintenance term
        /// row. Repeated calls leave the first instance in place.
        /// </summary>
        public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Element()
        {
            if (_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1 == null)
            {
                // The Id joins the chain of element ids with underscores (trBidMaintenanceTermRow,
                // tdCell2, tblMaintenanceRow, trRow1), and the field name joins the same chain in
                // camel case. _trBidMaintenanceTermRowTdCell2TblMaintenanceRow must already be
                // built.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1 = new MVCViewTableRow() { Controller = this, Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow_trRow1", ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRow };
                // A row starts with an empty Cells collection rather than null, so code that later
                // adds or walks its cells finds a collection. Nothing here puts cells into it.
                _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1.Cells = new MVCViewTableCellCollection();
                // The key drops the leading "tr" and the Td/Tbl/Tr markers from the field name,
                // giving "BidMaintenanceTermRowCell2MaintenanceRowRow1".
                AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRowRow1", _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1);
            }
        }

        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell1Element()
        {
            if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1 == null)
            {
                // The parent is row 1 of the national official notice number table, and that row
                // must be built before this cell. The Id lists the whole path from the outer row
                // down to tdCell1.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell1", ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 };
                // Cells receive a ChildElements list, where rows receive Cells. It starts empty,
                // and its contents are supplied elsewhere.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell1", _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// This is the second cell of the same row. It shares Cell1's parent but does not depend on
        /// Cell1, so the two builders can run in either order.
        /// </summary>
        public virtual void InitializeNationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell2Element()
        {
            if (_trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2 == null)
            {
                // The Id differs from Cell1's only in its last segment, tdCell2.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "trNationalOfficialNoticeNumberRow_tdCell2_tblNationalOfficialNoticeNumberTable_trRow1_tdCell2", ParentElement = _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1 };
                // Each cell gets its own new list, so elements added to this cell never show up
                // under Cell1.
                _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                AddViewElementInstance("NationalOfficialNoticeNumberRowCell2NationalOfficialNoticeNumberTableRow1Cell2", _trNationalOfficialNoticeNumberRowTdCell2TblNationalOfficialNoticeNumberTableTrRow1TdCell2);
            }
        }
    }
}
