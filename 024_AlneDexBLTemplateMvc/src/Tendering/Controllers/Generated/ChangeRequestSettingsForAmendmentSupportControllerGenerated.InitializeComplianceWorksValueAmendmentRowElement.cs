/*
 * Builds, on first use, the table row that holds the compliance works value and end date for the
 * current amendment, with its cells and the div around its radio-button cell. Each Initialize
 * method acts only while its field is still null. It creates the element with this controller and
 * its parent, builds its children by calling their initializers and adding the fields they set,
 * then registers the element by key through AddViewElementInstance. Parents are assigned before
 * their children are built, because each child reads its parent's field as its ParentElement.
 */
#region using

using System;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Paging;

using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.Translator;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.ServiceModel;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Generated virtual initialization method. DO NOT Change!!!
        /// </summary>
        public virtual void InitializeComplianceWorksValueAmendmentRowElement()
        {
            //Control Instance Initialization


            if (_trComplianceWorksValueAmendmentRow == null)
            {
                // The null check above makes repeated calls return without change, so the row and
                // its cells are built once per controller instance; ParentElement takes whatever
                // _tblFinancialSettingsAmendmentTable holds at this moment, so the table should be
                // initialized first.
                this._trComplianceWorksValueAmendmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"trComplianceWorksValueAmendmentRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>( () => { return base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Warranties.Value.Value && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.HasValue && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance != null && base.Model.CurrentAmendment.Value.FinancialSettings.Value.Compliance.Value.Value && (!base.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.HasValue || base.Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages.Value.Value == false);
                        }),
					ParentElement = this._tblFinancialSettingsAmendmentTable
				};

                //Children Elements Instances


				_trComplianceWorksValueAmendmentRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				
    			// Each initializer runs before its Add because Add passes the field that the
    			// initializer has just assigned; the order of these pairs sets the cell order in
    			// the row.
    			InitializeComplianceWorksValueAmendmentRowAmendmentEmptyCell1Element();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_trComplianceWorksValueAmendmentRowTdAmendmentEmptyCell1);
				// Second cell: the radio-button cell, which builds its own div and nested element.
				InitializeComplianceWorksValueAmendmentRBCellElement();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_tdComplianceWorksValueAmendmentRBCell);
				// Third cell holds the value field; the two that follow hold the end-date label
				// and field.
				InitializeComplianceWorksValueAmendmentFieldCellElement();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_tdComplianceWorksValueAmendmentFieldCell);
				InitializeComplianceWorksEndDateAmendmentLabelCellElement();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_tdComplianceWorksEndDateAmendmentLabelCell);
				InitializeComplianceWorksEndDateAmendmentFieldCellElement();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_tdComplianceWorksEndDateAmendmentFieldCell);
				// Last cell, added after the end-date field cell.
				InitializeComplianceWorksValueAmendmentRowCell3Element();
				_trComplianceWorksValueAmendmentRow.Cells.Add(_trComplianceWorksValueAmendmentRowTdCell3);
    			

                // The key drops the "tr" prefix used in the Id, so lookups by key and by Id use
                // different strings.
                base.AddViewElementInstance(@"ComplianceWorksValueAmendmentRow", _trComplianceWorksValueAmendmentRow);
            }
        }

        /// <summary>
        /// Generated virtual initialization method. DO NOT Change!!!
        /// </summary>
        public virtual void InitializeComplianceWorksValueAmendmentRowAmendmentEmptyCell1Element()
        {
            //Control Instance Initialization


            if (_trComplianceWorksValueAmendmentRowTdAmendmentEmptyCell1 == null)
            {
                // This cell gets no child elements, only the "Label" CSS class, so it renders as
                // an empty styled cell that keeps the columns aligned.
                this._trComplianceWorksValueAmendmentRowTdAmendmentEmptyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"trComplianceWorksValueAmendmentRow_tdAmendmentEmptyCell1", 
					CssClass = @"Label",
					ParentElement = this._trComplianceWorksValueAmendmentRow
				};

                // Registered under a key that joins the row name and cell name without the "tr"
                // and "td" prefixes.
                base.AddViewElementInstance(@"ComplianceWorksValueAmendmentRowAmendmentEmptyCell1", _trComplianceWorksValueAmendmentRowTdAmendmentEmptyCell1);
            }
        }

        /// <summary>
        /// Generated virtual initialization method. DO NOT Change!!!
        /// </summary>
        public virtual void InitializeComplianceWorksValueAmendmentRBCellElement()
        {
            //Control Instance Initialization


            if (_tdComplianceWorksValueAmendmentRBCell == null)
            {
                // Unlike the empty cell, this one has no CssClass and gets a child collection
                // filled below.
                this._tdComplianceWorksValueAmendmentRBCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdComplianceWorksValueAmendmentRBCell",
					ParentElement = this._trComplianceWorksValueAmendmentRow
				};

                //Children Elements Instances


				_tdComplianceWorksValueAmendmentRBCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
    			// Builds the 160px div, which in turn builds its own child, before the div is
    			// added to this cell.
    			InitializeComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDivElement();
				_tdComplianceWorksValueAmendmentRBCell.ChildElements.Add(_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv);
				

                // The cell is registered only after its child div has been attached.
                base.AddViewElementInstance(@"ComplianceWorksValueAmendmentRBCell", _tdComplianceWorksValueAmendmentRBCell);
            }
        }

        /// <summary>
        /// Generated virtual initialization method. DO NOT Change!!!
        /// </summary>
        public virtual void InitializeComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDivElement()
        {
            //Control Instance Initialization


            if (_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv == null)
            {
                // The fixed 160px width is set on the div, not on the cell, so it governs the
                // space for the element inside.
                this._tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
				{
					Controller = this,
					Id = @"tdComplianceWorksValueAmendmentRBCell_divComplianceWorksValueAmendmentRBDiv",
					Width = new Unit("160px"),
					ParentElement = this._tdComplianceWorksValueAmendmentRBCell
				};

                //Children Elements Instances


				_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
    			// The nested initializer assigns the field added on the next line; if it left that
    			// field null, a null would be added to the collection.
    			InitializeComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDivComplianceWorksValueAmendmentRBElement();
				_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv.ChildElements.Add(_tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDivRdbComplianceWorksValueAmendmentRB);
				

                // Registered last, after its child is in place, following the same bottom-up
                // registration order as the row and cells.
                base.AddViewElementInstance(@"ComplianceWorksValueAmendmentRBCellComplianceWorksValueAmendmentRBDiv", _tdComplianceWorksValueAmendmentRBCellDivComplianceWorksValueAmendmentRBDiv);
            }
        }
	}
}
