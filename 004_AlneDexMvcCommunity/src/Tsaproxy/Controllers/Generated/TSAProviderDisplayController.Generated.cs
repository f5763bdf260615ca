/*
 * Builds the element tree for a page showing a time stamping provider's details. The tree has a
 * title cell, then a main row whose cell holds a content table, and that table's first row holds a
 * fieldset with a six-row table of label and field cells. Each method creates its element only
 * while its field is still null, links it to this controller and to its parent's field, then
 * initializes each child and adds it, so one call on a branch builds everything beneath it once.
 * The element fields are shared by all these methods, and later calls reuse them as they are. A
 * child reads its parent's field when it is created, so parents must be initialized before their
 * children.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Structures;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Mvc.Controllers;
    
    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderDisplayModel>
    {
        /// <summary>
        /// Builds the title cell of the title row, with CSS class PageTitle and a span of three
        /// columns, and gives it the page title span as its only child.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            // The guard makes the body run once per controller instance; later calls return
            // without touching the existing cell, its children or its settings, so values set on
            // the cell afterwards are kept.
            if ((_frmMainFormTblMainTableTrPTRTdPTC == null))
            {
                _frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell();
                _frmMainFormTblMainTableTrPTRTdPTC.Controller = this;
                _frmMainFormTblMainTableTrPTRTdPTC.Id = "frmMainForm_tblMainTable_trPTR_tdPTC";
                _frmMainFormTblMainTableTrPTRTdPTC.CssClass = "PageTitle";
                // Reads the title row field at creation time: if this method runs before that row
                // exists, ParentElement is left null and the guard above stops it from being set
                // on any later call.
                _frmMainFormTblMainTableTrPTRTdPTC.ParentElement = _frmMainFormTblMainTableTrPTR;
                _frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer takes this cell's field as its parent, so it has to run
                // after the cell is assigned above and before the Add below, which needs
                // _spnPageTitle to be set.
                InitializePageTitleElement();
                _frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(_spnPageTitle);
                _frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Builds the span that shows the page title text inside the title cell.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if ((_spnPageTitle == null))
            {
                // One wrapper instance is shared by the help text, the title and the visible text,
                // so all three show the same string.
                StringValueWrapper pageTitleWrapper = new StringValueWrapper("Time Stamping Provider Detail");
                _spnPageTitle = new MVCViewSpan("Community.Tsaproxy.TSAProviderDisplay.spnPageTitle");
                _spnPageTitle.Controller = this;
                _spnPageTitle.Id = "spnPageTitle";
                _spnPageTitle.CssClass = "FenlalioSpan";
                // Depends on the title cell field, so this is only linked correctly when reached
                // through the title cell's initializer or after it.
                _spnPageTitle.ParentElement = _frmMainFormTblMainTableTrPTRTdPTC;
                _spnPageTitle.HelpText = pageTitleWrapper;
                _spnPageTitle.Title = pageTitleWrapper;
                _spnPageTitle.Text = pageTitleWrapper;
                // This branch applies only when the text is a format wrapper. Each of its values
                // becomes a two-item array holding an empty string and the value's text, or an
                // empty string when the value is unset. The list of arrays is stored in the
                // data-sentencevalues attribute. For example, values "X" and one unset value give
                // [["", "X"], ["", ""]] before serialization.
                if (_spnPageTitle.Text is StringFormatValueWrapper)
                {
                    List<Object> paramValues = new List<Object>();
                    StringFormatValueWrapper formattedValue = (_spnPageTitle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> val in formattedValue.Values)
                    {
                        paramValues.Add(new object[] {
                                    string.Empty,
                                    val.HasValue ? val.Value : string.Empty});
                    }
                    // Overwrites any earlier data-sentencevalues entry on this element rather than
                    // appending to it.
                    _spnPageTitle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the main row of the outer table; its single cell carries all of the page content
        /// under the title row.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRElement()
        {
            if ((_frmMainFormTblMainTableTrMainR == null))
            {
                _frmMainFormTblMainTableTrMainR = new MVCViewTableRow();
                _frmMainFormTblMainTableTrMainR.Controller = this;
                _frmMainFormTblMainTableTrMainR.Id = "frmMainForm_tblMainTable_trMainR";
                _frmMainFormTblMainTableTrMainR.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
                // Runs before the Add so the main cell field is set and its ParentElement points
                // at this row.
                InitializeMainFormMainTableMainRMainCElement();
                _frmMainFormTblMainTableTrMainR.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainC);
            }
        }
        
        /// <summary>
        /// Builds the main cell, which spans three columns like the title cell and holds the
        /// content table as its only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCElement()
        {
            if ((_frmMainFormTblMainTableTrMainRTdMainC == null))
            {
                _frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell();
                _frmMainFormTblMainTableTrMainRTdMainC.Controller = this;
                _frmMainFormTblMainTableTrMainRTdMainC.Id = "frmMainForm_tblMainTable_trMainR_tdMainC";
                _frmMainFormTblMainTableTrMainRTdMainC.ParentElement = _frmMainFormTblMainTableTrMainR;
                _frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
                _frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The content table reads this cell's field as its parent, so the cell must
                // already be assigned here.
                InitializeMainFormMainTableMainRMainCContentTElement();
                _frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentT);
                _frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Builds the content table with CSS class Form and adds its four rows one after another,
        /// so their order in ChildElements is the order they render in.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
            if ((_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null))
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.Controller = this;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT";
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.CssClass = "Form";
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ParentElement = _frmMainFormTblMainTableTrMainRTdMainC;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs just before its Add, so every row field is set when
                // added and each row already has this table as its parent.
                InitializeMainFormMainTableMainRMainCContentTCTR1Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
                InitializeMainFormMainTableMainRMainCContentTCTR2Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
                InitializeMainFormMainTableMainRMainCContentTCTR3Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3);
                InitializeMainFormMainTableMainRMainCContentTCTR4Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4);
            }
        }
        
        /// <summary>
        /// Builds the first content row, which has one cell holding the partner information
        /// fieldset.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
            if ((_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null))
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Controller = this;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1";
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
            }
        }
        
        /// <summary>
        /// Builds that row's single cell; it has no CSS class and holds the fieldset as its only
        /// child.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
            if ((_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null))
            {
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.Controller = this;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1";
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenElement();
                _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(_fdsPIFSP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the fieldset whose legend reads "Partner Information"; the same wrapper is reused
        /// for the help text and the title.
        /// </summary>
        public virtual void InitializePIFSP2GenElement()
        {
            if ((_fdsPIFSP2Gen == null))
            {
                StringValueWrapper PIFSP2LegendValueWrapper = new StringValueWrapper("Partner Information");
                _fdsPIFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSAProviderDisplay.fdsPIFSP2Gen");
                _fdsPIFSP2Gen.Controller = this;
                _fdsPIFSP2Gen.Id = "fdsPIFSP2Gen";
                _fdsPIFSP2Gen.ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;
                _fdsPIFSP2Gen.HelpText = PIFSP2LegendValueWrapper;
                _fdsPIFSP2Gen.Title = PIFSP2LegendValueWrapper;
                _fdsPIFSP2Gen.Legend = PIFSP2LegendValueWrapper;
                // The sentence code is the key passed to the constructor with
                // ".ScreenElementHelpText" appended.
                _fdsPIFSP2Gen.SentenceCode = "Community.Tsaproxy.TSAProviderDisplay.fdsPIFSP2Gen.ScreenElementHelpText";
                _fdsPIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The inner table reads _fdsPIFSP2Gen as its parent, so the fieldset must be
                // assigned before this call.
                InitializePIFSP2GenPITElement();
                _fdsPIFSP2Gen.ChildElements.Add(_fdsPIFSP2GenTblPIT);
            }
        }
        
        /// <summary>
        /// Builds the fieldset's inner table with CSS class Form and adds its six rows in order,
        /// each row initialized immediately before its Add.
        /// </summary>
        public virtual void InitializePIFSP2GenPITElement()
        {
            if ((_fdsPIFSP2GenTblPIT == null))
            {
                _fdsPIFSP2GenTblPIT = new MVCViewTable();
                _fdsPIFSP2GenTblPIT.Controller = this;
                _fdsPIFSP2GenTblPIT.Id = "fdsPIFSP2Gen_tblPIT";
                _fdsPIFSP2GenTblPIT.CssClass = "Form";
                _fdsPIFSP2GenTblPIT.ParentElement = _fdsPIFSP2Gen;
                _fdsPIFSP2GenTblPIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePIFSP2GenPITPIR1Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1);
                InitializePIFSP2GenPITPIR2Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR2);
                InitializePIFSP2GenPITPIR3Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR3);
                InitializePIFSP2GenPITPIR4Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR4);
                InitializePIFSP2GenPITPIR5Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR5);
                InitializePIFSP2GenPITPIR6Element();
                _fdsPIFSP2GenTblPIT.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR6);
            }
        }
        
        /// <summary>
        /// Builds the first row of the fieldset table with three cells, added in order: the label
        /// cell, the field cell, then the third cell.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1Element()
        {
            if ((_fdsPIFSP2GenTblPITTrPIR1 == null))
            {
                _fdsPIFSP2GenTblPITTrPIR1 = new MVCViewTableRow();
                _fdsPIFSP2GenTblPITTrPIR1.Controller = this;
                _fdsPIFSP2GenTblPITTrPIR1.Id = "fdsPIFSP2Gen_tblPIT_trPIR1";
                _fdsPIFSP2GenTblPITTrPIR1.ParentElement = _fdsPIFSP2GenTblPIT;
                _fdsPIFSP2GenTblPITTrPIR1.Cells = new MVCViewTableCellCollection();
                InitializePIFSP2GenPITPIR1PIC1Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC1);
                InitializePIFSP2GenPITPIR1PIC2Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2);
                InitializePIFSP2GenPITPIR1PIC3Element();
                _fdsPIFSP2GenTblPITTrPIR1.Cells.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC3);
            }
        }
        
        /// <summary>
        /// Builds the label cell with CSS class Label, holding the "Name:" label.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC1Element()
        {
            if ((_fdsPIFSP2GenTblPITTrPIR1TdPIC1 == null))
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = new MVCViewTableCell();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.Controller = this;
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC1";
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.CssClass = "Label";
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ParentElement = _fdsPIFSP2GenTblPITTrPIR1;
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNameGenElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC1.ChildElements.Add(_lblNameGen);
            }
        }
        
        /// <summary>
        /// Builds the "Name:" label, with help text, title and text all taken from one wrapper, as
        /// for the page title span.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if ((_lblNameGen == null))
            {
                StringValueWrapper lblValueWrapper = new StringValueWrapper("Name:");
                _lblNameGen = new MVCViewLabel("Community.Tsaproxy.TSAProviderDisplay.lblNameGen");
                _lblNameGen.Controller = this;
                _lblNameGen.Id = "lblNameGen";
                // The label cell field must already exist, so this label is only linked to its
                // parent when the cell initializer runs first.
                _lblNameGen.ParentElement = _fdsPIFSP2GenTblPITTrPIR1TdPIC1;
                _lblNameGen.HelpText = lblValueWrapper;
                _lblNameGen.Title = lblValueWrapper;
                _lblNameGen.Text = lblValueWrapper;
                // Same placeholder handling as the title span: a format wrapper's values become
                // pairs of an empty string and the value's text, serialized into
                // data-sentencevalues.
                if (_lblNameGen.Text is StringFormatValueWrapper)
                {
                    List<Object> paramValues = new List<Object>();
                    StringFormatValueWrapper formattedValue = (_lblNameGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<String> val in formattedValue.Values)
                    {
                        paramValues.Add(new object[] {
                                    string.Empty,
                                    val.HasValue ? val.Value : string.Empty});
                    }
                    _lblNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(paramValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell with CSS class Field, holding the span that shows the provider
        /// name.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC2Element()
        {
            if ((_fdsPIFSP2GenTblPITTrPIR1TdPIC2 == null))
            {
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = new MVCViewTableCell();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.Controller = this;
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC2";
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.CssClass = "Field";
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ParentElement = _fdsPIFSP2GenTblPITTrPIR1;
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The provider name initializer must leave
                // _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName set before the Add below and can
                // link it to this cell, since the cell field is already assigned.
                InitializePIFSP2GenPITPIR1PIC2ProviderNameElement();
                _fdsPIFSP2GenTblPITTrPIR1TdPIC2.ChildElements.Add(_fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName);
            }
        }
    }
}
