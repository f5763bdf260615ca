/*
 * Builds part of the view-element tree for the buyer dossier management page: a per-row span that
 * shows a created user's display name, and a one-row table that holds an Add and a Remove button
 * for the selected created-user list. Each table initializer creates its element only while its
 * backing field is null. It takes its parent from a field that an earlier step already assigned,
 * gives the element a child collection, calls the child's initializer and adds the resulting field
 * to that collection. Calling the table initializer therefore builds the whole chain: table, row,
 * two cells and the two buttons. Add opens a user search popup that calls back to AddUsers. Remove
 * posts the selected rows of the created-user grid to RemoveCreatedUserCode over AJAX.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tracing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.ComponentModel;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated: BusinessLineManagementControllerBase<BuyerDossierManagementModel>
    {
        /// <summary>
        /// Unlike the other initializers here, this one has no backing field or null guard, so each
        /// call returns a new span. The row index only makes the element id unique per grid row.
        /// </summary>
        public virtual MVCViewSpan InitializeCreatedUserCodeNameCreatedUserCodeNameElement(MVCViewElement createdUserCodeNameColumn, UserRefModelValueNode item, int rowIdxSelectedCreatedUserCode)
        {
            // The id is the fixed prefix plus the row index; for example,
            // rowIdxSelectedCreatedUserCode 3 gives
            // "tdCreatedUserCodeName_spnCreatedUserCodeName_3". Text is null when the item has no
            // value or its display name has no value.
            var createdUserCodeNameCreatedUserCodeName = new MVCViewSpan
            {
                Controller = this,
                Id =string.Format("tdCreatedUserCodeName_spnCreatedUserCodeName_{0}",rowIdxSelectedCreatedUserCode),
				ParentElement = createdUserCodeNameColumn,
				Text = (item.HasValue && item.Value.DisplayName.HasValue ? item.Value.DisplayName : null),
            };
            // Only a format wrapper carries a list of sentence values; for any other Text,
            // including null, no data-sentencevalues attribute is written.
            if (createdUserCodeNameCreatedUserCodeName.Text is StringFormatValueWrapper)
            {
                    var createdUserCodeNameCreatedUserCodeNameTemp = new List<object>();

                var createdUserCodeNameCreatedUserCodeNameTextStringFormatValueWrapper = createdUserCodeNameCreatedUserCodeName.Text as StringFormatValueWrapper;
                foreach (var value in createdUserCodeNameCreatedUserCodeNameTextStringFormatValueWrapper.Values)
                {
                    // Each value becomes an entry whose Start is always empty and whose Value
                    // falls back to an empty string when the value is missing. For example, two
                    // values where the second has no value yield two entries, the second with
                    // Value "".
                    createdUserCodeNameCreatedUserCodeNameTemp.Add(new { Start = "", Value = (value.HasValue ? value.Value : string.Empty) });
                }

                // The entries are serialized into an HTML attribute so the rendered element
                // carries the sentence values alongside its text.
                createdUserCodeNameCreatedUserCodeName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(createdUserCodeNameCreatedUserCodeNameTemp);
            }
            // The span is returned without being added to the column's child collection;
            // ParentElement only records the link, and attaching it is left to the caller.
            return createdUserCodeNameCreatedUserCodeName;
        }

		/// <summary>
        /// This is the element used within creation of controller for element: tblSelectedCreatedUserCodeButtons
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeSelectedCreatedUserCodeButtonsElement()
        {
            // Because of this guard, a second call does nothing and keeps the first table, even if
            // the parent field has changed since then.
            if (_tblSelectedCreatedUserCodeButtons == null)
            {
                // The parent is read from the between-search-widget-and-results-grid cell field at
                // this moment; if that field is still null, the table is built with a null parent.
                _tblSelectedCreatedUserCodeButtons = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblSelectedCreatedUserCodeButtons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell,
                };
                // The collection must exist before the row is added at the end of this block.
                _tblSelectedCreatedUserCodeButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer reads _tblSelectedCreatedUserCodeButtons as its parent, so
                // it must run after the table field is assigned above.
                InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowElement();
                _tblSelectedCreatedUserCodeButtons.ChildElements.Add(_tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow);
            }
        }

		/// <summary>
        /// This is the element used within creation of controller for element: tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowElement()
        {
            // Null guard so the row and its cells are built only once per controller instance.
            if (_tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow == null)
            {
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblSelectedCreatedUserCodeButtons_trSelectedCreatedUserCodeButtonsRow",
                    ParentElement = _tblSelectedCreatedUserCodeButtons,
                };
                // Cells are added in call order, so Cell1 (the Add button) comes before Cell2 (the
                // Remove button) in the row.
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow.Cells=new MVCViewTableCellCollection();
                // The cell initializer takes this row field as its parent, which is why the row is
                // assigned before this call.
                InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell1Element();
                this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow.Cells.Add(this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1);
                InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell2Element();
                this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow.Cells.Add(this._tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2);
            }
        }

		/// <summary>
        /// This is the element used within creation of controller for element: tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell1Element()
        {
            // Null guard; the cell and the Add button inside it are created once.
            if (_tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1 == null)
            {
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSelectedCreatedUserCodeButtons_trSelectedCreatedUserCodeButtonsRow_tdSelectedCreatedUserCodeButtonsCell1",
                    ParentElement = _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow,
                };
                // The child collection is created before the button is added to it.
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button initializer reads this cell field as its parent, so the cell must
                // already be assigned.
                InitializeAddCreatedUserCodeButtonElement();
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1.ChildElements.Add(_btnAddCreatedUserCodeButton);
            }
        }

		/// <summary>
        /// This is the element used within creation of controller for element: btnAddCreatedUserCodeButton
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeAddCreatedUserCodeButtonElement()
        {
            // Null guard; the text, trigger and service configuration are attached only the first
            // time.
            if (_btnAddCreatedUserCodeButton==null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same label.
                var addCreatedUserCodeButtonText = new StringValueWrapper("Add");

                _btnAddCreatedUserCodeButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnAddCreatedUserCodeButton")
                {
                    Controller = this,
                    Id = "btnAddCreatedUserCodeButton",
                    ParentElement = _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell1,
                    HelpText = addCreatedUserCodeButtonText,
                    Title = addCreatedUserCodeButtonText,
                    Text = addCreatedUserCodeButtonText,
                };
                // The attribute is written only when Text is a format wrapper, following the same
                // pattern as the span above.
                if (_btnAddCreatedUserCodeButton.Text is StringFormatValueWrapper)
                {
                    var tmp = new List<object>();

                    var _btnAddCreatedUserCodeButtonTextStringFormatValueWrapper = _btnAddCreatedUserCodeButton.Text as StringFormatValueWrapper;
                    foreach (var value in _btnAddCreatedUserCodeButtonTextStringFormatValueWrapper.Values)
                    {
                        // Missing values become empty strings, and Start is always empty.
                        tmp.Add(new { Start = "", Value = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _btnAddCreatedUserCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp);
                }
                {
                    // Clicking opens the Users area's UserSearchView.Multiple action in a
                    // resizable, scrollable popup and passes isLeadsManagement set to true. The
                    // callback URL targets Tendering/BuyerDossierManagement/AddUsers and is built
                    // from this.Model.ModelKey.Value, so the model and its key must be set before
                    // this initializer runs.
                    _btnAddCreatedUserCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
                    {
						AreaName = "Users",
						ControllerName = "UserSearchView",
						ActionName = "Multiple",
						ShowScrollBars = true,
						PopupResizable = true,
							Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument
							{
								Name = "isLeadsManagement",
								Value = new BooleanValueWrapper(true),
							}}),
						                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerDossierManagement", "AddUsers"),
                    }

                        );
                    // Receives the same controller.action pair that the popup targets, together
                    // with the button it applies to.
                    GetServiceActionConfiguration(new[]{"UserSearchView.Multiple"},_btnAddCreatedUserCodeButton);
                }
            }
        }

		/// <summary>
        /// This is the element used within creation of controller for element: tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeSelectedCreatedUserCodeButtonsSelectedCreatedUserCodeButtonsRowSelectedCreatedUserCodeButtonsCell2Element()
        {
            // Null guard; the second cell and the Remove button inside it are created once.
            if (_tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 == null)
            {
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblSelectedCreatedUserCodeButtons_trSelectedCreatedUserCodeButtonsRow_tdSelectedCreatedUserCodeButtonsCell2",
                    ParentElement = _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRow,
                };
                // The collection must exist before the Remove button is added to it.
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Remove button initializer takes this cell field as its parent, so it must
                // run after the cell is assigned.
                InitializeRemoveCreatedUserCodeButtonElement();
                _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2.ChildElements.Add(_btnRemoveCreatedUserCodeButton);
            }
        }

		/// <summary>
        /// This is the element used within creation of controller for element: btnRemoveCreatedUserCodeButton
        /// </summary>
       /// <remarks>
       /// Callers to this method are responsible for deciding whether or not it is appropriate to call it based on the current element state or any other factors..
       /// </remarks>
        public virtual void InitializeRemoveCreatedUserCodeButtonElement()
        {
            // Null guard; the trigger and service configuration are added only the first time.
            if (_btnRemoveCreatedUserCodeButton==null)
            {
                // As with Add, one wrapper instance supplies the help text, title and visible
                // text.
                var removeCreatedUserCodeButtonText = new StringValueWrapper("Remove");

                _btnRemoveCreatedUserCodeButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.btnRemoveCreatedUserCodeButton")
                {
                    Controller = this,
                    Id = "btnRemoveCreatedUserCodeButton",
                    ParentElement = _tblSelectedCreatedUserCodeButtonsTrSelectedCreatedUserCodeButtonsRowTdSelectedCreatedUserCodeButtonsCell2,
                    HelpText = removeCreatedUserCodeButtonText,
                    Title = removeCreatedUserCodeButtonText,
                    Text = removeCreatedUserCodeButtonText,
                };
                // The sentence-values attribute is written only for a format wrapper, using the
                // same entry shape as above.
                if (_btnRemoveCreatedUserCodeButton.Text is StringFormatValueWrapper)
                {
                    var tmp = new List<object>();

                    var _btnRemoveCreatedUserCodeButtonTextStringFormatValueWrapper = _btnRemoveCreatedUserCodeButton.Text as StringFormatValueWrapper;
                    foreach (var value in _btnRemoveCreatedUserCodeButtonTextStringFormatValueWrapper.Values)
                    {
                        tmp.Add(new { Start = "", Value = (value.HasValue ? value.Value : string.Empty) });
                    }

                    _btnRemoveCreatedUserCodeButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmp);
                }
                {
                    // Clicking posts over AJAX to this controller's RemoveCreatedUserCode action
                    // in AREA_NAME and blocks the form while the request runs.
                    _btnRemoveCreatedUserCodeButton.OnClick.Add(new MVCViewElementCallActionTrigger
                    {
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierManagement",
						ActionName = "RemoveCreatedUserCode",
						UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post, 
						Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument
						{
							// The argument carries the rows selected in the created-user grid,
							// with multiple selection allowed. The grid id is resolved through
							// GetId when the button is built.
							Name = "grdSelectedCreatedUserCodeSelection",
							Value = new MVCViewSelectionArgumentValue
							{
																GridId = GetId("grdSelectedCreatedUserCode"),
								MultiSelection = true,
							},
						}}),
                    }

                        );
                    // Receives the same controller.action pair that the Remove trigger calls,
                    // together with the button it applies to.
                    GetServiceActionConfiguration(new[]{"BuyerDossierManagement.RemoveCreatedUserCode"},_btnRemoveCreatedUserCodeButton);
                }
            }
        }
    }
}
