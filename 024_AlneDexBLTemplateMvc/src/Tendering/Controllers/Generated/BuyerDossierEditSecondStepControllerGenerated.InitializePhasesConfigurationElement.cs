/*
 * Builds, on first call, the Phases Configuration part of the buyer dossier second-step screen as
 * a chain of view elements: a field set, a form table, one row, one cell, and inside that cell a
 * grid bound to the current dossier's phases. Each Initialize method does its work only while its
 * backing field is null. It stores the new element in that field before calling the initializer
 * for its child, so the child can read its parent from the field, then adds the child and
 * registers the element by name through AddViewElementInstance. Grid rows are built by a row
 * creator that, for each phase, puts a span in a name column and a check box in an executed
 * column.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configurations;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Exception;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.States;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Formatters;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.ReferenceData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditSecondStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditSecondStepModel>
    {
        
        /// <summary>
        /// Entry point for the section; calling it again once _fdsPhasesConfiguration is set does
        /// nothing. The field set's parent is read from a cell field, so it is null unless that
        /// cell was created before this call.
        /// </summary>
        public virtual void InitializePhasesConfigurationElement()
        {
            if ((this._fdsPhasesConfiguration == null))
            {
                // One wrapper object serves as help text, title and legend, so all three show the
                // same literal text.
                StringValueWrapper vwFdsPhasesConfigurationSentence = new StringValueWrapper("Phases Configuration");
                MVCViewFieldSet tmpElFdsPhasesConfiguration = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsPhasesConfiguration");
                tmpElFdsPhasesConfiguration.Controller = this;
                tmpElFdsPhasesConfiguration.Id = "fdsPhasesConfiguration";
                tmpElFdsPhasesConfiguration.ParentElement = this._tblRenderElementWithoutAnchorTrPhasesConfigurationRowTdCell1;
                tmpElFdsPhasesConfiguration.HelpText = vwFdsPhasesConfigurationSentence;
                tmpElFdsPhasesConfiguration.Title = vwFdsPhasesConfigurationSentence;
                tmpElFdsPhasesConfiguration.Legend = vwFdsPhasesConfigurationSentence;
                tmpElFdsPhasesConfiguration.SentenceCode = "BusinessLine.Tendering.BuyerDossierEditSecondStep.fdsPhasesConfiguration.ScreenElementHelpText";
                // The field must be set before the table initializer runs, because that
                // initializer reads _fdsPhasesConfiguration as the table's ParentElement; swapping
                // the order would leave the table with a null parent.
                this._fdsPhasesConfiguration = tmpElFdsPhasesConfiguration
;
                // The child collection is created only here, and only once, so the table is added
                // a single time under the null guard.
                this._fdsPhasesConfiguration.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The initializer returns nothing; the child is read back from its field. If that
                // field was already filled by an earlier direct call, it is reused, keeping
                // whatever parent it got then.
                this.InitializePhasesConfigurationPhasesConfigurationTableElement();
                this._fdsPhasesConfiguration.ChildElements.Add(this._fdsPhasesConfigurationTblPhasesConfigurationTable);
                this.AddViewElementInstance("PhasesConfiguration", this._fdsPhasesConfiguration);
            }
        }
        
        public virtual void InitializePhasesConfigurationPhasesConfigurationTableElement()
        {
            if ((this._fdsPhasesConfigurationTblPhasesConfigurationTable == null))
            {
                // Like the field set, the table is stored in its field before its row is built,
                // because the row reads it as its parent.
                MVCViewTable tmpElFdsPhasesConfigurationTblPhasesConfigurationTable = new MVCViewTable(null);
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTable.Controller = this;
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTable.Id = "fdsPhasesConfiguration_tblPhasesConfigurationTable";
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTable.CssClass = "Form";
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTable.ParentElement = this._fdsPhasesConfiguration;
                this._fdsPhasesConfigurationTblPhasesConfigurationTable = tmpElFdsPhasesConfigurationTblPhasesConfigurationTable;
                this._fdsPhasesConfigurationTblPhasesConfigurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePhasesConfigurationPhasesConfigurationTableRow1Element();
                this._fdsPhasesConfigurationTblPhasesConfigurationTable.ChildElements.Add(this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1);
                this.AddViewElementInstance("PhasesConfigurationPhasesConfigurationTable", this._fdsPhasesConfigurationTblPhasesConfigurationTable);
            }
        }
        
        /// <summary>
        /// Builds the single table row; cells go into a separate Cells collection rather than
        /// ChildElements.
        /// </summary>
        public virtual void InitializePhasesConfigurationPhasesConfigurationTableRow1Element()
        {
            if ((this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1 == null))
            {
                MVCViewTableRow tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1 = new MVCViewTableRow(null);
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1.Controller = this;
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1.Id = "fdsPhasesConfiguration_tblPhasesConfigurationTable_trRow1";
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1.ParentElement = this._fdsPhasesConfigurationTblPhasesConfigurationTable;
                // Assigned before the cell initializer runs, since the cell takes this row as its
                // ParentElement.
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1 = tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1;
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializePhasesConfigurationPhasesConfigurationTableRow1Cell1Element();
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1.Cells.Add(this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1);
                this.AddViewElementInstance("PhasesConfigurationPhasesConfigurationTableRow1", this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the one cell that hosts the phases grid.
        /// </summary>
        public virtual void InitializePhasesConfigurationPhasesConfigurationTableRow1Cell1Element()
        {
            if ((this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1 == null))
            {
                MVCViewTableCell tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1 = new MVCViewTableCell(null);
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1.Controller = this;
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1.Id = "fdsPhasesConfiguration_tblPhasesConfigurationTable_trRow1_tdCell1";
                tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1.ParentElement = this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1;
                // Assigned before InitializeProcedurePhasesElement runs, because the grid reads
                // this cell as its parent.
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1 = tmpElFdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1;
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedurePhasesElement();
                this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1.ChildElements.Add(this._grdProcedurePhases);
                this.AddViewElementInstance("PhasesConfigurationPhasesConfigurationTableRow1Cell1", this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the phases grid, its two header columns and its row creator, and registers it as
        /// "ProcedurePhases".
        /// </summary>
        public virtual void InitializeProcedurePhasesElement()
        {
            if ((this._grdProcedurePhases == null))
            {
                StringValueWrapper vwGrdProcedurePhasesSentence = new StringValueWrapper("");
                MVCViewGrid tmpElGrdProcedurePhases = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierEditSecondStep.grdProcedurePhases");
                tmpElGrdProcedurePhases.Controller = this;
                tmpElGrdProcedurePhases.Id = "grdProcedurePhases";
                // The lambda defers the lookup, so the grid reads whatever Phases the model holds
                // when the value is requested, not when the grid is built.
                tmpElGrdProcedurePhases.ValueNode = () => base.Model.CurrentDossier.Value.Phases;
                tmpElGrdProcedurePhases.ParentElement = this._fdsPhasesConfigurationTblPhasesConfigurationTableTrRow1TdCell1;
                tmpElGrdProcedurePhases.HelpText = vwGrdProcedurePhasesSentence;
                tmpElGrdProcedurePhases.Title = vwGrdProcedurePhasesSentence;
                tmpElGrdProcedurePhases.TableCssClass = "FenlalioGrid";
                tmpElGrdProcedurePhases.IsSelectable = false;
                this._grdProcedurePhases = tmpElGrdProcedurePhases;
                // The header column widths, 80% and 20%, add up to 100%. Each row column repeats
                // its header's width and points back to it through HeaderId.
                MVCViewGridHeaderColumn vwGrdProcedurePhasesTdPhaseNameP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditSecondStep.tdPhaseNameP2Gen@");
                vwGrdProcedurePhasesTdPhaseNameP2Gen.Id = "grdProcedurePhases_thPhaseName";
                vwGrdProcedurePhasesTdPhaseNameP2Gen.Text = new StringValueWrapper("Phase Name");
                vwGrdProcedurePhasesTdPhaseNameP2Gen.DisplayOrderBy = false;
                vwGrdProcedurePhasesTdPhaseNameP2Gen.Width = new System.Web.UI.WebControls.Unit("80%");
                this._grdProcedurePhases.HeaderColumns.Add(vwGrdProcedurePhasesTdPhaseNameP2Gen);
                MVCViewGridHeaderColumn vwGrdProcedurePhasesTdIsExecutedP2Gen = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierEditSecondStep.tdIsExecutedP2Gen@");
                vwGrdProcedurePhasesTdIsExecutedP2Gen.Id = "grdProcedurePhases_thIsExecuted";
                vwGrdProcedurePhasesTdIsExecutedP2Gen.Text = new StringValueWrapper("Executed outside platform?");
                vwGrdProcedurePhasesTdIsExecutedP2Gen.DisplayOrderBy = false;
                vwGrdProcedurePhasesTdIsExecutedP2Gen.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdProcedurePhases.HeaderColumns.Add(vwGrdProcedurePhasesTdIsExecutedP2Gen);
                // Unlike ValueNode, the Phases collection is read here, at build time, and handed
                // to the row creator. For each item, the delegate receives the row index and the
                // phase node and returns a finished row.
                this._grdProcedurePhases.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.DossierPhaseConfigurationModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.DossierPhaseConfigurationModel>(this.Model.CurrentDossier.Value.Phases, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.DossierPhaseConfigurationModelValueNode>((rowIdxProcedurePhases, item) =>
                {
                    MVCViewGridRow dr = new MVCViewGridRow(this._grdProcedurePhases, rowIdxProcedurePhases);
                    dr.Controller = this;
                    // The row copies the grid's visibility as it is when the row is created; later
                    // changes to the grid do not reach rows already built.
                    dr.IsVisible = this._grdProcedurePhases.IsVisible;
                    MVCViewGridColumn tdPhaseNameP2Gen = new MVCViewGridColumn(dr);
                    // Column Ids carry no row index, so every row repeats the same two Ids. Only
                    // the span inside the name column gets an indexed Id.
                    tdPhaseNameP2Gen.Id = "grdProcedurePhasestd_thPhaseName";
                    tdPhaseNameP2Gen.HeaderId = "grdProcedurePhases_thPhaseName";
                    tdPhaseNameP2Gen.Width = new System.Web.UI.WebControls.Unit("80%");
                    dr.Columns.Add(tdPhaseNameP2Gen);
                    MVCViewSpan tdPhaseNameP2GenMainVocabularyElement = this.InitializePhaseNameP2GenMainVocabularyElement(tdPhaseNameP2Gen, item, rowIdxProcedurePhases);
                    tdPhaseNameP2Gen.Elements.Add(tdPhaseNameP2GenMainVocabularyElement);
                    MVCViewGridColumn tdIsExecutedP2Gen = new MVCViewGridColumn(dr);
                    tdIsExecutedP2Gen.Id = "grdProcedurePhasestd_thIsExecuted";
                    tdIsExecutedP2Gen.HeaderId = "grdProcedurePhases_thIsExecuted";
                    tdIsExecutedP2Gen.Width = new System.Web.UI.WebControls.Unit("20%");
                    dr.Columns.Add(tdIsExecutedP2Gen);
                    // The check box comes from its own initializer, which receives the column, the
                    // phase node and the row index; its result is placed in the executed column.
                    MVCViewCheckBox tdIsExecutedP2GenIsExecutedSelectBoxP3GenElement = this.InitializeIsExecutedSelectBoxP3GenElement(tdIsExecutedP2Gen, item, rowIdxProcedurePhases);
                    tdIsExecutedP2Gen.Elements.Add(tdIsExecutedP2GenIsExecutedSelectBoxP3GenElement);
                    return dr;
                }));
                // A node identifier named "grdProcedurePhases" is attached only when the dossier
                // has a value and its Phases node exists and is enabled; otherwise NodeId is left
                // as it was.
                if ((base.Model.CurrentDossier.HasValue && base.Model.CurrentDossier.Value.Phases != null && base.Model.CurrentDossier.Value.Phases.IsEnabled))
                {
                    MVCViewElementNodeIdentifier tmpNodeIdentifierProcedurePhases = new MVCViewElementNodeIdentifier(base.Model.CurrentDossier.Value.Phases);
                    tmpNodeIdentifierProcedurePhases.Name = "grdProcedurePhases";
                    base.Model.CurrentDossier.Value.Phases.NodeId = tmpNodeIdentifierProcedurePhases;
                }
                this.AddViewElementInstance("ProcedurePhases", this._grdProcedurePhases);
            }
        }
        
        /// <summary>
        /// Builds the read-only span that shows one phase's label. The row index makes the Id
        /// unique per row: row 2 gives "tdPhaseNameP2Gen_spnMainVocabulary_2".
        /// </summary>
        public virtual MVCViewSpan InitializePhaseNameP2GenMainVocabularyElement(MVCViewElement phaseNameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.DossierPhaseConfigurationModelValueNode item, int rowIdxProcedurePhases)
        {
            
                MVCViewSpan el = new MVCViewSpan(null);
                el.Controller = this;
                el.Id = string.Format("tdPhaseNameP2Gen_spnMainVocabulary_{0}", rowIdxProcedurePhases);
                // Deferred like the grid's ValueNode, so the label is read from the item each time
                // the value is requested.
                el.ValueNode = () => { return item.Value.Label; };
                el.ParentElement = phaseNameColumn;
                // Text falls back to null when the item has no value or its label has no value, so
                // an empty phase shows no text.
                el.Text = item.HasValue && item.Value.Label.HasValue 
					? item.Value.Label 
					: null;
                // Applies only when the label is a format wrapper; with a null or plain Text this
                // block is skipped and no attribute is written.
                if (el.Text is StringFormatValueWrapper)
				{
					List<object> sententeValues = new List<object>();
                    StringFormatValueWrapper SentenceValue = el.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> argument in SentenceValue.Values)
					{
						// Each format argument becomes an object with an empty key and the
						// argument's value, or an empty string when the argument has none. For
						// example, arguments "A" and an empty one give two entries, with values
						// "A" and "".
						sententeValues.Add(new { key = string.Empty, value = argument.HasValue ? argument.Value : string.Empty });
					}
					// The argument list is serialized by JsonHelper.SerializeToHtmlAttribute into
					// the data-sentencevalues attribute, in the same order as
					// SentenceValue.Values.
					el.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sententeValues);
				}
                // The label node gets an identifier only when the item has a value and its label
                // exists and is enabled.
                if ((item.HasValue && item.Value.Label != null && item.Value.Label.IsEnabled))
                {
                    MVCViewElementNodeIdentifier tmpNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Label);
                    // The identifier's name is built from the same format and index as the span
                    // Id, so a label node and its span share one string for each row.
                    tmpNodeIdentifier.Name = string.Format("tdPhaseNameP2Gen_spnMainVocabulary_{0}", rowIdxProcedurePhases);
                    item.Value.Label.NodeId = tmpNodeIdentifier;
                }
                return el;
        }
    }
}
