/*
 * Builds, on first request, the part of the reply-edit view that lists ride authorization
 * requests: a multi-select grid with one company business card per row and, below it, a button
 * line with Add and Remove company buttons. Each Initialize method creates its element only while
 * its backing field is null, links it to its parent through that field, and registers it with
 * AddViewElementInstance under a fixed name. The parent methods run in a set order: the row builds
 * the cell, the cell builds the div, and the div builds both buttons. The Add button opens a
 * company search dialog that calls back AddCompanies, and the Remove button posts the grid
 * selection to RemoveCompanies.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Resources;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Community.Rides.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.BI.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FileManager;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
    using Fenlalio.ReferenceData.Mvc.Enums;
    using Fenlalio.ReferenceData.Mvc.Models;
    
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Builds the ride requests grid once per controller instance; later calls do nothing while
        /// _grdRideAuthorizationsGrid is set.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridElement()
        {
            if ((this._grdRideAuthorizationsGrid == null))
            {
                // One empty wrapper instance serves as both the grid's help text and its title.
                StringValueWrapper helpText_Grid = new StringValueWrapper("");
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewGrid _grdRideAuthorizationsGrid_Temp = new MVCViewGrid("BusinessLine.Tendering.ProcedureReplyEdit.grdRideAuthorizationsGrid");
                _grdRideAuthorizationsGrid_Temp.Controller = this;
                _grdRideAuthorizationsGrid_Temp.Id = "grdRideAuthorizationsGrid";
                // The value node is a lambda, so the model's RideRequests is read each time the
                // grid asks for it rather than only now.
                _grdRideAuthorizationsGrid_Temp.ValueNode = (() => { return ((RideModelGenerated)(base.Model.Ride.Value)).RideRequests; });
                // The parent cell field is read as it stands, so the Row1 Cell1 element must be
                // initialized before this method for the grid to get a parent.
                _grdRideAuthorizationsGrid_Temp.ParentElement = this._tblRideAuthorizationsGridTableTrRow1TdCell1;
                _grdRideAuthorizationsGrid_Temp.HelpText = helpText_Grid;
                _grdRideAuthorizationsGrid_Temp.Title = helpText_Grid;
                _grdRideAuthorizationsGrid_Temp.TableCssClass = "FenlalioGrid";
                // Multi-selection here matches the MultiSelection flag in the Remove button's
                // selection argument, which sends every checked row.
                _grdRideAuthorizationsGrid_Temp.IsSelectable = true;
                _grdRideAuthorizationsGrid_Temp.IsMultiSelection = true;
                _current._grdRideAuthorizationsGrid = _grdRideAuthorizationsGrid_Temp;
                // The first header sits over the selection checkboxes: it has no text, no sort
                // link and takes 5% of the width.
                MVCViewGridHeaderColumn _grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                _grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn.Id = "grdRideAuthorizationsGrid_thCheck";
                _grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                _grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn.DisplayOrderBy = false;
                _grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn.Width = new Unit("5%");
                this._grdRideAuthorizationsGrid.HeaderColumns.Add(_grdRideAuthorizationsGridTableTrRow1TdCell1_checkHeaderColumn);
                // The second header spans the company detail column, with empty text and sorting
                // turned off.
                MVCViewGridHeaderColumn _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailHeaderColumn = new MVCViewGridHeaderColumn(null);
                _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailHeaderColumn.Id = "grdRideAuthorizationsGrid_thCompanyDetail";
                _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailHeaderColumn.Text = new StringValueWrapper("");
                _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailHeaderColumn.DisplayOrderBy = false;
                this._grdRideAuthorizationsGrid.HeaderColumns.Add(_grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailHeaderColumn);
                // The row creator is called for each ride request item and returns that row's cell
                // content as an array with a single business card zone.
                MVCViewGridRowCreator<RideRequestsModelValueNode> _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailRowCreator = new MVCViewGridRowCreator<RideRequestsModelValueNode>(sip => 
                        {
                            // The element is found by name on the row's element; the name is the
                            // one InitializeRideAuthorizationsGridTableRow2Cell1Div1Element
                            // registers for the button div.
                            MVCViewElement companyDetailColumn = sip.Element.GetViewElementInstanceByName<MVCViewElement>("RideAuthorizationsGridTableRow2Cell1Div1");
                            // The row index passed on keeps each row's content zone id unique.
                            return new[] {
                                    this.InitializeRideAuthorizationsGridCompanyDetailSupplierBusinessCardElement(companyDetailColumn, sip.Item, sip.RowIndex)
                                };
                        });
                // Rows are produced from the RideRequests collection read at this moment, with
                // each item passed through the row creator above.
                this._grdRideAuthorizationsGrid.RowCreator = (new MVCViewGridCollectionValueNodeRowsCreator<RideRequestsModelValueNode, RideRequestsModel>(((RideModelGenerated)(base.Model.Ride.Value)).RideRequests, _grdRideAuthorizationsGridTableTrRow1TdCell1_companyDetailRowCreator));
                // A node identifier named after the grid is attached only when the ride has a
                // value, its RideRequests exists and that collection is enabled; in any other case
                // NodeId is left unchanged.
                if ((base.Model.Ride.HasValue && ((((RideModelGenerated)(base.Model.Ride.Value)).RideRequests != null) && ((RideModelGenerated)(base.Model.Ride.Value)).RideRequests.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier _identifier_grdRideAuthorizationsGrid = new MVCViewElementNodeIdentifier(((RideModelGenerated)(base.Model.Ride.Value)).RideRequests);
                    _identifier_grdRideAuthorizationsGrid.Name = "grdRideAuthorizationsGrid";
                    ((RideModelGenerated)(base.Model.Ride.Value)).RideRequests.NodeId = _identifier_grdRideAuthorizationsGrid;
                }
                // Registration happens inside the null check, so the grid is added under
                // "RideAuthorizationsGrid" only once.
                this.AddViewElementInstance("RideAuthorizationsGrid", this._grdRideAuthorizationsGrid);
            }
        }

        /// <summary>
        /// Creates a new content zone on every call, one for each grid row; it has no backing field
        /// and is not registered by name, unlike the other elements here.
        /// </summary>
        public virtual MVCViewContentZone InitializeRideAuthorizationsGridCompanyDetailSupplierBusinessCardElement(MVCViewElement companyDetailColumn, RideRequestsModelValueNode item, int rowIdxRideAuthorizationsGrid)
        {
            // The zone renders the CompanyBusinessCard BusinessCard action in MVC mode; the id
            // ends with the row index, so row 2 gets
            // "grdRideAuthorizationsGrid_tdCompanyDetail_ctzSupplierBusinessCard_2".
            var dynamicServicePropertyValue = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = string.Format("grdRideAuthorizationsGrid_tdCompanyDetail_ctzSupplierBusinessCard_{0}", rowIdxRideAuthorizationsGrid),
                    ParentElement = companyDetailColumn,
                    Mode = ContentZoneModeEnum.MVC,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = "BusinessCard",
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument
                        {
                            // The card is chosen by the row item's CompanyCode, and the current
                            // user's language and culture are read when the zone is built, not
                            // when it renders.
                            Name = "code",
                            Value = ((RideRequestsModelGenerated)(item.Value)).CompanyCode,
                        },
                        new MVCViewArgument
                        {
                            Name = "currentLanguage",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
                        },
                        new MVCViewArgument
                        {
                            Name = "currentCulture",
                            Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
                        },
                    })
                };
            // The identifier passed matches the MVC instance and action the zone targets.
            GetServiceActionConfiguration(new List<string>
            {
                    "CompanyBusinessCard.BusinessCard"
            }, dynamicServicePropertyValue);
            // The caller wraps this zone in the row's single-element content array.
            return dynamicServicePropertyValue;
        }

        /// <summary>
        /// Builds the second table row once; its cell collection is filled by the cell initializer
        /// called next.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableRow2Element()
        {
            if ((this._tblRideAuthorizationsGridTableTrRow2 == null))
            {
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewTableRow _tblRideAuthorizationsGridTableTrRow2_Temp = new MVCViewTableRow(null);
                _tblRideAuthorizationsGridTableTrRow2_Temp.Controller = this;
                _tblRideAuthorizationsGridTableTrRow2_Temp.Id = "tblRideAuthorizationsGridTable_trRow2";
                _tblRideAuthorizationsGridTableTrRow2_Temp.ParentElement = this._tblRideAuthorizationsGridTable;
                // The field is assigned before the cell is built, because the cell initializer
                // reads it as its ParentElement.
                _current._tblRideAuthorizationsGridTableTrRow2 = _tblRideAuthorizationsGridTableTrRow2_Temp;
                this._tblRideAuthorizationsGridTableTrRow2.Cells = new MVCViewTableCellCollection();
                // The cell must exist before it is added; without this call a null cell would be
                // added to Cells.
                this.InitializeRideAuthorizationsGridTableRow2Cell1Element();
                this._tblRideAuthorizationsGridTableTrRow2.Cells.Add(this._tblRideAuthorizationsGridTableTrRow2TdCell1);
                this.AddViewElementInstance("RideAuthorizationsGridTableRow2", this._tblRideAuthorizationsGridTableTrRow2);
            }
        }

        /// <summary>
        /// Builds the row's only cell, whose one child is the button div.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableRow2Cell1Element()
        {
            if ((this._tblRideAuthorizationsGridTableTrRow2TdCell1 == null))
            {
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewTableCell _tblRideAuthorizationsGridTableTrRow2TdCell1_Temp = new MVCViewTableCell(null);
                _tblRideAuthorizationsGridTableTrRow2TdCell1_Temp.Controller = this;
                _tblRideAuthorizationsGridTableTrRow2TdCell1_Temp.Id = "tblRideAuthorizationsGridTable_trRow2_tdCell1";
                _tblRideAuthorizationsGridTableTrRow2TdCell1_Temp.ParentElement = this._tblRideAuthorizationsGridTableTrRow2;
                // The field is set before the div is built because the div reads it as its parent.
                _current._tblRideAuthorizationsGridTableTrRow2TdCell1 = _tblRideAuthorizationsGridTableTrRow2TdCell1_Temp;
                this._tblRideAuthorizationsGridTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRideAuthorizationsGridTableRow2Cell1Div1Element();
                this._tblRideAuthorizationsGridTableTrRow2TdCell1.ChildElements.Add(this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1);
                this.AddViewElementInstance("RideAuthorizationsGridTableRow2Cell1", this._tblRideAuthorizationsGridTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Builds the div holding the buttons and then both buttons, Add first and Remove second,
        /// which is their order among the div's children.
        /// </summary>
        public virtual void InitializeRideAuthorizationsGridTableRow2Cell1Div1Element()
        {
            if ((this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1 == null))
            {
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewDiv _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp = new MVCViewDiv(null);
                _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp.Controller = this;
                _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp.Id = "tblRideAuthorizationsGridTable_trRow2_tdCell1_divDiv1";
                // Unlike the Remove button, the Add button gets no CSS class of its own and relies
                // on this line class.
                _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp.CssClass = "FenlalioButtonLine";
                _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp.ParentElement = this._tblRideAuthorizationsGridTableTrRow2TdCell1;
                // The field is set before the buttons are built because each button reads it as
                // its ParentElement.
                _current._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1 = _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1_Temp;
                this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddCompanyButtonElement();
                this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1.ChildElements.Add(this._btnAddCompanyButton);
                this.InitializeRemoveCompanyButtonElement();
                this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1.ChildElements.Add(this._btnRemoveCompanyButton);
                this.AddViewElementInstance("RideAuthorizationsGridTableRow2Cell1Div1", this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1);
            }
        }

        /// <summary>
        /// Builds the Add button once: its label, help text and title come from one shared "Add"
        /// wrapper, and a click opens the company search in a modal dialog.
        /// </summary>
        public virtual void InitializeAddCompanyButtonElement()
        {
            if ((this._btnAddCompanyButton == null))
            {
                StringValueWrapper helpText_Button = new StringValueWrapper("Add");
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewButton _btnAddCompanyButton_Temp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnAddCompanyButton");
                _btnAddCompanyButton_Temp.Controller = this;
                _btnAddCompanyButton_Temp.Id = "btnAddCompanyButton";
                _btnAddCompanyButton_Temp.ParentElement = this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1;
                _btnAddCompanyButton_Temp.HelpText = helpText_Button;
                _btnAddCompanyButton_Temp.Title = helpText_Button;
                _btnAddCompanyButton_Temp.Text = helpText_Button;
                _current._btnAddCompanyButton = _btnAddCompanyButton_Temp;
                // This branch runs only when the label is a format wrapper; each format value
                // becomes an entry with an empty culture and its text, or an empty string when it
                // has no value. For example, values "A" and an empty one give
                // [{Culture:"",Text:"A"},{Culture:"",Text:""}].
                if ((this._btnAddCompanyButton.Text is StringFormatValueWrapper))
                {
                    var list = new List<object>();
                    var format = this._btnAddCompanyButton.Text as StringFormatValueWrapper;
                    foreach (var v in format.Values)
                        list.Add(new
                        {
                            Culture = string.Empty,
                            Text = v.HasValue ? v.Value : string.Empty,
                        });
                    // The list is stored as serialized JSON in the data-sentencevalues HTML
                    // attribute.
                    this._btnAddCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                MVCViewElementTriggerCollection _btnAddCompanyButton_Temp_onClickCollection = this._btnAddCompanyButton.OnClick;
                // The dialog loads the Companies area's CompanySearchView Multiple action and,
                // once closed, returns to a URL built from the model key for this area's
                // ProcedureReplyEdit AddCompanies action; the Esc key does not close it, but the
                // modal close does.
                var dynamicServicePropertyValue = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "OpenPageInModalDialogBox",
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Companies",
                        ControllerName = "CompanySearchView",
                        ActionName = "Multiple",
                        CallBackUrl = this.Model.ModelKey.Value.CreateUrl(AREA_NAME, "ProcedureReplyEdit", "AddCompanies", false),
                    };
                _btnAddCompanyButton_Temp_onClickCollection.Add(dynamicServicePropertyValue);
                // The identifier names the same controller and action that the dialog opens.
                GetServiceActionConfiguration(new List<string>
                                                  {
                                                      "CompanySearchView.Multiple"
                                                  }, this._btnAddCompanyButton);
                this.AddViewElementInstance("AddCompanyButton", this._btnAddCompanyButton);
            }
        }

        /// <summary>
        /// Builds the Remove button once, with the same label handling as the Add button, but a
        /// click posts straight to this controller instead of opening a dialog.
        /// </summary>
        public virtual void InitializeRemoveCompanyButtonElement()
        {
            if ((this._btnRemoveCompanyButton == null))
            {
                StringValueWrapper helpText_Button = new StringValueWrapper("Remove");
                ProcedureReplyEditControllerGenerated _current = this;
                MVCViewButton _btnRemoveCompanyButton_Temp = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnRemoveCompanyButton");
                _btnRemoveCompanyButton_Temp.Controller = this;
                _btnRemoveCompanyButton_Temp.Id = "btnRemoveCompanyButton";
                _btnRemoveCompanyButton_Temp.CssClass = "FenlalioButton";
                _btnRemoveCompanyButton_Temp.ParentElement = this._tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1;
                _btnRemoveCompanyButton_Temp.HelpText = helpText_Button;
                _btnRemoveCompanyButton_Temp.Title = helpText_Button;
                _btnRemoveCompanyButton_Temp.Text = helpText_Button;
                _current._btnRemoveCompanyButton = _btnRemoveCompanyButton_Temp;
                if ((this._btnRemoveCompanyButton.Text is StringFormatValueWrapper))
                {
                    var list = new List<object>();
                    var format = this._btnRemoveCompanyButton.Text as StringFormatValueWrapper;
                    foreach (var v in format.Values)
                        list.Add(new
                        {
                            Culture = string.Empty,
                            Text = v.HasValue ? v.Value : string.Empty,
                        });
                    this._btnRemoveCompanyButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                MVCViewElementTriggerCollection _btnRemoveCompanyButton_Temp_onClickCollection = this._btnRemoveCompanyButton.OnClick;
                // The call goes by AJAX as a POST and blocks the form while it runs.
                var dynamicServicePropertyValue = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "ProcedureReplyEdit",
                        ActionName = "RemoveCompanies",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // The argument carries the rows checked in the grid whose id comes
                                // from base.GetId, so every selected row is sent under this name.
                                Name = "grdRideAuthorizationsGridSelection",
                                Value = new MVCViewSelectionArgumentValue
                                {
                                    GridId = base.GetId("grdRideAuthorizationsGrid"),
                                    MultiSelection = true,
                                },
                            },
                        }),
                    };
                // The trigger is added to the button's own OnClick collection, which was read into
                // the local variable above.
                _btnRemoveCompanyButton_Temp_onClickCollection.Add(dynamicServicePropertyValue);
                GetServiceActionConfiguration(new List<string>
                                                  {
                                                      "ProcedureReplyEdit.RemoveCompanies"
                                                  }, this._btnRemoveCompanyButton);
                // Registered under "RemoveCompanyButton" once, inside the null check, like the
                // other elements.
                this.AddViewElementInstance("RemoveCompanyButton", this._btnRemoveCompanyButton);
            }
        }
    }
}
