/*
 * Lazily builds the part of the ReplyAnalysisEdit view tree that shows telematic register details:
 * a container row holds a cell, the cell holds a fieldset, and the fieldset holds a form table
 * whose rows hold label and value cells. Each Initialize method creates its element only while its
 * backing field is null, then sets Controller to this, an Id and a ParentElement read from the
 * parent's field. It then builds its children by calling their initializers and adding the
 * resulting fields, and finally registers itself with AddViewElementInstance under a name. A
 * parent must assign its own field before calling a child initializer, because the child reads
 * that field once, when it is created, to set ParentElement. Visibility rules are delegates that
 * read Model when they are evaluated, but the integration-state span copies its text from Model
 * once, at creation.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Validator;
using Fenlalio.CommonLibrary.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the View ReplyAnalysisEdit
    /// </summary>
	/// <see cref="ReplyAnalysisEditModel" />
    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
		#region Viewelements
	
		#region _tblTelematicRegisterInfo
		
        /// <summary>
        /// Initialize the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegister Element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterElement()
        {					
                // The null check makes this method idempotent, so calling it again neither
                // rebuilds the row nor registers it a second time.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister == null)
                {

                    // The field is assigned before the cell initializer runs, so the cell created
                    // below can read it as its ParentElement.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowTelematicRegister",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer
                    };
                    // Rows keep their children in Cells, a table-cell collection, while cells,
                    // fieldsets and tables use ChildElements.
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister.Cells = new MVCViewTableCellCollection();
                    // If this child initializer had run on its own before this row existed, it
                    // would have stored a null ParentElement, and its own null check would stop
                    // this call from setting it again.
                    InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterTRCell1Element();
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1);
					// The row is registered only after its whole subtree is built, so its
					// descendants are registered before it.
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegister", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister);
				}
		}
        /// <summary>
        /// Initialize the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterTRCell1 Element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterTRCell1Element()
        {					
                // The same create-once pattern as the row, with this cell as the only child the
                // row adds.
                if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1 == null)
                {

                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowTelematicRegister_tdTRCell1",
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegister
                    };
                    _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The fieldset initializer reads this cell's field for its ParentElement,
                    // which is why the field was assigned first.
                    InitializeTelematicRegisterInfoElement();
					_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1.ChildElements.Add(_fdsTelematicRegisterInfo);
					this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowTelematicRegisterTRCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1);
				}
		}
        /// <summary>
        /// Initialize the TelematicRegisterInfo Element
        /// </summary>
        public virtual void InitializeTelematicRegisterInfoElement()
        {					
                // Guards the fieldset so a second call leaves the existing instance and its
                // registration untouched.
                if (_fdsTelematicRegisterInfo == null)
                {
				// A single wrapper instance is shared by HelpText, Title and Legend, so the three
				// always show the same literal text.
				var strTheTelematicRegisterInfo = new StringValueWrapper("Registo Telemático");

                    // The IsVisible delegate treats a null ShowTelematicRegisterInfo as hidden:
                    // the fieldset shows only when the value is present and true, so null and
                    // false both hide it and all of its children.
                    _fdsTelematicRegisterInfo = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsTelematicRegisterInfo")
                    {
                        Controller = this,
                        Id = "fdsTelematicRegisterInfo",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.ShowTelematicRegisterInfo.HasValue && Model.ShowTelematicRegisterInfo.Value.Equals(true)),
                        ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowTelematicRegisterTdTRCell1,
                        HelpText = strTheTelematicRegisterInfo,
                        Title = strTheTelematicRegisterInfo,
                        Legend = strTheTelematicRegisterInfo,
                        SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsTelematicRegisterInfo.ScreenElementHelpText"
                    };
                    // The collection is created before the table initializer runs so the table can
                    // be added to it straight after.
                    _fdsTelematicRegisterInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeTelematicRegisterInfoTableElement();
					_fdsTelematicRegisterInfo.ChildElements.Add(_tblTelematicRegisterInfoTable);
					this.AddViewElementInstance("TelematicRegisterInfo", _fdsTelematicRegisterInfo);
				}
		}
        /// <summary>
        /// Initialize the TelematicRegisterInfoTable Element
        /// </summary>
        public virtual void InitializeTelematicRegisterInfoTableElement()
        {					
                // The table is built once, and its ParentElement points back to the fieldset that
                // is already assigned.
                if (_tblTelematicRegisterInfoTable == null)
                {

                    // The "Form" CSS class pairs with the "Label" and "Field" classes used on the
                    // cells below.
                    _tblTelematicRegisterInfoTable = new MVCViewTable()
                    {
                        Controller = this,
                        Id = "tblTelematicRegisterInfoTable",
                        CssClass = "Form",
                        ParentElement = _fdsTelematicRegisterInfo
                    };
                    _tblTelematicRegisterInfoTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // Rows are added in the order RTRow1, RTRow2, RTRow3, and that insertion order
                    // is the order they hold in ChildElements.
                    InitializeRTRow1Element();
					_tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow1);
					InitializeRTRow2Element();
					_tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow2);
					InitializeRTRow3Element();
					_tblTelematicRegisterInfoTable.ChildElements.Add(_trRTRow3);
					// The table is registered last, after all three rows and their cells have
					// registered themselves.
					this.AddViewElementInstance("TelematicRegisterInfoTable", _tblTelematicRegisterInfoTable);
				}
		}
        /// <summary>
        /// Initialize the RTRow1 Element
        /// </summary>
        public virtual void InitializeRTRow1Element()
        {					
                // The first row carries no IsVisible of its own, unlike RTRow2, so its visibility
                // is not tied to any Model value.
                if (_trRTRow1 == null)
                {

                    _trRTRow1 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trRTRow1",
                        ParentElement = _tblTelematicRegisterInfoTable
                    };
                    // The label cell is added before the value cell, which fixes their
                    // left-to-right order in the row.
                    _trRTRow1.Cells = new MVCViewTableCellCollection();
                    InitializeRTCell11Element();
					_trRTRow1.Cells.Add(_tdRTCell11);
					InitializeRTCell12Element();
					_trRTRow1.Cells.Add(_tdRTCell12);
					this.AddViewElementInstance("RTRow1", _trRTRow1);
				}
		}
        /// <summary>
        /// Initialize the RTCell11 Element
        /// </summary>
        public virtual void InitializeRTCell11Element()
        {					
                // A "Label" cell that wraps only the integration state label.
                if (_tdRTCell11 == null)
                {

                    _tdRTCell11 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdRTCell11",
                        CssClass = "Label",
                        ParentElement = _trRTRow1
                    };
                    // The label is created after this cell's field is set, so the label can take
                    // the cell as its parent.
                    _tdRTCell11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeRTIntegrationStateLabelElement();
					_tdRTCell11.ChildElements.Add(_lblRTIntegrationStateLabel);
					this.AddViewElementInstance("RTCell11", _tdRTCell11);
				}
		}
        /// <summary>
        /// Initialize the RTIntegrationStateLabel Element
        /// </summary>
        public virtual void InitializeRTIntegrationStateLabelElement()
        {					
                if (_lblRTIntegrationStateLabel == null)
                {
				// One wrapper holds the literal text and is reused for HelpText, Title and Text.
				var strIntegrationState = new StringValueWrapper("Integration State");

                    _lblRTIntegrationStateLabel = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblRTIntegrationStateLabel")
                    {
                        Controller = this,
                        Id = "lblRTIntegrationStateLabel",
                        ParentElement = _tdRTCell11,
                        HelpText = strIntegrationState,
                        Title = strIntegrationState,
                        Text = strIntegrationState
                    };
                    // This branch runs only when Text holds a StringFormatValueWrapper, which is
                    // then read as a list of format values.
                    if (_lblRTIntegrationStateLabel.Text is StringFormatValueWrapper)
                    {
                        var sentencevalues = new List<object>();
                        var format = _lblRTIntegrationStateLabel.Text as StringFormatValueWrapper;
                        foreach(var param in format.Values)
                        {
                            // Each format value becomes an object with an empty Id and the value
                            // as Text, with an empty string where the value is missing; for
                            // example, values "A" and no value give
                            // [{Id:"",Text:"A"},{Id:"",Text:""}].
                            sentencevalues.Add(new { Id = string.Empty, Text = param.HasValue ? param.Value : string.Empty});
                        }
                        // The list is stored as JSON in the data-sentencevalues HTML attribute, so
                        // the rendered element carries its format arguments.
                        _lblRTIntegrationStateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }
					// The label is registered under "RTIntegrationStateLabel" once its attributes
					// are final.
					this.AddViewElementInstance("RTIntegrationStateLabel", _lblRTIntegrationStateLabel);
				}
		}
        /// <summary>
        /// Initialize the RTCell12 Element
        /// </summary>
        public virtual void InitializeRTCell12Element()
        {					
                // A "Field" cell that wraps the span showing the integration state value.
                if (_tdRTCell12 == null)
                {

                    _tdRTCell12 = new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "tdRTCell12",
                        CssClass = "Field",
                        ParentElement = _trRTRow1
                    };
                    _tdRTCell12.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeRTIntegrationStateSpanElement();
					_tdRTCell12.ChildElements.Add(_spnRTIntegrationStateSpan);
					this.AddViewElementInstance("RTCell12", _tdRTCell12);
				}
		}
        /// <summary>
        /// Initialize the RTIntegrationStateSpan Element
        /// </summary>
        public virtual void InitializeRTIntegrationStateSpanElement()
        {					
                // The span is built once, like every other element in this tree.
                if (_spnRTIntegrationStateSpan == null)
                {
                // The screen code passed to the span constructor is first recorded in
                // IncludedScreenCodes through AddIfNew.
                IncludedScreenCodes.AddIfNew("Community.Common.IntegrationStateEnum");

                    _spnRTIntegrationStateSpan = new MVCViewSpan("Community.Common.IntegrationStateEnum")
                    {
                        Controller = this,
                        Id = "spnRTIntegrationStateSpan",
                        ParentElement = _tdRTCell12,
                        
                    };
					// Unlike the IsVisible delegates, this reads Model once, at creation, so later
					// changes to the model do not update the span; when either
					// TelematicRegisterInfo or its IntegrationState has no value, the text is
					// null.
					_spnRTIntegrationStateSpan.Text = Model.TelematicRegisterInfo.HasValue && Model.TelematicRegisterInfo.Value.IntegrationState.HasValue ? Model.TelematicRegisterInfo.Value.IntegrationState : null;
                    // The same serialization of format values into data-sentencevalues as for the
                    // label, applied to the span's model-derived text.
                    if (_spnRTIntegrationStateSpan.Text is StringFormatValueWrapper)
                    {
                        var sentencevalues = new List<object>();
                        var format = _spnRTIntegrationStateSpan.Text as StringFormatValueWrapper;
                        foreach(var param in format.Values)
                        {
                            sentencevalues.Add(new { Id = string.Empty, Text = param.HasValue ? param.Value : string.Empty});
                        }
                        _spnRTIntegrationStateSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                    }
					// The span is registered even when its text is null.
					this.AddViewElementInstance("RTIntegrationStateSpan", _spnRTIntegrationStateSpan);
				}
		}
        /// <summary>
        /// Initialize the RTRow2 Element
        /// </summary>
        public virtual void InitializeRTRow2Element()
        {					
                // The second row is built once, and its visibility is decided later by the
                // delegate below.
                if (_trRTRow2 == null)
                {

                    // RTRow2 shows only when TelematicRegisterInfo has a value and its
                    // ExternalUniqueIdentifier has a value; if either is missing, the row and both
                    // of its cells are hidden.
                    _trRTRow2 = new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "trRTRow2",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.TelematicRegisterInfo.HasValue && Model.TelematicRegisterInfo.Value.ExternalUniqueIdentifier.HasValue),
                        ParentElement = _tblTelematicRegisterInfoTable
                    };
                    // As in RTRow1, the label-side cell is added before the value-side cell.
                    _trRTRow2.Cells = new MVCViewTableCellCollection();
                    InitializeRTCell21Element();
					_trRTRow2.Cells.Add(_tdRTCell21);
					InitializeRTCell22Element();
					_trRTRow2.Cells.Add(_tdRTCell22);
					// RTRow2 is registered after both of its cells have been added.
					this.AddViewElementInstance("RTRow2", _trRTRow2);
				}
		}
		#endregion
		#endregion
	
	
	}
}
