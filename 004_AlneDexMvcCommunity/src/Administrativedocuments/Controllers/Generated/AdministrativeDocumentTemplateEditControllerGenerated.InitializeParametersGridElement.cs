/*
 * Builds, once per controller instance, the selectable grid that lists the current document
 * template's parameter templates on the edit page. InitializeParametersGridElement creates the
 * grid, adds four header columns (selection, description, required, type) and registers a callback
 * that builds one row per parameter item: a checkbox cell with a hidden row value, then three data
 * cells filled by per-column span builders. The description span builder is the second method
 * here. The grid and the description span each attach a node identifier to their model node when
 * that node is enabled, linking model and view element by name.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
{
    public virtual void InitializeParametersGridElement()
    {
        // The grid field is the shared state: once set, later calls return without rebuilding, so
        // header columns and the row callback are registered only once.
        if (this._grdParametersGrid == null)
        {
            // A single empty-text wrapper is shared by HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
            // ValueNode is a lambda, so the parameter collection is read whenever the grid asks
            // for it rather than at construction; IsSelectable and IsMultiSelection go with the
            // per-row checkboxes built in the row callback.
            this._grdParametersGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.grdParametersGrid") {Controller = this, Id = "grdParametersGrid", ValueNode = () =>
            {
                return this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates;
            }, ParentElement = this._divParamD1TblParamT1TrParamR2TdParamC2, HelpText = emptyText, Title = emptyText, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true};
            // Selection header with empty text, no ordering and a fixed 5% width; its Id is reused
            // as the HeaderId of every row's checkbox cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn")
            {Id = "grdParametersGrid_thCheck", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("5%")};
            // Header columns are added in display order, and each row adds its cells in the same
            // order with HeaderId values that match these header Ids.
            this._grdParametersGrid.HeaderColumns.Add(_thCheck);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thParameterDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdParameterDescriptionColP2Gen@")
            {Id = "grdParametersGrid_thParameterDescriptionCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Parameter Description"), DisplayOrderBy = false};
            this._grdParametersGrid.HeaderColumns.Add(_thParameterDescriptionCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thParameterRequiredCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdParameterRequiredColP2Gen@")
            {Id = "grdParametersGrid_thParameterRequiredCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Required"), DisplayOrderBy = false};
            this._grdParametersGrid.HeaderColumns.Add(_thParameterRequiredCol);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _thParameterTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.tdParameterTypeColP2Gen@")
            {Id = "grdParametersGrid_thParameterTypeCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Type"), DisplayOrderBy = false};
            this._grdParametersGrid.HeaderColumns.Add(_thParameterTypeCol);
            // The callback receives the row index and the item, and the index is appended to
            // element Ids to keep them distinct per row, e.g. row 3's checkbox gets Id
            // "grdParametersGrid_chkCheck_3".
            MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode> rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode>((rowIdxParametersGrid, item) =>
            {
                // The row takes the grid's visibility as it is when the row is created.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._grdParametersGrid, rowIdxParametersGrid)
                {Controller = this, IsVisible = this._grdParametersGrid.IsVisible};
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                {Id = "grdParametersGrid_tdCheck", HeaderId = "grdParametersGrid_thCheck", CssClass = "GridSelectionCell"};
                row.Columns.Add(_tdCheck);
                // Name is the same for every row while Id is per row, so a form post sends all
                // checked boxes under one name. IsChecked is true only when ParametersSelected has
                // a value and one entry equals the item's Id value; e.g. selected {7, 9} and item
                // Id 9 gives a checked box, and no ParametersSelected value leaves every box
                // unchecked.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox()
                {Id = string.Format("{0}_{1}", "grdParametersGrid_chkCheck", rowIdxParametersGrid), IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE, Name = "grdParametersGrid_chkCheck", IsChecked = this.Model.ParametersSelected.HasValue && this.Model.ParametersSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), Controller = this};
                _tdCheck.Elements.Add(_chkCheck);
                // The hidden field carries the item's Id under a shared name, so each row's
                // identity is posted next to its checkbox; row 3 gets Id
                // "grdParametersGrid_tdCheck_3_chkCheck_hdfRowValue".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
                {Id = string.Format("{0}_{1}_{2}", "grdParametersGrid_tdCheck", rowIdxParametersGrid, "chkCheck_hdfRowValue"), Name = "grdParametersGrid_hdfRowValue", Value = item.Value.Id, Controller = this};
                _tdCheck.Elements.Add(_hdfRowValue);
                // The cell Id has no row index, so every row's description cell gets the same Id;
                // only the span inside it is made distinct by the index.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdMatchingResultParameterDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                {Id = "grdParametersGridtd_thParameterDescriptionCol", HeaderId = "grdParametersGrid_thParameterDescriptionCol"};
                row.Columns.Add(_tdMatchingResultParameterDescriptionCol);
                // The span builder receives the cell as parent, plus the item and the row index
                // for its own Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingResultParameterDescriptionCol = this.InitializeParameterDescriptionColP2GenMatchingResultParameterDescriptionElement(_tdMatchingResultParameterDescriptionCol, item, rowIdxParametersGrid);
                _tdMatchingResultParameterDescriptionCol.Elements.Add(_spnMatchingResultParameterDescriptionCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdMatchingResultParameterRequiredCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                {Id = "grdParametersGridtd_thParameterRequiredCol", HeaderId = "grdParametersGrid_thParameterRequiredCol"};
                row.Columns.Add(_tdMatchingResultParameterRequiredCol);
                // The required cell's span is built by a sibling method taking the same arguments.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingResultParameterRequiredCol = this.InitializeParameterRequiredColP2GenMatchingResultParameterRequiredElement(_tdMatchingResultParameterRequiredCol, item, rowIdxParametersGrid);
                _tdMatchingResultParameterRequiredCol.Elements.Add(_spnMatchingResultParameterRequiredCol);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn _tdMatchingResultParameterTypeCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
                {Id = "grdParametersGridtd_thParameterTypeCol", HeaderId = "grdParametersGrid_thParameterTypeCol"};
                row.Columns.Add(_tdMatchingResultParameterTypeCol);
                // The type cell's span is built the same way.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingResultParameterTypeCol = this.InitializeParameterTypeColP2GenMatchingResultParameterTypeElement(_tdMatchingResultParameterTypeCol, item, rowIdxParametersGrid);
                _tdMatchingResultParameterTypeCol.Elements.Add(_spnMatchingResultParameterTypeCol);
                return row;
            });
            // The rows creator pairs the parameter collection with the callback so the grid can
            // build one row per item.
            this._grdParametersGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModel>(this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates, rowCreator);
            // The node identifier is attached only when the template has a value, its parameter
            // collection is non-null and that collection is enabled.
            if (this.Model.CurrentAdministrativeDocumentTemplate.HasValue && !object.ReferenceEquals(this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates, null) && this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.IsEnabled)
            {
                // The identifier is named after the grid Id and stored on the collection's NodeId,
                // tying the model node to this grid.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdParametersGridIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates)
                { Name = "grdParametersGrid" };
                this.Model.CurrentAdministrativeDocumentTemplate.Value.ParameterTemplates.NodeId = grdParametersGridIdentifier;
            }
        }
    }

    /// <summary>
    /// Builds the span for one parameter's description: ValueNode reads the description lazily,
    /// Text is set once, and a format-style description also gets its argument values as a data
    /// attribute. The caller adds the returned span to the cell.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeParameterDescriptionColP2GenMatchingResultParameterDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parameterDescriptionColColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.ParameterTemplateModelValueNode item, int rowIdxParametersGrid)
    {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMatchingResultParameterDescriptionCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
        {Controller = this, Id = string.Format("{0}_{1}", "tdParameterDescriptionColP2Gen_spnMatchingResultParameterDescription", rowIdxParametersGrid), ValueNode = () =>
        {
            return item.Value.Description;
        }, ParentElement = parameterDescriptionColColumn};
        // Text becomes null when either the item or its description has no value.
        _spnMatchingResultParameterDescriptionCol.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
        // Only format wrappers get the extra attribute; any other text leaves Attributes
        // untouched.
        if (_spnMatchingResultParameterDescriptionCol.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _spnMatchingResultParameterDescriptionCol.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatValueWrapper.Values)
            {
                // Each argument becomes an object with an empty Name and its value, and a missing
                // value becomes an empty string; e.g. values "A" and missing give two entries,
                // with values "A" and "".
                sentenceValues.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            }

            // The list is serialized through the helper that prepares JSON for use as an HTML
            // attribute, stored as data-sentencevalues.
            _spnMatchingResultParameterDescriptionCol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }

        // This mirrors the grid's check: the description node must be present, non-null and
        // enabled before an identifier is attached.
        if (item.HasValue && !object.ReferenceEquals(item.Value.Description, null) && item.Value.Description.IsEnabled)
        {
            // The identifier's Name equals the span's Id, including the row index, so each row's
            // description node maps to its own span.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _spnMatchingResultParameterDescriptionColIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description)
            { Name = string.Format("{0}_{1}", "tdParameterDescriptionColP2Gen_spnMatchingResultParameterDescription", rowIdxParametersGrid) };
            item.Value.Description.NodeId = _spnMatchingResultParameterDescriptionColIdentifier;
        }

        // The span is returned unattached to the cell's element list; the row callback adds it.
        return _spnMatchingResultParameterDescriptionCol;
    }
}
}
