/*
 * Builds, on demand, the element tree for two parts of a task form: one cell of the users table,
 * and the business-unit table with its title, separator and results rows. Each Initialize method
 * creates its element only while the backing field is null, then calls the Initialize method of
 * each child and adds the child to its collection. Every parent field is assigned before its
 * children are built, because each child reads that field for its ParentElement. Calling any
 * Initialize method again keeps the existing instance and adds nothing twice.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.CommonLibrary.Common.Strings;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Entities;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers.Generated;
using AlneDex.Mvc.Community.Resources;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Resources;
using AlneDex.Services.Marketplace.Contracts;
using communityc_r = AlneDex.Mvc.Community.Resources;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Resources;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated: BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        #region ViewElements

        /// <summary>
        /// Initializes the state of the '<i>tblUsersTable_trRowSeparator3_tdCell1</i>' element instance.
        /// </summary>
        public virtual void InitializeUsersTableRowSeparator3Cell1Element()
        {
            // The null guard makes this method idempotent: a second call keeps the first cell
            // instead of replacing it.
            if(_tblUsersTableTrRowSeparator3TdCell1 == null)
            {
                // ParentElement is read from the row field at this moment, so the row must already
                // be assigned, as it is when the row's own Initialize method calls this one.
                // Otherwise the cell is created with a null parent.
                this._tblUsersTableTrRowSeparator3TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblUsersTable_trRowSeparator3_tdCell1", ParentElement = _tblUsersTableTrRowSeparator3 };
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableElement()
        {
            if(_tblBUTable == null)
            {
                // The field is assigned before any child is initialized because the row methods
                // below read _tblBUTable for their ParentElement. IsVisible wraps a lambda, so
                // Model is read each time the wrapper is evaluated, not here. The result is true
                // only when a recipient type is set and equals "BU". When no value is set,
                // HasValue short-circuits to false and Value is never read.
                this._tblBUTable = new MVCViewTable(null) { Controller = this, Id = "tblBUTable", CssClass = "Form", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.SelectedRecipientType.HasValue && object.Equals(Model.SelectedRecipientType.Value, "BU")), ParentElement = _frmMainTaskFormTblContainerTableTrRow1TdCell1 };
            // The collection is created fresh, so the four rows below are the table's only
            // children, kept in the order they are added.
            this._tblBUTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call comes before its Add so the row field is filled when it is
                // added. Skipping the call would add whatever the field holds, possibly null.
                InitializeBUTableRowTitleElement();
                // Rows are added in display order: title, separator, results row, and a second
                // separator.
                this._tblBUTable.ChildElements.Add(_tblBUTableTrRowTitle);
                InitializeBUTableRowSeparatorElement();
                this._tblBUTable.ChildElements.Add(_tblBUTableTrRowSeparator);
                InitializeBUTableRow2Element();
                this._tblBUTable.ChildElements.Add(_tblBUTableTrRow2);
                InitializeBUTableRowSeparator3Element();
                this._tblBUTable.ChildElements.Add(_tblBUTableTrRowSeparator3);
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRowTitle</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRowTitleElement()
        {
            if(_tblBUTableTrRowTitle == null)
            {
                this._tblBUTableTrRowTitle = new MVCViewTableRow(null) { Controller = this, Id = "tblBUTable_trRowTitle", ParentElement = _tblBUTable };
            // Rows keep their children in Cells, a cell collection, while tables and cells use
            // ChildElements.
            this._tblBUTableTrRowTitle.Cells = new MVCViewTableCellCollection();
                InitializeBUTableRowTitleCell1Element();
                _tblBUTableTrRowTitle.Cells.Add(_tblBUTableTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRowTitle_tdCell1</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRowTitleCell1Element()
        {
            if(_tblBUTableTrRowTitleTdCell1 == null)
            {
                // The cell's only child is the instruction span built below.
                this._tblBUTableTrRowTitleTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblBUTable_trRowTitle_tdCell1", ParentElement = _tblBUTableTrRowTitle };
            this._tblBUTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSelectTheBusinessUnitYouWantToGenElement();
                this._tblBUTableTrRowTitleTdCell1.ChildElements.Add(_spnSelectTheBusinessUnitYouWantToGen);
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>spnSelectTheBusinessUnitYouWantToGen</i>' element instance.
        /// </summary>
        public virtual void InitializeSelectTheBusinessUnitYouWantToGenElement()
        {
            // As with the other elements, the span is built once per controller instance and
            // reused afterwards.
            if(_spnSelectTheBusinessUnitYouWantToGen == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same literal sentence.
                var spnSelectTheBusinessUnitYouWantToGen_WrappedText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Select the business unit you want to assign the task");
                this._spnSelectTheBusinessUnitYouWantToGen = new MVCViewSpan("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.spnSelectTheBusinessUnitYouWantToGen") { Controller = this, Id = "spnSelectTheBusinessUnitYouWantToGen", ParentElement = _tblBUTableTrRowTitleTdCell1, HelpText = spnSelectTheBusinessUnitYouWantToGen_WrappedText, Title = spnSelectTheBusinessUnitYouWantToGen_WrappedText, Text = spnSelectTheBusinessUnitYouWantToGen_WrappedText };
                // The sentence arguments are exposed only when the text is a format wrapper. For a
                // plain string wrapper, no data-sentencevalues attribute is written.
                if (_spnSelectTheBusinessUnitYouWantToGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> spnSelectTheBusinessUnitYouWantToGenTextValues = new List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnSelectTheBusinessUnitYouWantToGenTextFormat = _spnSelectTheBusinessUnitYouWantToGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Arguments are visited in the order the format wrapper lists them, so the
                    // serialized list keeps their positions.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceArg in spnSelectTheBusinessUnitYouWantToGenTextFormat.Values)
                    {
                        // Each argument becomes an anonymous object with an empty Key. An argument
                        // without a value is stored as an empty string. For example, one argument
                        // holding "X" and one empty argument yield two entries, with values "X"
                        // and "".
                        spnSelectTheBusinessUnitYouWantToGenTextValues.Add(new { Key = string.Empty, Value = (sentenceArg.HasValue ? sentenceArg.Value : string.Empty) });
                    }
                    // The list is serialized into a form fit for an HTML attribute, so client-side
                    // code can read the argument values from the span.
                    _spnSelectTheBusinessUnitYouWantToGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnSelectTheBusinessUnitYouWantToGenTextValues);
                }
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRowSeparator</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRowSeparatorElement()
        {
            if(_tblBUTableTrRowSeparator == null)
            {
                this._tblBUTableTrRowSeparator = new MVCViewTableRow(null) { Controller = this, Id = "tblBUTable_trRowSeparator", ParentElement = _tblBUTable };
            this._tblBUTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                InitializeBUTableRowSeparatorCell1Element();
                _tblBUTableTrRowSeparator.Cells.Add(_tblBUTableTrRowSeparatorTdCell1);
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRowSeparator_tdCell1</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRowSeparatorCell1Element()
        {
            if(_tblBUTableTrRowSeparatorTdCell1 == null)
            {
                // This separator cell gets no ChildElements collection, so it holds no child
                // elements.
                this._tblBUTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblBUTable_trRowSeparator_tdCell1", ParentElement = _tblBUTableTrRowSeparator };
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRow2</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRow2Element()
        {
            if(_tblBUTableTrRow2 == null)
            {
                this._tblBUTableTrRow2 = new MVCViewTableRow(null) { Controller = this, Id = "tblBUTable_trRow2", ParentElement = _tblBUTable };
            this._tblBUTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeBUTableRow2Cell1Element();
                _tblBUTableTrRow2.Cells.Add(_tblBUTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the state of the '<i>tblBUTable_trRow2_tdCell1</i>' element instance.
        /// </summary>
        public virtual void InitializeBUTableRow2Cell1Element()
        {
            if(_tblBUTableTrRow2TdCell1 == null)
            {
                // This cell holds only the business-unit results grid.
                this._tblBUTableTrRow2TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblBUTable_trRow2_tdCell1", ParentElement = _tblBUTableTrRow2 };
            this._tblBUTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call must run before the Add so that _grdBUsMatchingResults holds the grid,
                // with this cell already set as the field its ParentElement can read.
                InitializeBUsMatchingResultsElement();
                this._tblBUTableTrRow2TdCell1.ChildElements.Add(_grdBUsMatchingResults);
            }
        }

        #endregion
    }
}
