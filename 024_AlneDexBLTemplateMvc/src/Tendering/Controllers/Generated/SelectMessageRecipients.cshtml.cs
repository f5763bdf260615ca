/*
 * Builds, on demand, parts of a recipient-selection page as a tree of view elements held in
 * controller fields: a business card zone for each supplier row, an "Add selected companies"
 * button row under the specific-group table, a separator row, and a toolbar row in the main table.
 * Each Initialize…Element method for a field-backed element builds its element only while its
 * field is null, assigns the field, then calls the initializer for its child and adds the child's
 * field to its collection. A parent's field is therefore always set before its child is built, and
 * the child takes that field as its ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Translator;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.CssClasses;
using Fenlalio.CommonLibrary.MvcLib.CssClasses.BootstrapV3;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModalWindowsManager;
using Fenlalio.CommonLibrary.MvcLib.ModelFilter;
using Fenlalio.CommonLibrary.MvcLib.MyGridV3;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.UI.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Data.WFDataTypes;
using Fenlalio.CommonLibrary.Data.Exceptions;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsModel>
    {
        #region Initializers

        /// <summary>
        /// Unlike the field-backed initializers, this builds a new zone on every call and keeps no
        /// field, so the caller holds the result for each row. The Id carries the row index, so row
        /// 3 gives "tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_3" and zones in one grid do
        /// not collide. The "code" argument casts item.Value with "as"; a value of any other type
        /// yields null, and reading CompanyCode then throws a NullReferenceException.
        /// </summary>
        public virtual MVCViewContentZone InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(MVCViewElement supplierBusinessCardColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetCompaniesAvailableToSendMessageQueryResultSetModelValueNode item, int rowIdxCompaniesSearchMatchingResults)
        {
            MVCViewContentZone supplierBusinessCardP2GenSupplierBusinessCardElement = new MVCViewContentZone
                                                {
                                                    Controller = this,
                                                    Id = string.Format("tdSupplierBusinessCardP2Gen_ctzSupplierBusinessCard_{0}",rowIdxCompaniesSearchMatchingResults),
                                                    ParentElement = supplierBusinessCardColumn,
                                                    Mode= ContentZoneModeEnum.ServicePull,
                                                    MVCInstance = @"CommonLibrary.Businesscards.CompanyBusinessCard",
                                                    ActionName = "BusinessCard",
                                                    Arguments = new MVCViewArgumentCollection {
						                                            new MVCViewArgument { Name = "code", Value=(item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetCompaniesAvailableToSendMessageQueryResultSetModelGenerated).CompanyCode}
						                                            ,new MVCViewArgument { Name = "currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)}
						                                            ,new MVCViewArgument { Name = "currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}
						                                        }
                                                };
            // This runs after the zone and its arguments are fully set, so it receives the
            // finished element under the "CompanyBusinessCard.BusinessCard" key.
            GetServiceActionConfiguration(new List<string> { "CompanyBusinessCard.BusinessCard" }, supplierBusinessCardP2GenSupplierBusinessCardElement);                                    
            return supplierBusinessCardP2GenSupplierBusinessCardElement;
        }

        /// <summary>
        /// Builds the bottom row of the specific-group table once; later calls return at the null
        /// check and leave the first row in place. The row's ParentElement is read from the table
        /// field, which must already be set, or the parent link stays null.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowElement()
        {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow == null)
            {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddBottomRow",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients,
                };
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow.Cells = new MVCViewTableCellCollection();
                // The cell initializer runs before the Add so that the cell field is filled when
                // it is added to Cells.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowAddBottomCellElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell);
            }
        }

        /// <summary>
        /// Builds the single cell of the bottom row. It relies on the row field being set first,
        /// because that field becomes the cell's ParentElement.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowAddBottomCellElement()
        {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell == null)
            {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddBottomRow_tdAddBottomCell",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow,
                };
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div is built first, with this cell already stored in its field, so the div
                // links back to it and the Add gets a non-null element.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowAddBottomCellAddBottomDivElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv);
            }
        }

        /// <summary>
        /// Wraps the button in a div with the FenlalioButtonLine class. If this is called before
        /// the cell exists, the div's ParentElement is null.
        /// </summary>
        public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowAddBottomCellAddBottomDivElement()
        {
            if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv == null)
            {
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = @"trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trAddBottomRow_tdAddBottomCell_divAddBottomDiv",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCell,
                };
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the button after the div field is assigned lets the button take this
                // div as its parent.
                InitializeAddSelectedCompanies1GenElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv.ChildElements.Add(_btnAddSelectedCompanies1Gen);
            }
        }

        /// <summary>
        /// Builds the "Add selected companies" button once and wires its click to the server.
        /// </summary>
        public virtual void InitializeAddSelectedCompanies1GenElement()
        {
            if (_btnAddSelectedCompanies1Gen == null)
            {
                // The same wrapper instance serves as HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper generateNotificationsSendButtonLabel1 = new StringValueWrapper("Add selected companies");
                _btnAddSelectedCompanies1Gen = new MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.btnAddSelectedCompanies1Gen")
                {
                    Controller = this,
                    Id = @"btnAddSelectedCompanies1Gen",
                    CssClass = @"btn btn-sm btn-main",
                    ParentElement = _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRowTdAddBottomCellDivAddBottomDiv,
                    HelpText = generateNotificationsSendButtonLabel1,
                    Title = generateNotificationsSendButtonLabel1,
                    Text = generateNotificationsSendButtonLabel1,
                };
             
                // Only a format-style label carries placeholder values. The branch turns them into
                // a data attribute so they can travel with the button's markup.
                if (_btnAddSelectedCompanies1Gen.Text is StringFormatValueWrapper)
                {
                    var listObjSentenceValues = new List<object>();
                    var sentence = _btnAddSelectedCompanies1Gen.Text as StringFormatValueWrapper;

                    // Each value becomes an entry with an empty type. A value without HasValue
                    // becomes an empty string, so the entry count always matches the number of
                    // values. For example, values "A" and a missing one give two entries whose
                    // values are "A" and "".
                    foreach (var item in sentence.Values)
                    {
                        listObjSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }

                    // Writes the serialized list through the HTML-attribute serializer and
                    // replaces any earlier data-sentencevalues entry.
                    _btnAddSelectedCompanies1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listObjSentenceValues);
                }

                // The click posts by Ajax to Tendering/SelectMessageRecipients/Add and blocks the
                // form while the call runs. Its only argument is the multi-row selection of the
                // grid whose client id comes from GetId("grdCompaniesMatchingResults"). After
                // this, the button is registered under "SelectMessageRecipients.Add" once its
                // trigger is in place.
                _btnAddSelectedCompanies1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
                {
					AreaName= "Tendering",ControllerName = "SelectMessageRecipients",ActionName = "Add", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection {
                                        new MVCViewArgument { Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true } }
                    }
                });
			    // add information about destination service
			    GetServiceActionConfiguration(new List<string> { "SelectMessageRecipients.Add" }, _btnAddSelectedCompanies1Gen);
            }
        }

        /// <summary>
        /// Builds the third separator row of the main table, with exactly one cell. The main table
        /// field must already be set to serve as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();
                // The cell is created before the Add so the collection receives a built cell
                // rather than null.
                InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }

        /// <summary>
        /// The separator cell gets no ChildElements collection, unlike the other cells here, so it
        /// stays an empty cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3,
                };
            }
        }

        /// <summary>
        /// Builds the main-table row that holds the toolbar, following the same build-once pattern
        /// as the separator row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarPlaceHolderElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder.Cells = new MVCViewTableCellCollection();
                // The cell initializer goes on to build the toolbar too, so this single call fills
                // the whole row's subtree.
                InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarPlaceHolderCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1);
            }
        }

        /// <summary>
        /// Builds the one cell of the toolbar row and places the toolbar widget inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarPlaceHolderCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowToolBarPlaceHolder_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder,
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar takes this cell as its parent, so the cell field must be assigned
                // before this call, as it is above.
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }

        /// <summary>
        /// Builds the toolbar widget once. It reads _tbToolBarSelectRecipients, which must already
        /// hold a toolbar, or the DefaultSelected read throws a NullReferenceException.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the other toolbar once, at build
                // time, so both toolbars start on the same selection. The translation function
                // ignores the folder name and shows the folder label unchanged.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("tbToolBarPlaceHolder")
                {
                    Controller = this,
                    Id = @"tbToolBarPlaceHolder",
                    CssClass = @"ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolderTdCell1,
                    DefaultSelected = _tbToolBarSelectRecipients.DefaultSelected,
                    Selected = _tbToolBarSelectRecipients.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                };
                // The right-hand elements are added in order, Compose first and then ClosePopUp,
                // and that order sets their order in the collection.
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderComposeElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCompose);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs last, so it receives the toolbar with its properties and both
                // right-hand buttons already in place.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        #endregion
    }
}
