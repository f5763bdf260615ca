/*
 * Builds, once per controller instance, a read-only three-column grid (description, required,
 * type) bound to the parameter templates of the model's current administrative document template.
 * InitializeParametersGridElement creates the grid and its header columns, then installs a row
 * creator that builds one row per parameter template, filling each cell through a virtual
 * per-column initializer. The description and required initializers each return a span bound to
 * one field of the row's item, with an Id that ends in the row index. Where the bound model node
 * is enabled, it receives a node identifier whose name equals the element's Id, which ties model
 * nodes to rendered elements.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Web;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateDisplayModel>
    {
        public virtual void InitializeParametersGridElement()
        {
            // The null guard makes repeated calls reuse the existing grid, so header columns and
            // the row creator are added only on the first call.
            if (_grdParametersGrid == null)
            {
                // One wrapper instance serves as both HelpText and Title.
                var emptyHelpText = new StringValueWrapper("");
                // ParentElement reads _divParamD1TblParamT1TrParamR2TdParamC2 at this moment, so
                // that container must already be initialized or the grid gets a null parent;
                // ValueNode, by contrast, is a lambda that reads the model only when invoked.
                _grdParametersGrid = new MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.grdParametersGrid")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "grdParametersGrid",
                    ValueNode = () => Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates,
                    ParentElement = _divParamD1TblParamT1TrParamR2TdParamC2,
                    HelpText = emptyHelpText, Title = emptyHelpText,
                    TableCssClass = "FenlalioGrid", IsSelectable = false
                };
                // Each header column Id here is repeated as the HeaderId of the matching data cell
                // inside the row creator, which is how a cell is paired with its header.
                var gridColumnrdParametersGridthParameterDescriptionCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdParameterDescriptionColP2Gen@")
                {
                    Id = "grdParametersGrid_thParameterDescriptionCol", Text = new StringValueWrapper("Parameter Description"), DisplayOrderBy = false
                };
                // The order of these Add calls sets the header order and must match the order in
                // which the row creator adds data columns 0, 1 and 2.
                _grdParametersGrid.HeaderColumns.Add(gridColumnrdParametersGridthParameterDescriptionCol);
                var gridColumnrdParametersGridthParameterRequiredCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdParameterRequiredColP2Gen@")
                {
                    Id = "grdParametersGrid_thParameterRequiredCol", Text = new StringValueWrapper("Required"), DisplayOrderBy = false
                };
                _grdParametersGrid.HeaderColumns.Add(gridColumnrdParametersGridthParameterRequiredCol);
                var gridColumnrdParametersGridthParameterTypeCol = new MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdParameterTypeColP2Gen@")
                {
                    Id = "grdParametersGrid_thParameterTypeCol", Text = new StringValueWrapper("Type"), DisplayOrderBy = false
                };
                _grdParametersGrid.HeaderColumns.Add(gridColumnrdParametersGridthParameterTypeCol);
                // The lambda gets the zero-based row index and the parameter template node for
                // that row; the index is passed on so every element Id in the row is unique, e.g.
                // row 3 yields ids ending in "_3".
                MVCViewGridRowCreator<ParameterTemplateModelValueNode> gridRowCreatordoParametersGridrptParameterTemplates =
                    new MVCViewGridRowCreator<ParameterTemplateModelValueNode>((rowIdxParametersGrid, item) =>
                    {
                        var gridDataRow = new MVCViewGridRow(_grdParametersGrid, rowIdxParametersGrid, null) { Controller = (MVCControllerBase)this };
                        // The row takes the grid's visibility as it stands when the row is built.
                        gridDataRow.IsVisible = _grdParametersGrid.IsVisible;
                        
                        // The cell Id and HeaderId differ only by the "td" prefix before the
                        // header column's suffix.
                        var gridDataColumn0 = new MVCViewGridColumn(gridDataRow, null) { Id= "grdParametersGridtd_thParameterDescriptionCol", HeaderId ="grdParametersGrid_thParameterDescriptionCol" };
                        gridDataRow.Columns.Add(gridDataColumn0);
                        // The column initializers are virtual, so a derived controller can replace
                        // what a single cell shows without rebuilding the grid.
                        MVCViewElement spn1 = InitializeParameterDescriptionColP2GenMatchingResultParameterDescriptionElement(gridDataColumn0, item, rowIdxParametersGrid);
                        gridDataColumn0.Elements.Add(spn1);

                        var gridDataColumn1 = new MVCViewGridColumn(gridDataRow, null) { Id= "grdParametersGridtd_thParameterRequiredCol", HeaderId ="grdParametersGrid_thParameterRequiredCol" };
                        gridDataRow.Columns.Add(gridDataColumn1);

                        MVCViewElement tdParameterRequiredColP2GenMatchingResultParameterRequiredTranscription = InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(gridDataColumn1, item, rowIdxParametersGrid);
                        gridDataColumn1.Elements.Add(tdParameterRequiredColP2GenMatchingResultParameterRequiredTranscription);

                        var gridDataColumn2 = new MVCViewGridColumn(gridDataRow, null) { Id= "grdParametersGridtd_thParameterTypeCol", HeaderId ="grdParametersGrid_thParameterTypeCol" };
                        gridDataRow.Columns.Add(gridDataColumn2);
                        
                        MVCViewElement spn3 = InitializeParameterTypeColP2GenMatchingResultParameterTypeElement(gridDataColumn2, item, rowIdxParametersGrid);
                        gridDataColumn2.Elements.Add(spn3);


                        return gridDataRow;
                    });
                // Unlike the grid's ValueNode lambda, the collection node is read here at
                // initialization time and handed to the row creator, which produces rows from that
                // collection through the lambda above.
                _grdParametersGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ParameterTemplateModelValueNode, ParameterTemplateModel>(
                    Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates, gridRowCreatordoParametersGridrptParameterTemplates);
                // The collection node is given an identifier named after the grid's Id only when a
                // template is present, its parameter collection is non-null and that collection is
                // enabled.
                if (Model.CurrentAdministrativeDocumentTemplate.HasValue && Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates != null && Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.IsEnabled)
                    Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.NodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates) { Name = "grdParametersGrid" };

            }
        }

        /// <summary>
        /// Returns a span showing the row item's description; its Id is built from a fixed prefix
        /// and the row index, and the same string is later used as the node identifier name.
        /// </summary>
        public virtual MVCViewSpan InitializeParameterDescriptionColP2GenMatchingResultParameterDescriptionElement(MVCViewElement parameterDescriptionColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)

        {
            MVCViewSpan spnMatchingResultParameterDescription = new MVCViewSpan(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = String.Format("tdParameterDescriptionColP2Gen_spnMatchingResultParameterDescription_{0}", rowIdxParametersGrid),
                    
                    ValueNode = () => item.Value.Description,
                    ParentElement = parameterDescriptionColColumn
                };
                // The span text is the description node itself when both the item and its
                // description have values; otherwise the span has no text.
                spnMatchingResultParameterDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
                    var spnMatchingResultParameterDescriptionValues = new List<object>();
                    // When the text is a format wrapper, each of its values becomes an object with
                    // an empty FormatValue and the value, or an empty string if it has none, and
                    // the list is serialized into the data-sentencevalues HTML attribute.
                    if(spnMatchingResultParameterDescription.Text is StringFormatValueWrapper)
                    {
                        var spnMatchingResultParameterDescriptionStringFormat = spnMatchingResultParameterDescription.Text as StringFormatValueWrapper;
                        foreach(var spnMatchingResultParameterDescriptionNextValue in spnMatchingResultParameterDescriptionStringFormat.Values)
                        {
                            spnMatchingResultParameterDescriptionValues.Add(
                                new { FormatValue = string.Empty, Value = spnMatchingResultParameterDescriptionNextValue.HasValue ? spnMatchingResultParameterDescriptionNextValue.Value : string.Empty }
                            );
                        }
                        spnMatchingResultParameterDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnMatchingResultParameterDescriptionValues);
                    }
                    // Only an enabled description node gets an identifier; its name is the span
                    // Id, so for row 0 it ends in "_0".
                    if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
                        item.Value.Description.NodeId = new MVCViewElementNodeIdentifier(item.Value.Description) { Name = String.Format("tdParameterDescriptionColP2Gen_spnMatchingResultParameterDescription_{0}", rowIdxParametersGrid) };
                return spnMatchingResultParameterDescription;
        }
        /// <summary>
        /// Returns a span that shows whether the row's parameter is required, using the same Id
        /// scheme as the description span with its own prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(MVCViewElement parameterRequiredColColumn, ParameterTemplateModelValueNode item, int rowIdxParametersGrid)

        {
            MVCViewSpan spnMatchingResultParameterRequired = new MVCViewSpan(null)
                {
                    Controller = (MVCControllerBase)this,
                    Id = String.Format("tdParameterRequiredColP2Gen_spnMatchingResultParameterRequired_{0}", rowIdxParametersGrid),
                    
                    ValueNode = () => item.Value.Required,
                    ParentElement = parameterRequiredColColumn
                };
                // A required value of true yields a translated caption with screen code
                // Global.Actions.Yes and fallback "Yes", false yields Global.Actions.No with
                // fallback "No", and an item or required value without a value leaves the text
                // null.
                spnMatchingResultParameterRequired.Text = item.HasValue && item.Value.Required.HasValue ?  item.Value.Required.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Caption, DefaultValue = new StringValueWrapper("Yes") } : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Caption, DefaultValue = new StringValueWrapper("No") } : null;
                    var spnMatchingResultParameterRequiredValues = new List<object>();
                    // Same format-value handling as the description span, applied to whichever
                    // text was chosen above.
                    if(spnMatchingResultParameterRequired.Text is StringFormatValueWrapper)
                    {
                        var spnMatchingResultParameterRequiredStringFormat = spnMatchingResultParameterRequired.Text as StringFormatValueWrapper;
                        foreach(var spnMatchingResultParameterRequiredNextValue in spnMatchingResultParameterRequiredStringFormat.Values)
                        {
                            spnMatchingResultParameterRequiredValues.Add(
                                new { FormatValue = string.Empty, Value = spnMatchingResultParameterRequiredNextValue.HasValue ? spnMatchingResultParameterRequiredNextValue.Value : string.Empty }
                            );
                        }
                        spnMatchingResultParameterRequired.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnMatchingResultParameterRequiredValues);
                    }
                    // Links the required node to this span by name only when the item has a value
                    // and the node is non-null and enabled.
                    if (item.HasValue && item.Value.Required != null && item.Value.Required.IsEnabled)
                        item.Value.Required.NodeId = new MVCViewElementNodeIdentifier(item.Value.Required) { Name = String.Format("tdParameterRequiredColP2Gen_spnMatchingResultParameterRequired_{0}", rowIdxParametersGrid) };
                return spnMatchingResultParameterRequired;
        }
    }
}
