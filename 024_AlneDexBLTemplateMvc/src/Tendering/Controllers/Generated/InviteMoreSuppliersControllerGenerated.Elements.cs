/*
 * Lazily builds part of the form's view element tree: the cells of rows 4 and 5 of the search
 * widget table and the controls they hold, which are a DUNS text box, a Country label span and a
 * country select. Each Initialize method creates its element only while its backing field is null,
 * sets Controller to this, a fixed Id and ParentElement, then calls its children's initializers
 * and adds the results to ChildElements or Cells. ParentElement is read from the parent's field at
 * construction time, so a parent must be assigned before its children are built. Once a field is
 * set, later calls return at once, so the fields act as a per-controller cache of the tree.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Archive.Azure.Storage;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Client;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Processing;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InviteMoreSuppliersModel>
	{
        #region Elements
        #region MainForm Container

        #region tblContainerTable Table
        #region trRow1 Row
        #region tdCell1 Table Cell
        #region tblMainTable Table
        #region trRow1 Row
        #region tdCell1 Table Cell
        #region tblSearchWidget Table
        #region trRow4 Row(S)
        #region tdCell2 Table Cell
        /// <summary>
        /// Builds row 4's "Field" cell and its DUNS text box; ParentElement copies the row 4 field
        /// as it stands now, so if that row has not been built yet the cell is created with a null
        /// parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell2Element()
        {
            // Makes repeat calls no-ops: the cell and its child are built once, and later changes
            // to the model do not rebuild them.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 };
                // The collection must exist before the Add below; the cell is assigned to its
                // field first so that the text box can use the field as its ParentElement.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements = new MVCViewElementCollection();
                #region DUNS1Gen Element
                // Must run before the Add, because _txtDUNS1Gen is still null until this
                // initializer assigns it.
                InitializeDUNS1GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2.ChildElements.Add(_txtDUNS1Gen);
                #endregion
            }
        }
        /// <summary>
        /// Creates the text box bound to the DUNS node of the companies-to-invite search criteria,
        /// once per controller.
        /// </summary>
        public virtual void InitializeDUNS1GenElement()
        {
            if (_txtDUNS1Gen == null)
            {
                // The help text is empty, and the same wrapper object serves as both HelpText and
                // Title.
                StringValueWrapper helpText_txtDUNS1Gen = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model each time it is invoked, while
                // Value takes the DUNS node as it is at construction.
                _txtDUNS1Gen = new MVCViewTextBox("BusinessLine.Tendering.InviteMoreSuppliers.txtDUNS1Gen") { Controller = this, Id = "txtDUNS1Gen", Name = "txtDUNS1Gen", ValueNode = () => Model.CompaniesToInviteSearchCriteria.Value.DUNS, ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2, HelpText = helpText_txtDUNS1Gen, Title = helpText_txtDUNS1Gen, Value = Model.CompaniesToInviteSearchCriteria.Value.DUNS };
                // The && chain short-circuits, so Value and DUNS are read only after HasValue is
                // true and DUNS is non-null; the NodeId that ties the model node to the name
                // "txtDUNS1Gen" is set only for an enabled node, so a disabled node gets no link.
                if (Model.CompaniesToInviteSearchCriteria.HasValue && Model.CompaniesToInviteSearchCriteria.Value.DUNS != null && Model.CompaniesToInviteSearchCriteria.Value.DUNS.IsEnabled) Model.CompaniesToInviteSearchCriteria.Value.DUNS.NodeId = new MVCViewElementNodeIdentifier(Model.CompaniesToInviteSearchCriteria.Value.DUNS) { Name = "txtDUNS1Gen" };
            }
        }
        #endregion
        #region tdCell3 Table Cell
        /// <summary>
        /// Row 4's "Validation" cell is created with no ChildElements collection and no children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Cell3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow4_tdCell3", CssClass = "Validation", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 };
            }
        }
        #endregion
        #endregion
        #region trRow5 Row(S)
        #region tdCell1 Table Cell
        /// <summary>
        /// Builds row 5 under the search widget table. The row is assigned to its field before the
        /// cell initializers run, because each cell reads that field as its parent. Cells are added
        /// in the order 1, 2, 3, which is their order in Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget };
                // Created before the cell initializers so that each Add has a target.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2);
                InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell3Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3);
            }
        }
        /// <summary>
        /// Row 5's "Label" cell, which holds the Country span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 };
                // The span is added only after InitializeCountryGenElement has assigned
                // _spnCountryGen; otherwise a null would be added.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements = new MVCViewElementCollection();
                #region CountryGen Element
                InitializeCountryGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1.ChildElements.Add(_spnCountryGen);
                #endregion
            }
        }
        /// <summary>
        /// Creates the Country label span once; its text, help text and title all come from the
        /// same wrapper.
        /// </summary>
        public virtual void InitializeCountryGenElement()
        {
            if (_spnCountryGen == null)
            {
                // The literal "Country" is the label text; the resource key passed to MVCViewSpan
                // below identifies the element.
                StringValueWrapper helpText_spnCountryGen = new StringValueWrapper("Country");
                _spnCountryGen = new MVCViewSpan("BusinessLine.Tendering.InviteMoreSuppliers.spnCountryGen") { Controller = this, Id = "spnCountryGen", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1, HelpText = helpText_spnCountryGen, Title = helpText_spnCountryGen, Text = helpText_spnCountryGen };
                // This branch runs only when Text holds a StringFormatValueWrapper; it then passes
                // the format's parameter values to the client as a data attribute.
                if (_spnCountryGen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceParameters_spnCountryGen = new List<Object>();
                    StringFormatValueWrapper stringFormatValue_spnCountryGen = (_spnCountryGen.Text as StringFormatValueWrapper);
                    // Adds one entry per format value in order; a value without HasValue becomes
                    // an empty string. For example, values [X, unset] give [{Text:"", Value:X},
                    // {Text:"", Value:""}].
                    foreach (var parameterValue_spnCountryGen in stringFormatValue_spnCountryGen.Values)
                    {
                        sentenceParameters_spnCountryGen.Add(new { Text = string.Empty, Value = parameterValue_spnCountryGen.HasValue ? parameterValue_spnCountryGen.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the string stored in
                    // data-sentencevalues on the span's attributes.
                    _spnCountryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParameters_spnCountryGen);
                }
            }
        }
        #endregion
        #region tdCell2 Table Cell
        /// <summary>
        /// Row 5's "Field" cell, which holds the country select.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow5_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements = new MVCViewElementCollection();
                #region CountryFId Element
                // InitializeCountryFIdElement must assign _selCountryFId before the Add below, and
                // it runs after the cell field is set so that the select can take the cell as its
                // parent.
                InitializeCountryFIdElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2.ChildElements.Add(_selCountryFId);
                #endregion
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
	}
}
