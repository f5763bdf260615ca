/*
 * Builds the grid that lists the procedure's documents and registers it on the controller,
 * together with a helper that builds the name cell of each row. InitializeGridDocumentListElement
 * does its work only while _grdGridDocumentList is null. It creates a selectable, multi-select
 * table bound to Model.DocumentsList, then adds seven header columns: a select-all checkbox, name,
 * three sortable columns (description, type, signatures), download and preview. Each sortable
 * header gets a button that calls the GridDocumentListOrderBy action over Ajax with the column id,
 * a sort string and the current selection. Rows are made per document node through
 * NewRow_GridDocumentList.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Items;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using AlneDex.BusinessItemLibrary;
using AlneDex.BLTemplate.Services;
using Fenlalio.CommonLibrary.Services.Clients;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.Common;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>  {

        
        
        
        
        
        /// <summary>
        /// Runs only once per controller instance: the null check below fails once the field is
        /// assigned, so later calls leave the existing grid, its columns and its registration
        /// unchanged.
        /// </summary>
        public virtual void  InitializeGridDocumentListElement() {
            AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated thisController = this;

            // The field is read into a local so the guard tests it once; everything inside the
            // block builds a fresh grid.
            MVCViewGrid localGridDocumentList = _grdGridDocumentList;
            if((localGridDocumentList == null)) {
                // One empty wrapper instance is shared by HelpText and Title, so neither shows any
                // text.
                StringValueWrapper localLiteralValueWrapperEmpty = new StringValueWrapper("");

                MVCViewGrid gridDocumentList1 = new MVCViewGrid("BusinessLine.Tendering.ProcedureEdit.grdGridDocumentList");
                gridDocumentList1.Controller = this;
                gridDocumentList1.Id = "grdGridDocumentList";
                // ValueNode is a delegate, so Model.DocumentsList is read each time the grid asks
                // for its data, not at this moment.
                gridDocumentList1.ValueNode = () => { return Model.DocumentsList; };
                // Also evaluated lazily: the grid is hidden when DocumentsList has no value or has
                // no children. For example, a list with 0 child nodes gives false; with 2 it gives
                // true.
                gridDocumentList1.IsVisible = new DelegateValueWrapper<Boolean?>(() => { return (Model.DocumentsList.HasValue && Model.DocumentsList.Value.ChildNodesCount > 0); });
                // The cell field is read now, not later, so the grid gets whatever that field
                // holds at this point; if the cell has not been built yet, the parent is null.
                gridDocumentList1.ParentElement = _fdsInternalDocsTblInternalDocsTableTrRow2TdCell1;
                gridDocumentList1.HelpText = localLiteralValueWrapperEmpty;
                gridDocumentList1.Title = localLiteralValueWrapperEmpty;
                gridDocumentList1.TableCssClass = "FenlalioGrid";
                // Multi-selection here matches MultiSelection = true in every sort trigger's
                // selection argument below.
                gridDocumentList1.IsSelectable = true;
                gridDocumentList1.IsMultiSelection = true;
                // Stored before the columns are added, so each later use of _grdGridDocumentList
                // refers to this same new grid.
                thisController._grdGridDocumentList = gridDocumentList1;
                // First column: a narrow, unsortable column at 5% width whose header holds only a
                // checkbox.
                MVCViewGridHeaderColumn gridHeaderColumnCheckbox = new MVCViewGridHeaderColumn("checkHeaderColumn");
                gridHeaderColumnCheckbox.Id = "grdGridDocumentList_thCheck";
                gridHeaderColumnCheckbox.Text = new StringValueWrapper(string.Empty);
                gridHeaderColumnCheckbox.DisplayOrderBy = false;
                gridHeaderColumnCheckbox.Width = new System.Web.UI.WebControls.Unit("5%");
                _grdGridDocumentList.HeaderColumns.Add(gridHeaderColumnCheckbox);

                // The checkbox takes the grid's id as its Name and has select-all turned on.
                // Because it sits inside the column header, it acts as the toggle for every row.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox gridHeaderColumnCheckboxCheckbox = new MVCViewCheckBox((string)null);
                gridHeaderColumnCheckboxCheckbox.Id = "grdGridDocumentList_chkCheck";
                gridHeaderColumnCheckboxCheckbox.IsVisible = new BooleanValueWrapper(true);
                gridHeaderColumnCheckboxCheckbox.Name = "grdGridDocumentList";
                gridHeaderColumnCheckboxCheckbox.IsChecked = false;
                gridHeaderColumnCheckboxCheckbox.InsideColumnHeader = true;
                gridHeaderColumnCheckboxCheckbox.HasSelectAll = true;
                gridHeaderColumnCheckbox.CheckBox = gridHeaderColumnCheckboxCheckbox;

				// Name column: DisplayOrderBy is false and it gets no order-by button, so the list
				// cannot be sorted by name.
				MVCViewGridHeaderColumn columnDocumentName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdColumnDocumentNameP2Gen@");
                columnDocumentName.Id = "grdGridDocumentList_thColumnDocumentName";
                columnDocumentName.Text = new StringValueWrapper("Name");
                columnDocumentName.DisplayOrderBy = false;
                _grdGridDocumentList.HeaderColumns.Add(columnDocumentName);
                MVCViewGridHeaderColumn columnDocumentDescription = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdColumnDocumentDescriptionP2Gen@");
                columnDocumentDescription.Id = "grdGridDocumentList_thColumnDocumentDescription";
                columnDocumentDescription.Text = new StringValueWrapper("Description");
                columnDocumentDescription.DisplayOrderBy = true;
                columnDocumentDescription.OrderByButton = new MVCViewButton();
                columnDocumentDescription.OrderByButton.CssClass = "OrderByButton";
                // The button's CSS shows the current sort. "DescriptionASC" gives OrderByButtonASC
                // and "DescriptionDESC" gives OrderByButtonDESC. Any other value, such as
                // "TypeASC", or a missing sort order leaves the plain OrderByButton.
                if (!(Model.GridDocumentListSortOrder == null) && Model.GridDocumentListSortOrder.HasValue) {
                    if (Model.GridDocumentListSortOrder.Value.Equals("DescriptionASC")) {
                        columnDocumentDescription.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else {
                        if (Model.GridDocumentListSortOrder.Value.Equals("DescriptionDESC")) {
                            columnDocumentDescription.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                    }
                }
                columnDocumentDescription.OrderByButton.Controller = this;
                // "&nbsp;" gives the sort button content, so it renders even though it shows no
                // text. Its look comes from the CSS class.
                columnDocumentDescription.OrderByButton.Text = new StringValueWrapper("&nbsp;");

				// Clicking the description sort button calls ProcedureEdit/GridDocumentListOrderBy
				// in this controller's area over Ajax, so the sort does not need a full page post.
				MVCViewElementCallActionTrigger orderByTriggerColumnDocumentDescription = new MVCViewElementCallActionTrigger();
                orderByTriggerColumnDocumentDescription.AreaName = AREA_NAME;
                orderByTriggerColumnDocumentDescription.ControllerName = "ProcedureEdit";
                orderByTriggerColumnDocumentDescription.ActionName = "GridDocumentListOrderBy";
                orderByTriggerColumnDocumentDescription.UseAjax = true;
                // The arguments are fixed when the grid is built. The "sort" value is
                // "Description" followed by what SwapSortOrder returns for the current sort order
                // and "DescriptionASC", read from Model at this moment. The selection argument
                // sends the grid's checked rows along with the request.
                orderByTriggerColumnDocumentDescription.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // The columnId literal must match the name the OrderBy action expects
                            // for this column; the three sortable columns send
                            // ColumnDocumentDescription, ColumnDocumentType and ColumnSign.
                            Name= "columnId", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "ColumnDocumentDescription"
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "sort", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "Description" + SwapSortOrder(Model.GridDocumentListSortOrder.Value, "DescriptionASC")
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "grdGridDocumentListSelection", 
                            Value= new 
                            MVCViewSelectionArgumentValue() {
                                GridId= GetId("grdGridDocumentList"), 
                                MultiSelection= true
                            }
                        }}
                    );
                // The button has no behaviour until this trigger is added to its OnClick list.
                columnDocumentDescription.OrderByButton.OnClick.Add(orderByTriggerColumnDocumentDescription);
                _grdGridDocumentList.HeaderColumns.Add(columnDocumentDescription);

				// Type column: built exactly like the description column, with "Type" as the
				// prefix of the sort string and of the CSS match values.
				MVCViewGridHeaderColumn columnDocumentType = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdColumnDocumentTypeP2Gen@");
                columnDocumentType.Id = "grdGridDocumentList_thColumnDocumentType";
                columnDocumentType.Text = new StringValueWrapper("Type");
                columnDocumentType.DisplayOrderBy = true;
                columnDocumentType.OrderByButton = new MVCViewButton();
                columnDocumentType.OrderByButton.CssClass = "OrderByButton";
                if (!(Model.GridDocumentListSortOrder == null) && Model.GridDocumentListSortOrder.HasValue) {
                    // Matches "TypeASC" and "TypeDESC" only, so a sort on another column shows
                    // this button in its neutral style.
                    if (Model.GridDocumentListSortOrder.Value.Equals("TypeASC")) {
                        columnDocumentType.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else {
                        if (Model.GridDocumentListSortOrder.Value.Equals("TypeDESC")) {
                            columnDocumentType.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                    }
                }
                columnDocumentType.OrderByButton.Controller = this;
                columnDocumentType.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByTriggerColumnDocumentType = new MVCViewElementCallActionTrigger();
                orderByTriggerColumnDocumentType.AreaName = AREA_NAME;
                orderByTriggerColumnDocumentType.ControllerName = "ProcedureEdit";
                orderByTriggerColumnDocumentType.ActionName = "GridDocumentListOrderBy";
                orderByTriggerColumnDocumentType.UseAjax = true;
                orderByTriggerColumnDocumentType.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name= "columnId", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "ColumnDocumentType"
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "sort", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "Type" + SwapSortOrder(Model.GridDocumentListSortOrder.Value, "TypeASC")
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "grdGridDocumentListSelection", 
                            Value= new 
                            MVCViewSelectionArgumentValue() {
                                GridId= GetId("grdGridDocumentList"), 
                                MultiSelection= true
                            }
                        }}
                    );
                columnDocumentType.OrderByButton.OnClick.Add(orderByTriggerColumnDocumentType);
                _grdGridDocumentList.HeaderColumns.Add(columnDocumentType);

				// Signatures column: the element ids and columnId use "Sign", while the sort
				// strings and the CSS checks use the prefix "Signatures".
				MVCViewGridHeaderColumn columnSign = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureEdit.tdColumnSignP2Gen@");
                columnSign.Id = "grdGridDocumentList_thColumnSign";
                columnSign.Text = new StringValueWrapper("Signatures");
                columnSign.DisplayOrderBy = true;
                columnSign.OrderByButton = new MVCViewButton();
                columnSign.OrderByButton.CssClass = "OrderByButton";
                if (!(Model.GridDocumentListSortOrder == null) && Model.GridDocumentListSortOrder.HasValue) {
                    // Compared against "SignaturesASC" and "SignaturesDESC", the same prefix that
                    // the sort argument below is built from.
                    if (Model.GridDocumentListSortOrder.Value.Equals("SignaturesASC")) {
                        columnSign.OrderByButton.CssClass = "OrderByButtonASC";
                    }
                    else {
                        if (Model.GridDocumentListSortOrder.Value.Equals("SignaturesDESC")) {
                            columnSign.OrderByButton.CssClass = "OrderByButtonDESC";
                        }
                    }
                }
                columnSign.OrderByButton.Controller = this;
                columnSign.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                MVCViewElementCallActionTrigger orderByTriggerColumnSign = new MVCViewElementCallActionTrigger();
                orderByTriggerColumnSign.AreaName = AREA_NAME;
                orderByTriggerColumnSign.ControllerName = "ProcedureEdit";
                orderByTriggerColumnSign.ActionName = "GridDocumentListOrderBy";
                orderByTriggerColumnSign.UseAjax = true;
                orderByTriggerColumnSign.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            Name= "columnId", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "ColumnSign"
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "sort", 
                            Value= new 
                            MVCViewLiteralArgumentValue() {
                                Value = "Signatures" + SwapSortOrder(Model.GridDocumentListSortOrder.Value, "SignaturesASC")
                            }
                        }, 
                        new MVCViewArgument() {
                            Name= "grdGridDocumentListSelection", 
                            Value= new 
                            MVCViewSelectionArgumentValue() {
                                GridId= GetId("grdGridDocumentList"), 
                                MultiSelection= true
                            }
                        }}
                    );
                // As with the other sortable columns, the trigger is attached before the column is
                // added to the grid.
                columnSign.OrderByButton.OnClick.Add(orderByTriggerColumnSign);
                _grdGridDocumentList.HeaderColumns.Add(columnSign);
                // Download column: has no text and no sorting. The visibility delegate is
                // evaluated at render time, so the column shows only when the current perspective
                // is ViewProcedure.
                MVCViewGridHeaderColumn gridHeaderColumnDownloadDocument = new MVCViewGridHeaderColumn(null);
                gridHeaderColumnDownloadDocument.Id = "grdGridDocumentList_thColumnDownloadDocument";
                gridHeaderColumnDownloadDocument.Text = new StringValueWrapper(string.Empty);
                gridHeaderColumnDownloadDocument.IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Equals(Model.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure); });
                gridHeaderColumnDownloadDocument.DisplayOrderBy = false;
                _grdGridDocumentList.HeaderColumns.Add(gridHeaderColumnDownloadDocument);
                // Preview column: no IsVisible is set here, unlike the download column, so it does
                // not depend on the perspective.
                MVCViewGridHeaderColumn gridHeaderColumnDocumentPreview = new MVCViewGridHeaderColumn(null);
                gridHeaderColumnDocumentPreview.Id = "grdGridDocumentList_thColumnDocumentPreview";
                gridHeaderColumnDocumentPreview.Text = new StringValueWrapper(string.Empty);
                gridHeaderColumnDocumentPreview.DisplayOrderBy = false;
                _grdGridDocumentList.HeaderColumns.Add(gridHeaderColumnDocumentPreview);
                
                // Row factory: for each document node it passes the node and its position (a long)
                // to NewRow_GridDocumentList, which builds that row's cells.
                MVCViewGridRowCreator<DocumentModelValueNode> itemsStateCreatorGridDocumentList = new MVCViewGridRowCreator<DocumentModelValueNode>( (DocumentModelValueNode item, long pos) => {
						return NewRow_GridDocumentList(item, pos);
					});
                // Unlike ValueNode above, Model.DocumentsList is passed here as a value. The rows
                // creator holds the node that the model has at build time.
                _grdGridDocumentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.DocumentsList, itemsStateCreatorGridDocumentList);
                // A node identifier named after the grid is attached only when the list exists and
                // is enabled; a null or disabled list keeps whatever NodeId it had.
                if ((!ReferenceEquals(Model.DocumentsList, null) && Model.DocumentsList.IsEnabled)) {

                    MVCViewElementNodeIdentifier modelIdentifier = new MVCViewElementNodeIdentifier(Model.DocumentsList);
                    modelIdentifier.Name = "grdGridDocumentList";
                    Model.DocumentsList.NodeId = modelIdentifier;
                }
                // The registration key "GridDocumentList" is the name under which the grid is
                // looked up as a view element. Because of the guard, it is added at most once per
                // controller.
                AddViewElementInstance("GridDocumentList", _grdGridDocumentList);
            }
        }

        /// <summary>
        /// Builds the container for one row's name cell. The row index goes into the id, so row 3
        /// gives "tdColumnDocumentNameP2Gen_divButtons_3" and each row's div id is unique.
        /// </summary>
        public virtual MVCViewDiv  InitializeColumnDocumentNameP2GenButtonsElement(MVCViewElement columnDocumentNameColumn, DocumentModelValueNode item, int rowIdxGridDocumentList) {
            MVCViewDiv tmpVar1 = new MVCViewDiv(null);
            tmpVar1.Controller = this;
            tmpVar1.Id = string.Format("tdColumnDocumentNameP2Gen_divButtons_{0}", rowIdxGridDocumentList);
            // Only the parent link is set here; the div is returned, and adding it to the column's
            // children is left to the caller.
            tmpVar1.ParentElement = columnDocumentNameColumn;
            MVCViewDiv tmpColumnDocumentNameP2GenButtonsDiv = tmpVar1;
            // The child collection is created before the link is added, because the Add on the
            // next lines needs a list to add to.
            tmpColumnDocumentNameP2GenButtonsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The name link gets this div as its parent and the same item and row index, so its
            // own ids can be unique per row.
            MVCViewLink documentNameElement = InitializeDocumentNameElement(tmpColumnDocumentNameP2GenButtonsDiv, item, rowIdxGridDocumentList);
            tmpColumnDocumentNameP2GenButtonsDiv.ChildElements.Add(documentNameElement);

            return tmpColumnDocumentNameP2GenButtonsDiv;
        }
        
    }

}
