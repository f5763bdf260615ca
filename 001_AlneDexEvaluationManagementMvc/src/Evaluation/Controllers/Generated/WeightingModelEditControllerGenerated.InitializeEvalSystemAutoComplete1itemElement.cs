/*
 * Builds, on demand, the view elements for part of the weighting model edit page: one span per
 * evaluation system autocomplete suggestion, and the first rows of the general data table, which
 * hold a "Model Name" label, a name text box and validation cells. Each table Initialize method
 * creates its element only while the backing field is null and then stores it there, so repeated
 * calls reuse one instance. A row method stores its row in the field before it calls its cell
 * methods, because each cell reads that field as its ParentElement. Cell 1 must be built before
 * cell 2 so the text box can link to the label already stored. Node identifiers link model
 * properties back to element ids.
 */
using Fenlalio.CommonLibrary.MvcBase;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Common.User;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.InputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ButtonElements;
using Fenlalio.CommonLibrary.MvcLib.Importer;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Importer;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.SMS;
using Fenlalio.CommonLibrary.Services.Contracts.CommonLibrary.EMAIL;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.SystemMonitor;
using Fenlalio.CommonLibrary.Common.SystemReport;
using Fenlalio.CommonLibrary.MvcLib.Datasources.Result;
using Fenlalio.CommonLibrary.MvcLib.Validations.ViewElements;
using Fenlalio.CommonLibrary.Common.Organization.Administration;
using Fenlalio.CommonLibrary.Configuration.System;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.Structure;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.AppLog;
using Fenlalio.CommonLibrary.Services.Contracts.Administration.UserLog;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.CommonLibrary.Common.User;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.Configuration.Security;
using Fenlalio.CommonLibrary.Common.SystemReport;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.InputElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ButtonElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Staging;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Domain.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.BI.Charts;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.EvaluationManagement.Constants.Enum;
using AlneDex.EvaluationManagement.Constants.Enum.EvaluationSystems;
using AlneDex.EvaluationManagement.Constants.Enum.Evaluations;
using AlneDex.EvaluationManagement.Constants.Enum.FieldTypes;
using AlneDex.EvaluationManagement.Mvc.ViewElements.Elements;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Constants.Enum.Marketplace.Tender;
using AlneDex.Mvc.Marketplace.Constants.Enum.Marketplace.Tender.TendersCompany;
using AlneDex.Mvc.Marketplace.Constants.Enum.Proposal;
using AlneDex.Mvc.Marketplace.Constants.Enum.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Translator;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
    {

        /// <summary>
        /// Builds one span for a single autocomplete suggestion row. Nothing is cached, so each
        /// call returns a new element for the given item and row index.
        /// </summary>
        public virtual MVCViewSpan InitializeEvalSystemAutoComplete1itemElement(MVCViewElement parent, EvaluationSystemSearchQueryResultSetModelValueNode item, int rowIdxAutoComplete1)
        {
            // The row index keeps the id unique per suggestion; row 3, for example, gives
            // "lkpEvalSystem_acplAutoComplete1_spnitem_3". ValueNode is a lambda, so TemplateName
            // is read when the node is evaluated, not here. Text falls back to null when the item
            // or its template name has no value.
            var element = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("lkpEvalSystem_acplAutoComplete1_spnitem_{0}", rowIdxAutoComplete1),
                ValueNode = () => item.Value.TemplateName,
                ParentElement = parent,
                Text = item.HasValue && item.Value.TemplateName.HasValue ? item.Value.TemplateName : null
            };
            // Only a format-style text carries placeholder values; for any other text the cast
            // yields null and no attribute is written.
            var stringFormat = element.Text as StringFormatValueWrapper;
            if(stringFormat != null)
            {
                // Each placeholder value becomes an entry with an empty wrapper name, and a value
                // without HasValue is sent as an empty string, so the JSON array keeps one entry
                // per placeholder, in order.
                var values = new List<object>();
                foreach (var value in stringFormat.Values)
                    values.Add(new {ValueWrapperName = string.Empty, Value = value.HasValue? value.Value : string.Empty });
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
// The template name node is tagged only when the item has a value and the node is non-null and
// enabled; otherwise the span is returned without a node identifier.
if(item.HasValue && item.Value.TemplateName != null && item.Value.TemplateName.IsEnabled)
{
var nodeIdentifierTemplateName= new MVCViewElementNodeIdentifier(item.Value.TemplateName);
// This is the same string as the span id, so the model node can be matched to this row's span.
nodeIdentifierTemplateName.Name = string.Format("lkpEvalSystem_acplAutoComplete1_spnitem_{0}", rowIdxAutoComplete1);
    item.Value.TemplateName.NodeId =  nodeIdentifierTemplateName;
}
            return element;
        }
        
        


     
        /// <summary>
        /// Creates the empty validation cell for the evaluation system row. It reads its parent row
        /// from the field, so that row must already be stored.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell3Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 == null) {
                var element = new MVCViewTableCell(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell3", CssClass = "Validation", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem};
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3 = element;
            }
        }

        /// <summary>
        /// Builds row 1 and its three cells: label, field and validation. The cells are appended in
        /// this order, which is their display order.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1 == null) {
                var element = new MVCViewTableRow(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTable};
                // The row is stored before the cell methods run because each of them uses this
                // field as its ParentElement; if they ran first, their parents would be null.
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = element;
                    
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells = new MVCViewTableCellCollection();
                    // Runs before the cell 2 method so the label field is already set when the
                    // text box assigns it as its AssociatedLabel.
                    InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1);
                    InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2);
                    InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3);
            }
        }

        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 == null) {
                var element = new MVCViewTableCell(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell1", CssClass = "Label", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRow1};
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = element;
                    
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeModelNameGenElement();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements.Add(_lblModelNameGen);
            }
        }

        /// <summary>
        /// The help wrapper is built on every call but is used only when the label is first
        /// created. The same wrapper serves as help text, title and text, and AssociatedElementId
        /// points at the text box id "txtNameWMGen".
        /// </summary>
        public virtual void InitializeModelNameGenElement() {
var helpTextModelName = new StringValueWrapper( "Model Name");
            if(_lblModelNameGen == null) {
                var element = new MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelEdit.lblModelNameGen"){Controller = this, Id=  "lblModelNameGen", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1, HelpText= helpTextModelName, Title = helpTextModelName, Text = helpTextModelName, AssociatedElementId= "txtNameWMGen"};
                _lblModelNameGen = element;
                // Applies the same placeholder serialisation as the autocomplete span, once, when
                // the label is first created.
                var stringFormat = element.Text as StringFormatValueWrapper;
                if(stringFormat != null)
                {
                    var values = new List<object>();
                    foreach (var value in stringFormat.Values)
                        values.Add(new {ValueWrapperName = string.Empty, Value = value.HasValue? value.Value : string.Empty });
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 == null) {
                var element = new MVCViewTableCell(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell2", CssClass = "Field", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRow1};
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = element;
                    
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeNameWMGenElement();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements.Add(_txtNameWMGen);
            }
        }

        /// <summary>
        /// Creates the name text box once and binds it to the weighting model's Name in two ways:
        /// through ValueNode for later reads and through an initial Value taken with
        /// GetValueFromCulture(true). Input is capped at 200 characters.
        /// </summary>
        public virtual void InitializeNameWMGenElement() {
var helpTextName = new StringValueWrapper( "");
            if(_txtNameWMGen == null) {
                var element = new MVCViewTextBox("EvaluationManagement.Evaluation.WeightingModelEdit.txtNameWMGen"){Controller = this, Id=  "txtNameWMGen", Name="txtNameWMGen", ValueNode = () => Model.WeightingModel.Value.Name, ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2, HelpText= helpTextName, Title = helpTextName, Value = new StringValueWrapper(Model.WeightingModel.Value.Name.GetValueFromCulture(true)), MaxLength = 200};
                _txtNameWMGen = element;
// Links the box to the label built by the cell 1 method; if that method has not run yet, this is
// null.
_txtNameWMGen.AssociatedLabel = _lblModelNameGen;
// Tagging needs a weighting model value and a non-null, enabled Name node; otherwise the box is
// still created but left untagged.
if(Model.WeightingModel.HasValue && Model.WeightingModel.Value.Name != null && Model.WeightingModel.Value.Name.IsEnabled)
{
var nodeIdentifierWeightingModelName= new MVCViewElementNodeIdentifier(Model.WeightingModel.Value.Name);
nodeIdentifierWeightingModelName.Name = "txtNameWMGen";
// The label and sentence code repeat those of lblModelNameGen, so anything that reads this node
// identifier shows the same caption as the visible label.
nodeIdentifierWeightingModelName.Label = new StringValueWrapper("Model Name");
nodeIdentifierWeightingModelName.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.WeightingModelEdit.lblModelNameGen");
    Model.WeightingModel.Value.Name.NodeId =  nodeIdentifierWeightingModelName;
}
            }
        }

        /// <summary>
        /// Row 1's validation cell is created without child elements and uses the same "Validation"
        /// css class as cell 3 of the evaluation system row.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 == null) {
                var element = new MVCViewTableCell(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell3", CssClass = "Validation", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTableTrRow1};
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = element;
            }
        }

        /// <summary>
        /// Follows the same pattern as row 1: the row is stored first, then its three cell methods
        /// run and each cell is appended in turn.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow2Element() {
            if(_fdsGeneralDataP2GenTblGeneralDataTableTrRow2 == null) {
                var element = new MVCViewTableRow(){Controller = this, Id=  "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2", ParentElement=  _fdsGeneralDataP2GenTblGeneralDataTable};
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow2 = element;
                    
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow2.Cells = new MVCViewTableCellCollection();
                    InitializeGeneralDataP2GenGeneralDataTableRow2Cell1Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow2.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1);
                    InitializeGeneralDataP2GenGeneralDataTableRow2Cell2Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow2.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2);
                    InitializeGeneralDataP2GenGeneralDataTableRow2Cell3Element();
                    _fdsGeneralDataP2GenTblGeneralDataTableTrRow2.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell3);
            }
        }
    
    }
}
