/*
 * Builds part of the recipient-selection page's view tree: a recipient-group dropdown bound to the
 * model, a validation cell, and a table row holding a nested form table for picking a specific
 * group of recipients. Every initializer creates its element only while its backing field is null,
 * then fills that element's child collection by calling each child's initializer and adding the
 * resulting field, so calling a parent builds its whole subtree depth-first. Each child copies its
 * parent's field into ParentElement when it is constructed, so a parent's field has to be set
 * before its children are initialized, or the child keeps a null parent. The specific-group row is
 * shown only while the selected group equals the "others" sentence value.
 */
using System;
using Fenlalio.CommonLibrary.Common.DateAndTime;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.Common.Localization;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Permissions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.DataUtils;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Constants.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Constraints;
using Fenlalio.CommonLibrary.MetaModels.Selectors;
using Fenlalio.CommonLibrary.MetaModels.Constraints.Entities.Primitives;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Pages;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Primitives;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Enums;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Constraints;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.Rules;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.RuleTargets.Queryable;
using Fenlalio.CommonLibrary.EntitiesBase.RuleEngine.PostExecutions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Cells;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Item;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLEntities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactions.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Tables;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.DocumentsManager.Common;

using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Forms.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts.Query; 
using AlneDex.BusinessItemLibrary.MVC.Helpers.Constants.Files;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.CommonBusiness.Notifications.MVC.Extra;
using AlneDex.CommonBusiness.Serialization;
using AlneDex.Marketplace.Mvc.ViewElements.Banners.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.Events.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.Item.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.News.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.PlantDetails.Generated;
using AlneDex.Marketplace.Mvc.ViewElements.StaticPage.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.DataContracts.Entities.Responses;
using AlneDex.Services.Marketplace.Contracts.DataContracts.Entities.Generated;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.DataContracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<SelectMessageRecipientsModel>
    {

         /// <summary>
         /// Builds the recipient-group dropdown, wires its change trigger, links the model node to
         /// the element and requests the service-action configuration for the refresh action. The
         /// trigger issues an Ajax GET to the RefreshSelectGroupRecipients action of the
         /// SelectMessageRecipients controller in this area, blocking the form meanwhile, and sends
         /// the dropdown's current value URI-encoded as the argument named selectGroupRecipient.
         /// The element is read through a lambda when the trigger fires, not when the trigger is
         /// built.
         /// </summary>
         public virtual void InitializeselSelectGroupRecipientsElement() {
                    // The null guard makes repeated calls do nothing. The trigger, the node
                    // identifier and the configuration call all sit inside it, so they are applied
                    // only once per controller instance.
                    if (_selselSelectGroupRecipients == null) {
                        // HelpText and Title share this one wrapper, which holds an empty string,
                        // so both start out empty and refer to the same object.
                        StringValueWrapper descriptionStringValueWrapper = new StringValueWrapper(string.Empty);
                        // ParentElement copies the cell field as it is at this moment, so the
                        // cell's initializer must already have run. ValueNode is a lambda, so the
                        // model's SelectedRecipientGroup is read each time it is needed rather
                        // than captured here. ItemCreator turns each entry of
                        // SelectedRecipientGroupItems into one option whose Text and Value are
                        // both that entry. An option is marked Selected only when the selected
                        // group has a value equal to the entry's Value. For example, with entries
                        // "A" and "B" and a selected group holding "B", only the second option is
                        // selected. With no selected value, none are.
                        _selselSelectGroupRecipients = new MVCViewSelect("BusinessLine.Tendering.SelectMessageRecipients.selselSelectGroupRecipients") {
                            Controller = this,
                            Id = "selselSelectGroupRecipients",
                            Name ="selselSelectGroupRecipients",
                             ValueNode = () => { return this.Model.SelectedRecipientGroup; },
                            ParentElement=_tblRecipienntsFiltersTrRow1TdCell2,
                        HelpText=descriptionStringValueWrapper,Title=descriptionStringValueWrapper,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Above,
                        ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,string>(this.Model.SelectedRecipientGroupItems, (itemselSelectGroupRecipients) => new MVCViewOption() { Text=itemselSelectGroupRecipients, Value=itemselSelectGroupRecipients, Selected=Model.SelectedRecipientGroup.HasValue && Model.SelectedRecipientGroup.Value.Equals(itemselSelectGroupRecipients.Value) })
                        };
                    ((MVCViewSelect)_selselSelectGroupRecipients).OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                                AreaName = AREA_NAME,
                             ControllerName =  "SelectMessageRecipients",
                             ActionName = "RefreshSelectGroupRecipients",
                             UseAjax = true,
                                BlockForm = true,
                             Method = System.Web.Mvc.HttpVerbs.Get,Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "selectGroupRecipient", Value = new MVCViewFormElementArgumentValue() {Element = () => { return _selselSelectGroupRecipients;} , AddEncodeUri = true }})
                    });
                         // This test checks the node for null and IsEnabled, while the option
                         // builder above checks HasValue. A null or disabled group node is left
                         // without a NodeId.
                         if(Model.SelectedRecipientGroup!=null && Model.SelectedRecipientGroup.IsEnabled)
                    {
                        // The identifier wraps the model node and carries the same name as the
                        // select's Id and Name. Assigning it to NodeId ties this value node to the
                        // dropdown element.
                        MVCViewElementNodeIdentifier MVCViewElementNodeIdentifierselselSelectGroupRecipients= new MVCViewElementNodeIdentifier(Model.SelectedRecipientGroup) { Name="selselSelectGroupRecipients" };
                        Model.SelectedRecipientGroup.NodeId = MVCViewElementNodeIdentifierselselSelectGroupRecipients;
                    }
                    // Runs after the OnChange trigger has been added. It passes the same
                    // controller.action pair that the trigger targets, together with the select
                    // element.
                    GetServiceActionConfiguration(new List<string>() {"SelectMessageRecipients.RefreshSelectGroupRecipients"},_selselSelectGroupRecipients);
                    }

                }

         /// <summary>
         /// Creates the third cell of the first filters row with the Validation CSS class. It has
         /// no children, and its parent is whatever the row field holds when this runs.
         /// </summary>
         public virtual void InitializeRecipienntsFiltersRow1Cell3Element() {
                    // Repeated calls keep the first cell built, because the cell is created only
                    // while the field is null.
                    if (_tblRecipienntsFiltersTrRow1TdCell3 == null) {
                        _tblRecipienntsFiltersTrRow1TdCell3 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "tblRecipienntsFilters_trRow1_tdCell3",
                            CssClass = "Validation",
                            ParentElement=_tblRecipienntsFiltersTrRow1,
                        };
                    }

                }

         /// <summary>
         /// Builds the row that wraps the specific-group table and controls its visibility. Calling
         /// this builds the row's cell, that cell's table and the table's rows through the chained
         /// initializers.
         /// </summary>
         public virtual void InitializerowTblSpecificGroupOfRecipientsElement() {
                    if (_trrowTblSpecificGroupOfRecipients == null) {
                        // IsVisible is a delegate, so it is evaluated whenever visibility is read
                        // and follows later changes to the model. It casts SelectedRecipientGroup
                        // to string and compares it with the Value of the
                        // SelectedRecipientGroupItemsOthers sentence. For example, if the user
                        // picks the entry equal to that sentence value, the row becomes visible,
                        // and any other entry hides it. The field is assigned here, before the
                        // child initializer runs, so the child cell finds a non-null parent.
                        _trrowTblSpecificGroupOfRecipients = new MVCViewTableRow() {
                            Controller = this,
                            Id = "trrowTblSpecificGroupOfRecipients",
                            IsVisible =new  DelegateValueWrapper<bool?>(()=>(string)Model.SelectedRecipientGroup==BusinessLineSentences.TenderingMessages.SelectedRecipientGroupItemsOthers.Value),
                            ParentElement=_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                        };
                // A new cell collection replaces any existing one before the single cell is added.
                _trrowTblSpecificGroupOfRecipients.Cells = new MVCViewTableCellCollection();
                // The cell's initializer must run before the Add below. Otherwise the Add would
                // insert a null field.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientsElement();
                // The row ends up with exactly one cell, the one that holds the specific-group
                // table.
                _trrowTblSpecificGroupOfRecipients.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients);
                    }

                }

         /// <summary>
         /// Builds the only cell of the specific-group row and places the nested table inside it.
         /// </summary>
         public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientsElement() {
                    if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients == null) {
                        // ParentElement copies the row field, which the row initializer has
                        // already assigned when it calls this method in the usual order.
                        _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients",
                            ParentElement=_trrowTblSpecificGroupOfRecipients,
                        };
                // The child collection is created just before the table is added, so it holds only
                // that table after this runs.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table's initializer reads this cell's field for its own parent, so the cell
                // has to be assigned first, as it is above.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients);
                    }

                }

         /// <summary>
         /// Builds the FormContainer table for the specific group and adds its nine rows in a fixed
         /// sequence.
         /// </summary>
         public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsElement() {
                    if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients == null) {
                        // The table field is set before any row initializer runs, so each row can
                        // use it as its parent.
                        _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients = new MVCViewTable() {
                            Controller = this,
                            Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients",
                            CssClass = "FormContainer",
                            ParentElement=_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipients,
                        };
                // Children are added in the order of the calls below. Moving a call together with
                // its Add changes where that row sits among the table's children.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer call comes right before the Add of the field it sets. Swapping
                // a pair, or dropping the call, would add a null or stale field.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowTitleElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle);
                // The separator row follows the title row.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparatorElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator);
                // Row1 is added third, after the title and the first separator.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow1Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow1);
                // The buttons row sits between Row1 and the second separator.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsButtonsRowElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrButtonsRow);
                // The second separator row comes after the buttons row.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowSeparator2Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowSeparator2);
                // The selected-recipients row follows the second separator.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsSelectedRecipientsRowElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrSelectedRecipientsRow);
                // The top add row is inserted between the selected-recipients row and Row2.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddTopRowElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddTopRow);
                // Row2 is placed between the two add rows.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRow2Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRow2);
                // The bottom add row is last, so it is the final child of the table.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsAddBottomRowElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients.ChildElements.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrAddBottomRow);
                    }

                }

         /// <summary>
         /// Builds the title row of the specific-group table, which holds one cell.
         /// </summary>
         public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowTitleElement() {
                    if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle == null) {
                        // ParentElement copies the table field, which the table initializer sets
                        // before it calls this method.
                        _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle = new MVCViewTableRow() {
                            Controller = this,
                            Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowTitle",
                            ParentElement=_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipients,
                        };
                // A fresh cell collection is created before its single cell is added.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle.Cells = new MVCViewTableCellCollection();
                // The title cell must be built before the Add that follows.
                InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowTitleCell1Element();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle.Cells.Add(_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1);
                    }

                }

         /// <summary>
         /// Builds the title row's only cell and places the _spnSearchForCompaniesToSendTheMesP2Gen
         /// element in it.
         /// </summary>
         public virtual void InitializerowTblSpecificGroupOfRecipientscellSpecificGroupOfRecipientstblSpecificGroupOfRecipientsRowTitleCell1Element() {
                    if (_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1 == null) {
                        // ParentElement copies the title-row field, which has been assigned by the
                        // time the row initializer calls this method.
                        _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trrowTblSpecificGroupOfRecipients_tdcellSpecificGroupOfRecipients_tbltblSpecificGroupOfRecipients_trRowTitle_tdCell1",
                            ParentElement=_trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitle,
                        };
                // The child collection is created right before the span is added, so the span is
                // its only child.
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span's initializer runs before its field is added, so the Add inserts the
                // built element rather than null.
                InitializeSearchForCompaniesToSendTheMesP2GenElement();
                _trrowTblSpecificGroupOfRecipientsTdcellSpecificGroupOfRecipientsTbltblSpecificGroupOfRecipientsTrRowTitleTdCell1.ChildElements.Add(_spnSearchForCompaniesToSendTheMesP2Gen);
                    }

                }
}


}
