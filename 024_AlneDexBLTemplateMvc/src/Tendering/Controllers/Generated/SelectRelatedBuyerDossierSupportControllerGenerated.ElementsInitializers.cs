/*
 * Builds the view-element tree for a grid listing found buyer dossiers, with one row per result
 * item. The grid initializer creates the grid once, attaches a numbered paginator when results
 * exist, adds four header columns and registers a row creator; that creator later builds each
 * row's four cells and fills them through the per-cell initializers. The checkbox cell fires an
 * Ajax GET to the SelectDossier action with the item's Id, and the link cell points at
 * BuyerWorkArea Index keyed by the item's unique identifier. Model.FoundDossiers is dereferenced
 * early in the grid initializer, so that node must exist before the grid is first built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Mvc;
    using System.Web.Configuration;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    
    
    public  abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {

        #region Elements Initializers
        /// <summary>
        /// Because of the null guard, a second call leaves the existing grid untouched, so a
        /// paginator or node identifier built from an earlier model state is not refreshed by
        /// calling this again.
        /// </summary>
        public virtual void InitializeFoundDossiersElement()
        {
            if (this._grdFoundDossiers == null)
            {
                // One empty wrapper instance is shared by the grid's HelpText and Title.
                StringValueWrapper emptyElementText = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.FoundDossiers each time it is
                // evaluated. ParentElement is different: it takes the current value of the
                // containing cell's field, so that cell has to be initialized before this runs.
                this._grdFoundDossiers = new MVCViewGrid("BusinessLine.Tendering.SelectRelatedBuyerDossier.grdFoundDossiers")
                {
                    Controller = this,
                    Id = "grdFoundDossiers",
                    ValueNode = () => Model.FoundDossiers,
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1,
                    HelpText = emptyElementText,
                    Title = emptyElementText,TableCssClass = "FenlalioGrid", IsSelectable = false
                };
                
                // The paginator needs the result set's ChildNodesCount and HasMoreChildNodes, so
                // it is only built when Value is set. With no Value the grid gets no paginator and
                // ActivePaginator is left as it was.
                if (Model.FoundDossiers.Value != null)
                {
                    MVCViewNumberedPaginatorGrid grdFoundDossiersPaginator = new MVCViewNumberedPaginatorGrid(Model.FoundDossiers.Value.ChildNodesCount, Model.FoundDossiers.Value.HasMoreChildNodes, _grdFoundDossiers);
                    // Page changes post back to the FoundDossiersGoToPage action of this
                    // controller and area, which is expected to reload Model.FoundDossiers for the
                    // chosen page.
                    grdFoundDossiersPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    grdFoundDossiersPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    grdFoundDossiersPaginator.PostBackTrigger.ActionName = "FoundDossiersGoToPage";
                    grdFoundDossiersPaginator.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    _grdFoundDossiers.Paginators.Add(grdFoundDossiersPaginator);
                    // The paginator is added to the collection and also made the active one,
                    // because the grid has no other paginator.
                    _grdFoundDossiers.ActivePaginator = grdFoundDossiersPaginator;
                }
                
                // The four header widths, 10%, 20%, 30% and 40%, add up to 100%. The checkbox and
                // link headers have a null key and empty text, while Reference and Name carry a
                // key and a label. Sorting is turned off on every header.
                MVCViewGridHeaderColumn _thCheck = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdFoundDossiers_thCheck",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                this._grdFoundDossiers.HeaderColumns.Add(_thCheck);
                MVCViewGridHeaderColumn _thUniqueIdentifierCol = new MVCViewGridHeaderColumn(null)
                {
                    Id = "grdFoundDossiers_thUniqueIdentifierCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };
                this._grdFoundDossiers.HeaderColumns.Add(_thUniqueIdentifierCol);
                MVCViewGridHeaderColumn _thReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectRelatedBuyerDossier.tdReferenceCol1P2Gen@")
                {
                    Id = "grdFoundDossiers_thReferenceCol",
                    Text = new StringValueWrapper("Reference"),
                    DisplayOrderBy = false,
                    Width = new Unit("30%")
                };
                this._grdFoundDossiers.HeaderColumns.Add(_thReferenceCol);
                MVCViewGridHeaderColumn _thNameCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectRelatedBuyerDossier.tdNameCol1P2Gen@")
                {
                    Id = "grdFoundDossiers_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                    Width = new Unit("40%")
                };
                this._grdFoundDossiers.HeaderColumns.Add(_thNameCol);
                        // The row creator is called with a zero-based row index and the item for
                        // that row. It builds a row, then four cells in header order, and each
                        // cell's HeaderId and Width match its header. Reordering or adding a
                        // column needs both the header list and this lambda changed together.
                        MVCViewGridRowCreator<BuyerRelatedDossierSearchQueryResultSetModelValueNode> grdFoundDossiersRowCreator = new MVCViewGridRowCreator<BuyerRelatedDossierSearchQueryResultSetModelValueNode>((int rowIdxFoundDossiers, BuyerRelatedDossierSearchQueryResultSetModelValueNode item) =>
                            {
                                // IsVisible copies the grid's visibility at the moment the row is
                                // built. It is not a live binding, so hiding the grid later does
                                // not hide rows that already exist.
                                MVCViewGridRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow = new MVCViewGridRow(this._grdFoundDossiers, rowIdxFoundDossiers, null)
                                {
                                    Controller = this,
                                    IsVisible = this._grdFoundDossiers.IsVisible
                                };

                                // Every cell follows the same steps: create the column with the
                                // row as its parent, add it to the row, call the cell's
                                // initializer with the column, the item and the row index, and add
                                // the returned element to the column's Elements.
                                MVCViewGridColumn _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thCheckCol = new MVCViewGridColumn(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow, null)
                                {
                                    Id = "grdFoundDossierstd_thCheck",
                                    HeaderId = "grdFoundDossiers_thCheck",
                                    Width = new Unit("10%")
                                };
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow.Columns.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thCheckCol);
                                // The checkbox receives the column as its parent so that its
                                // ParentElement matches the cell that holds it.
                                var chkSelCheck3P3GenChkElement = InitializeSelCheck3P3GenElement(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thCheckCol, item, rowIdxFoundDossiers);
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thCheckCol.Elements.Add(chkSelCheck3P3GenChkElement);
                                MVCViewGridColumn _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thUniqueIdentifierColCol = new MVCViewGridColumn(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow, null)
                                {
                                    Id = "grdFoundDossierstd_thUniqueIdentifierCol",
                                    HeaderId = "grdFoundDossiers_thUniqueIdentifierCol",
                                    Width = new Unit("20%")
                                };
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow.Columns.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thUniqueIdentifierColCol);
                                // The link initializer gives the element a row-indexed Id, so
                                // links in different rows do not collide.
                                var lnkUniqueIdentifierElement = InitializeUniqueIdentifierElement(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thUniqueIdentifierColCol, item, rowIdxFoundDossiers);
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thUniqueIdentifierColCol.Elements.Add(lnkUniqueIdentifierElement);
                                MVCViewGridColumn _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thReferenceColCol = new MVCViewGridColumn(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow, null)
                                {
                                    Id = "grdFoundDossierstd_thReferenceCol",
                                    HeaderId = "grdFoundDossiers_thReferenceCol",
                                    Width = new Unit("30%")
                                };
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow.Columns.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thReferenceColCol);
                                // The Reference cell's element comes from its own initializer,
                                // which receives the same column, item and index as the other
                                // cells.
                                var lblCol1P2GenReferenceElement = InitializeReferenceCol1P2GenReferenceElement(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thReferenceColCol, item, rowIdxFoundDossiers);
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thReferenceColCol.Elements.Add(lblCol1P2GenReferenceElement);
                                MVCViewGridColumn _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thNameColCol = new MVCViewGridColumn(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow, null)
                                {
                                    Id = "grdFoundDossierstd_thNameCol",
                                    HeaderId = "grdFoundDossiers_thNameCol",
                                    Width = new Unit("40%")
                                };
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow.Columns.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thNameColCol);
                                // The Name cell is filled the same way, and the finished row is
                                // returned to the rows creator.
                                var lblCol1P2GenNameElement = InitializeNameCol1P2GenNameElement(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thNameColCol, item, rowIdxFoundDossiers);
                                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstd_thNameColCol.Elements.Add(lblCol1P2GenNameElement);
                                return _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1TblTableResultsTrGridRowTdCell1grdFoundDossierstdtrManageDossier1P3_GridRow;
                            });
                // Unlike ValueNode, this passes the Model.FoundDossiers node that exists right
                // now, so the rows creator stays tied to that node instance even if the model
                // property is later replaced.
                this._grdFoundDossiers.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BuyerRelatedDossierSearchQueryResultSetModelValueNode, BuyerRelatedDossierSearchQueryResultSetModel>(Model.FoundDossiers, grdFoundDossiersRowCreator);
                // The node identifier is only assigned when the node is non-null and enabled. Its
                // Name, "grdFoundDossiers", matches the grid's Id, so a disabled node keeps
                // whatever NodeId it already had.
                if (!Object.ReferenceEquals(Model.FoundDossiers, null) && Model.FoundDossiers.IsEnabled)
                {
                    var grdFoundDossiersIdentifier = new MVCViewElementNodeIdentifier(Model.FoundDossiers);
                    grdFoundDossiersIdentifier.Name = "grdFoundDossiers";
                    Model.FoundDossiers.NodeId = grdFoundDossiersIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the selection checkbox for one row. Its Id and Name both end in the row index, so
        /// row 3 gives "chkSelCheck3P3Gen_3", and the Id and Name differ from row to row.
        /// </summary>
        public virtual MVCViewCheckBox InitializeSelCheck3P3GenElement(MVCViewElement checkColumn, BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            StringValueWrapper emptyElementText = new StringValueWrapper("");

            MVCViewCheckBox chkSelCheck3P3GenChkElement = new MVCViewCheckBox("BusinessLine.Tendering.SelectRelatedBuyerDossier.chkSelCheck3P3Gen@")
            {
                Controller = this,Id = string.Format("chkSelCheck3P3Gen_{0}", rowIdxFoundDossiers), Name = string.Format("chkSelCheck3P3Gen_{0}", rowIdxFoundDossiers),
                ParentElement = checkColumn,
                HelpText = emptyElementText,
                Title = emptyElementText
            };
            // Clicking sends an Ajax GET to SelectDossier with the dossierId argument and blocks
            // the form meanwhile. The Id is read by casting item.Value to the generated result-set
            // model type, so a value of any other type throws InvalidCastException when the row is
            // built, before any click.
            chkSelCheck3P3GenChkElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "SelectDossier",
                UseAjax = true,BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "dossierId", Value = ((BuyerRelatedDossierSearchQueryResultSetModelGenerated)item.Value).Id })
            });
            // The element is passed to the service action configuration together with the key of
            // the action it triggers, "SelectRelatedBuyerDossierSupport.SelectDossier".
            GetServiceActionConfiguration(new List<string>() { "SelectRelatedBuyerDossierSupport.SelectDossier"}, chkSelCheck3P3GenChkElement);
            // The caller adds the returned checkbox to the cell; it is not added to the column
            // here.
            return chkSelCheck3P3GenChkElement;
        }
        /// <summary>
        /// Builds the link for one row. Its Text is the item's UniqueIdentifier, and
        /// OpenInNewWindow is a delegate that always yields true.
        /// </summary>
        public virtual MVCViewLink InitializeUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, BuyerRelatedDossierSearchQueryResultSetModelValueNode item, int rowIdxFoundDossiers)
        {
            MVCViewLink lnkUniqueIdentifierElement = new MVCViewLink()
            {
                Controller = this,
                Id = string.Format("lnkUniqueIdentifier_{0}", rowIdxFoundDossiers),
                ParentElement = uniqueIdentifierColColumn,
                Text = ((BuyerRelatedDossierSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier, OpenInNewWindow = new DelegateValueWrapper<bool>(() => (true))
            };
            // The branch only runs when Text is a format wrapper. Each value of the wrapper
            // becomes an object with an empty DisplayText, and a value without HasValue becomes an
            // empty string. For example, values "A1" and one with no value produce
            // [{DisplayText:"",Value:"A1"},{DisplayText:"",Value:""}].
            if (lnkUniqueIdentifierElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceFormat = lnkUniqueIdentifierElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentenceFormat.Values)
                {
                    sentenceValues.Add(new { DisplayText = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                // The list is serialized with the HTML-attribute JSON helper into
                // data-sentencevalues, placing the format values in the rendered element's markup.
                lnkUniqueIdentifierElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // The Href is built once, as a fixed string, from the BuyerWorkArea controller's Index
            // action in this area, with the unique identifier passed as docUniqueIdentifier. The
            // first CreateUrl argument is null, and the value cast has the same type requirement
            // as in the checkbox.
            lnkUniqueIdentifierElement.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "BuyerWorkArea", "Index", new MVCViewArgumentCollection(new MVCViewArgument() { Name = "docUniqueIdentifier", Value = ((BuyerRelatedDossierSearchQueryResultSetModelGenerated)item.Value).UniqueIdentifier })));

            // As with the checkbox, the element is passed to the service action configuration
            // under the key of the action its URL targets, "BuyerWorkArea.Index".
            GetServiceActionConfiguration(new List<string>() { "BuyerWorkArea.Index"}, lnkUniqueIdentifierElement);
            
            // The returned link is added to its cell by the row creator.
            return lnkUniqueIdentifierElement;
        }
        #endregion
    }
}
