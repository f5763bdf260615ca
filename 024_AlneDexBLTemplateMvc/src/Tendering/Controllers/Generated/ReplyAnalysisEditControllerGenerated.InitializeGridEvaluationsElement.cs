/*
 * Builds the view elements for a reply-evaluations grid: a grid that is created once, bound to
 * Model.Evaluations and allows multiple selection, plus per-row factories for a name span and an
 * author business-card content zone. InitializeGridEvaluationsElement builds the grid, stores it
 * in _grdGridEvaluations, adds six header columns and registers it with the base controller. The
 * grid's row creator is built from txz. The two per-row methods each take a parent column element,
 * the row's value node and the row index. The row index goes into every per-row Id, and enabled
 * model nodes get an MVCViewElementNodeIdentifier whose Name equals that Id.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Models.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Does its work only while _grdGridEvaluations is null, so a second call changes nothing
        /// and cannot add duplicate header columns or register the grid twice.
        /// </summary>
        public virtual void InitializeGridEvaluationsElement()
        {
            if ((this._grdGridEvaluations == null))
            {
                // One wrapper instance serves as both HelpText and Title, so both are empty.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid viewGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.ReplyAnalysisEdit.grdGridEvaluations");
                viewGrid.Controller = this;
                viewGrid.Id = "grdGridEvaluations";
                // The lambda reads Model.Evaluations each time the grid evaluates it. A later
                // replacement of that node is therefore seen here, unlike the row creator below,
                // which gets the node held at this call.
                viewGrid.ValueNode = () => this.Model.Evaluations;
                // The parent is read from the cell field now. If that field is still null, the
                // grid's parent stays null, so the cell must be initialized before this method
                // runs.
                viewGrid.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1;
                viewGrid.HelpText = emptyWrapper;
                viewGrid.Title = emptyWrapper;
                viewGrid.TableCssClass = "FenlalioGrid";
                viewGrid.IsSelectable = true;
                viewGrid.IsMultiSelection = true;
                this._grdGridEvaluations = viewGrid;

                // The first column has no caption, no ordering and 5% width, next to the
                // multi-selection enabled above.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                grdGridEvaluations_thCheck.Id = "grdGridEvaluations_thCheck";
                grdGridEvaluations_thCheck.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(String.Empty);
                // DisplayOrderBy is false on all six columns.
                grdGridEvaluations_thCheck.DisplayOrderBy = false;
                // The widths set on five columns are 5% + 30% + 20% + 20% + 15% = 90%.
                grdGridEvaluations_thCheck.Width = new System.Web.UI.WebControls.Unit("5%");
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thCheck);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdNameP2Gen@");
                grdGridEvaluations_thName.Id = "grdGridEvaluations_thName";
                grdGridEvaluations_thName.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Sheet Name");
                grdGridEvaluations_thName.DisplayOrderBy = false;
                grdGridEvaluations_thName.Width = new System.Web.UI.WebControls.Unit("30%");
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thName);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thAuthorUserCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdAuthorUserCodeP2Gen@");
                grdGridEvaluations_thAuthorUserCode.Id = "grdGridEvaluations_thAuthorUserCode";
                grdGridEvaluations_thAuthorUserCode.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Author");
                grdGridEvaluations_thAuthorUserCode.DisplayOrderBy = false;
                grdGridEvaluations_thAuthorUserCode.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thAuthorUserCode);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thEvaluatedObject = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdEvaluatedObjectP2Gen@");
                grdGridEvaluations_thEvaluatedObject.Id = "grdGridEvaluations_thEvaluatedObject";
                grdGridEvaluations_thEvaluatedObject.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluated Object");
                grdGridEvaluations_thEvaluatedObject.DisplayOrderBy = false;
                grdGridEvaluations_thEvaluatedObject.Width = new System.Web.UI.WebControls.Unit("20%");
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thEvaluatedObject);

                // Score is the one column that sets no Width.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thScore = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdScoreP2Gen@");
                grdGridEvaluations_thScore.Id = "grdGridEvaluations_thScore";
                grdGridEvaluations_thScore.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Score");
                grdGridEvaluations_thScore.DisplayOrderBy = false;
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thScore);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn grdGridEvaluations_thEdit = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdEditP2Gen@");
                grdGridEvaluations_thEdit.Id = "grdGridEvaluations_thEdit";
                grdGridEvaluations_thEdit.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
                grdGridEvaluations_thEdit.DisplayOrderBy = false;
                grdGridEvaluations_thEdit.Width = new System.Web.UI.WebControls.Unit("15%");
                this._grdGridEvaluations.HeaderColumns.Add(grdGridEvaluations_thEdit);

                // The row creator is typed to ReplyEvaluationSearchQueryResultSetModelValueNode
                // and built from txz.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ReplyEvaluationSearchQueryResultSetModelValueNode> rowsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ReplyEvaluationSearchQueryResultSetModelValueNode>(txz);
                // The collection row creator pairs the value-node type with the model type and
                // receives Model.Evaluations as it is at this moment.
                this._grdGridEvaluations.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<ReplyEvaluationSearchQueryResultSetModelValueNode, ReplyEvaluationSearchQueryResultSetModel>(this.Model.Evaluations, rowsCreator);

                // The node gets an identifier only when it exists and is enabled; a null or
                // disabled node keeps its current NodeId. The Name "grdGridEvaluations" equals the
                // grid's Id.
                if ((!ReferenceEquals(this.Model.Evaluations, null) && this.Model.Evaluations.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier evaluationsNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Evaluations);
                    evaluationsNodeIdentifier.Name = "grdGridEvaluations";
                    this.Model.Evaluations.NodeId = evaluationsNodeIdentifier;
                }
                // The grid is registered under the key "GridEvaluations", which differs from its
                // Id "grdGridEvaluations".
                base.AddViewElementInstance("GridEvaluations", this._grdGridEvaluations);
            }
        }

        /// <summary>
        /// Builds the name span for one grid row. Both the element Id and the node name are
        /// "tdNameP2Gen_spnName_" plus the row index; for row 2 that gives "tdNameP2Gen_spnName_2",
        /// so each row's span is distinct.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNameP2GenNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNode item, int rowIdxGridEvaluations)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan viewSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            viewSpan.Controller = this;
            viewSpan.Id = String.Format("tdNameP2Gen_spnName_{0}", rowIdxGridEvaluations);
            // The lambda captures item and reads item.Value.Name only when evaluated, not now.
            viewSpan.ValueNode = () => item.Value.Name;
            viewSpan.ParentElement = nameColumn;
            // The span shows the Name wrapper only when the row and its Name both have values;
            // otherwise Text is null.
            viewSpan.Text = ((item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null);
            object textValue = viewSpan.Text;
            // Only a StringFormatValueWrapper gets annotations. A plain wrapper skips this block,
            // and so does a null Text, because "is" is false for null.
            if (((textValue is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)))
            {
                System.Collections.Generic.List<object> annotation = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatText = ((textValue as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper));
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item2 in stringFormatText.Values)
                {
                    // Each format value adds one entry with an empty originalelementid and the
                    // value itself, or an empty string when missing. For values "A" and a missing
                    // one, this gives two entries with values "A" and "".
                    annotation.Add(new { originalelementid = String.Empty, value = (item2.HasValue ? item2.Value : String.Empty) });
                }
                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute.
                viewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(annotation);
            }

            // The Name node gets an identifier only for rows that have a value and whose Name
            // exists and is enabled.
            if ((item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier spnNameNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                spnNameNodeIdentifier.Name = String.Format("tdNameP2Gen_spnName_{0}", rowIdxGridEvaluations);
                item.Value.Name.NodeId = spnNameNodeIdentifier;
            }

            return viewSpan;
        }

        /// <summary>
        /// Builds the author column's content zone for one row. Its Id is
        /// "tdAuthorUserCodeP2Gen_ctzUserImage_" plus the row index, e.g.
        /// "tdAuthorUserCodeP2Gen_ctzUserImage_0" for the first row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeAuthorUserCodeP2GenUserImageElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement authorUserCodeColumn, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationSearchQueryResultSetModelValueNode item, int rowIdxGridEvaluations)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone contentZone = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone(null);
            contentZone.Controller = this;
            contentZone.Id = String.Format("tdAuthorUserCodeP2Gen_ctzUserImage_{0}", rowIdxGridEvaluations);
            contentZone.ParentElement = authorUserCodeColumn;
            // In ServiceBased mode, MVCInstance and ActionName name what the zone renders, here
            // the BusinessCard action of the UserBusinessCard instance.
            contentZone.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ServiceBased;
            contentZone.MVCInstance = "CommonLibrary.Businesscards.UserBusinessCard";
            contentZone.ActionName = "BusinessCard";
            contentZone.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            // Three arguments are passed: the row's AuthorUserCode wrapper as "code", and the
            // current user context's language and culture code. The language and culture are read
            // once, when this method runs.
            Name = "code", Value = item.Value.AuthorUserCode},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            Name = "currentLanguage", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
            Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            Name = "currentCulture", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
            Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}});
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone ctzUserImage = contentZone;
            // The key "UserBusinessCard.BusinessCard" matches the last segment of MVCInstance
            // joined to ActionName with a dot. This key is used to fetch the service action
            // configuration for the zone.
            base.GetServiceActionConfiguration(new string[] {
                        "UserBusinessCard.BusinessCard"}, ctzUserImage);
            // ctzUserImage is the same instance as contentZone, so the configured zone is what is
            // returned.
            return ctzUserImage;
        }
    }
}
