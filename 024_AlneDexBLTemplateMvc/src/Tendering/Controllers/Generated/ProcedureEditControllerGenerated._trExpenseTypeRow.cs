/*
 * Builds, on demand, the view elements of the expense type row in the procedure edit view's budget
 * settings table, plus the third cell of the framework agreement pillars row. Each Initialize
 * method creates its element only while its backing field is null. It wires the element to this
 * controller and its parent, builds and attaches any children, then registers the element by name
 * with AddViewElementInstance. InitializeExpenseTypeRowElement drives the chain: first the row,
 * then its three cells, with each cell building its own label or select. Each child copies its
 * parent's field into ParentElement, so a parent must be initialized before its children.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Community;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller to ProcedureDocument (ProcedureEdit) view
    /// </summary>    
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase< AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Protected Data

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewTableRow _trExpenseTypeRow;

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewTableCell _trExpenseTypeRowTdCell1;

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewLabel _lblExpenseTypeLabel;

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewTableCell _trExpenseTypeRowTdCell2;

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewSelect _selExpenseTypeSelect;

        /// <summary>
        /// Element for View ProcedureEdit 
        /// </summary>
        protected MVCViewTableCell _trExpenseTypeRowTdCell3;


        #endregion

        #region Get Elements By View

        /// <summary>
        /// Creates the pillars row's third cell with the Validation style. If
        /// _trFrameworkAgreementPillarsRow is still null when this runs, the cell keeps a null
        /// parent, because later calls return at the null check without rebuilding it.
        /// </summary>
        public virtual void InitializeFrameworkAgreementPillarsRowCell3Element()
        {
            if (_trFrameworkAgreementPillarsRowTdCell3 == null)
            {
                var vCell = new MVCViewTableCell(null);
                vCell.Controller = this;
                vCell.Id = "trFrameworkAgreementPillarsRow_tdCell3";
                vCell.CssClass = "Validation";
                vCell.ParentElement = _trFrameworkAgreementPillarsRow;
                _trFrameworkAgreementPillarsRowTdCell3 = vCell;
                this.AddViewElementInstance("FrameworkAgreementPillarsRowCell3", _trFrameworkAgreementPillarsRowTdCell3);
            }
        }

        public virtual void InitializeExpenseTypeRowElement()
        {
            if (_trExpenseTypeRow == null)
            {
                var vRow = new MVCViewTableRow(null);
                vRow.Controller = this;
                vRow.Id = "trExpenseTypeRow";
                // The lambda reads ExpenseType.IsVisible from the current request's SIIF
                // integration data each time the wrapper is evaluated. This means visibility
                // follows the model when it is read rather than being fixed while the tree is
                // built.
                vRow.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType.IsVisible);
                vRow.ParentElement = _fdsBudgetSettingsTblBugetSettingsTable;
                // The field is assigned before the cells are created because each cell copies
                // _trExpenseTypeRow into its ParentElement. Assigning it afterwards would give all
                // three cells a null parent.
                _trExpenseTypeRow = vRow;
                // Cells are appended in the order they are initialized: the Label-styled cell,
                // then the Field-styled cell, then the third cell.
                _trExpenseTypeRow.Cells = new MVCViewTableCellCollection();
                InitializeExpenseTypeRowCell1Element();
                _trExpenseTypeRow.Cells.Add(this._trExpenseTypeRowTdCell1);
                InitializeExpenseTypeRowCell2Element();
                _trExpenseTypeRow.Cells.Add(this._trExpenseTypeRowTdCell2);
                InitializeExpenseTypeRowCell3Element();
                _trExpenseTypeRow.Cells.Add(this._trExpenseTypeRowTdCell3);

                // Registration comes last, after every cell exists, and uses the key
                // ExpenseTypeRow, which differs from the element Id trExpenseTypeRow.
                this.AddViewElementInstance("ExpenseTypeRow", _trExpenseTypeRow);
            }
        }

        public virtual void InitializeExpenseTypeRowCell1Element()
        {
            // If this is called on its own before the row exists, the cell's parent stays null.
            // The row's later call then skips it at this check.
            if (_trExpenseTypeRowTdCell1 == null)
            {
                var vCell = new MVCViewTableCell(null);
                vCell.Controller = this;
                vCell.Id = "trExpenseTypeRow_tdCell1";
                vCell.CssClass = "Label";
                vCell.ParentElement = _trExpenseTypeRow;
                _trExpenseTypeRowTdCell1 = vCell;
                // The label is built here rather than separately, so calling this method directly
                // also creates the label with this cell as its parent.
                _trExpenseTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpenseTypeLabelElement();
                _trExpenseTypeRowTdCell1.ChildElements.Add(this._lblExpenseTypeLabel);
                this.AddViewElementInstance("ExpenseTypeRowCell1", _trExpenseTypeRowTdCell1);
            }
        }

        public virtual void InitializeExpenseTypeLabelElement()
        {
            if (_lblExpenseTypeLabel == null)
            {
// set field default value if exists
StringValueWrapper defaultValue_lblExpenseTypeLabel_Text = new StringValueWrapper("Expense Type");

                var vlabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblExpenseTypeLabel");
                vlabel.Controller = this;
                vlabel.Id = "lblExpenseTypeLabel";
                vlabel.ParentElement = _trExpenseTypeRowTdCell1;
                vlabel.HelpText = defaultValue_lblExpenseTypeLabel_Text;
                vlabel.Title = defaultValue_lblExpenseTypeLabel_Text;
                vlabel.Text = defaultValue_lblExpenseTypeLabel_Text;
                _lblExpenseTypeLabel = vlabel;
                // Only a format wrapper carries substitution values. Each value becomes a
                // Key/Value pair with an empty key, and a value with no content becomes an empty
                // string. For example, values "A" and an empty wrapper give the pairs ("", "A")
                // and ("", "").
                if (_lblExpenseTypeLabel.Text is StringFormatValueWrapper)
                {
                       List<object> sentenceValues = new List<object>();
                       StringFormatValueWrapper sentenceWrapper = _lblExpenseTypeLabel.Text as StringFormatValueWrapper;
                       foreach (IValueWrapper<string> barText in sentenceWrapper.Values)
                       {
                         sentenceValues.Add(new { Key = string.Empty, Value = barText.HasValue ? barText.Value : string.Empty});

                       }
                       // The pairs are serialized into the data-sentencevalues attribute, so the
                       // values reach the page alongside the label's text.
                       _lblExpenseTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Registration happens after the optional attribute step, so the label is
                // registered with its attributes already filled in.
                this.AddViewElementInstance("ExpenseTypeLabel", _lblExpenseTypeLabel);
            }
        }

        public virtual void InitializeExpenseTypeRowCell2Element()
        {
            if (_trExpenseTypeRowTdCell2 == null)
            {
                var vCell = new MVCViewTableCell(null);
                vCell.Controller = this;
                vCell.Id = "trExpenseTypeRow_tdCell2";
                vCell.CssClass = "Field";
                vCell.ParentElement = _trExpenseTypeRow;
                // As with the label cell, the field is set before its child is built, so the
                // select can take this cell as its parent.
                _trExpenseTypeRowTdCell2 = vCell;
                _trExpenseTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The select is placed in the Field-styled cell, and the label occupies the
                // Label-styled cell before it.
                InitializeExpenseTypeSelectElement();
                _trExpenseTypeRowTdCell2.ChildElements.Add(this._selExpenseTypeSelect);
                this.AddViewElementInstance("ExpenseTypeRowCell2", _trExpenseTypeRowTdCell2);
            }
        }
        #endregion
    }
}
