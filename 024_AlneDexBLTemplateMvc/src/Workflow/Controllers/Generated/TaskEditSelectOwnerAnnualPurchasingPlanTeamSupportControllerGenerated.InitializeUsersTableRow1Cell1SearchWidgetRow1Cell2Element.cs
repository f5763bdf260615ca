/*
 * Builds, on first use, part of the controller's tree of view elements: two cells in the first row
 * of a search widget inside the users table, holding a text box bound to the owner search input
 * and a Go button that calls SearchUsers; a separator row; and a second row whose cell holds a
 * results grid. Each Initialize method creates its element only while the backing field is null,
 * then sets Controller, Id and ParentElement, and for containers creates a child collection, calls
 * the child's Initialize method and adds the resulting field. A child's ParentElement is read from
 * its container's field at that moment, so containers must be initialized before their children.
 * The text box reads OwnerSearchParameters from Model, and the button's click trigger sends the
 * text box value to the SearchUsers action as inputText.
 */
namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Workflow.Models;
    using Fenlalio.CommonLibrary.Common.Messaging;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Models;
    using Fenlalio.CommonLibrary.MvcLib.ActionResults;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Mvc.Marketplace.References.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Web.Mvc;

    public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AnnualPurchasingPlanWorkflowViewModel>
    {
        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2"" />
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            // The null guard makes repeated calls do nothing, so the cell, its settings and its
            // single child are built once per controller instance; to rebuild it, the field must
            // be set back to null first.
            if ((_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null))
            {
            #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The cell is assigned to its field before its children are built, because
                // InitializeUserCodeGenElement sets the text box's ParentElement from this field
                // and would otherwise store null.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            #line default
                #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The controller reference is what later settings, such as the text box's
                // ValueNode lambda reading this.Model, depend on through this instance.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Controller = this;
            #line default
                #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The Id spells out the nesting path of the cell (users table, row 1, cell 1,
                // search widget, row 1, cell 2), so it stays unique among the cells of both
                // tables.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2";
            #line default
                #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.CssClass = "Field";
            #line default
                #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // This copies whatever the search widget row field holds now; if that row has not
                // been initialized yet, the parent stays null, and the null guard above prevents a
                // later call from correcting it.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1;
            #line default
                #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The collection must exist before the Add below, which would otherwise fail on a
                // null collection.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            #line default
                // The child is built first so that the Add below receives a created text box; if
                // _txtUserCodeGen was already set, the call does nothing and the existing instance
                // is added.
                this.InitializeUserCodeGenElement();
            #line 178 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The text box is the only child of this cell.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(this._txtUserCodeGen);
            #line default
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_txtUserCodeGen"" />
        /// </summary>
        public virtual void InitializeUserCodeGenElement()
        {
            // Like the cell methods, this runs its body only once; calling it before the
            // containing cell exists leaves the text box without a parent for good.
            if ((_txtUserCodeGen == null))
            {
                // One wrapper over an empty string is shared by HelpText and Title below, so both
                // refer to the same object.
                StringValueWrapper oStringValueWrapperhJ = new StringValueWrapper("");
            #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The constructor argument is a dotted key combining the business line, workflow,
                // task and element name, while Id and Name below use the short element name.
                this._txtUserCodeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.txtUserCodeGen");
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._txtUserCodeGen.Controller = this;
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._txtUserCodeGen.Id = "txtUserCodeGen";
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._txtUserCodeGen.Name = "txtUserCodeGen";
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // ValueNode is a lambda, so the model is read each time it is invoked, not now; it
                // follows later changes to OwnerSearchParameters.
                this._txtUserCodeGen.ValueNode = () => ((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText;
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The parent is the cell built in
                // InitializeUsersTableRow1Cell1SearchWidgetRow1Cell2Element, which must already be
                // assigned when this runs.
                this._txtUserCodeGen.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2;
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._txtUserCodeGen.HelpText = oStringValueWrapperhJ;
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._txtUserCodeGen.Title = oStringValueWrapperhJ;
            #line default
                #line 179 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // Unlike ValueNode, Value is read right away, so it holds the InputText present in
                // the model at initialization time.
                this._txtUserCodeGen.Value = ((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText;
            #line default
                #line 180 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The three tests are joined by short-circuit && operators, so InputText is only
                // dereferenced for IsEnabled after HasValue is true and InputText is not null;
                // ReferenceEquals is used so any overloaded equality on the node type is bypassed.
                // A missing value, a null InputText or a disabled InputText skips the node
                // identifier.
                if (((this.Model.OwnerSearchParameters.HasValue && (!object.ReferenceEquals(((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText, null))) 
                            && ((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText.IsEnabled))
                #line default
                {
                    MVCViewElementNodeIdentifier oMVCViewElementNodeIdentifier;
                    // The identifier wraps the InputText node itself and is then stored back on
                    // that same node as its NodeId.
                    oMVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText);
                    // The identifier's name equals the text box's Id and Name, which ties the
                    // model node to this view element.
                    oMVCViewElementNodeIdentifier.Name = "txtUserCodeGen";
                    #line 183 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    ((UserRefSearchMembersQueryParametersModelGenerated)(this.Model.OwnerSearchParameters.Value)).InputText.NodeId = oMVCViewElementNodeIdentifier;
                #line default
                }
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3"" />
        /// </summary>
        public virtual void InitializeUsersTableRow1Cell1SearchWidgetRow1Cell3Element()
        {
            // Same once-only pattern as the neighbouring cell: the Go button is created and
            // attached only on the first call.
            if ((_tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 == null))
            {
            #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            #line default
                #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Controller = this;
            #line default
                #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.Id = "tblUsersTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell3";
            #line default
                #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // This cell carries the Validation class, while the text box cell carries Field.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.CssClass = "Validation";
            #line default
                #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // As with the text box cell, the parent is the search widget row field as it
                // stands at this moment.
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1;
            #line default
                #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            #line default
                // The button is built before the Add below so the collection receives the new
                // instance rather than null.
                this.InitializeGoGenElement();
            #line 187 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3.ChildElements.Add(this._btnGoGen);
            #line default
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_btnGoGen"" />
        /// </summary>
        public virtual void InitializeGoGenElement()
        {
            // The guard also means the click trigger below is added only once, so repeated calls
            // do not stack duplicate triggers on OnClick.
            if ((_btnGoGen == null))
            {
                // The single wrapper over "Go" is shared by HelpText, Title and Text, so the
                // button's label, title and help text all come from one object.
                StringValueWrapper oStringValueWrappera9 = new StringValueWrapper("Go");
            #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The dotted key follows the same scheme as the text box's, ending in the element
                // name btnGoGen.
                this._btnGoGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Workflow.TaskEditSelectOwnerAnnualPurchasingPlanTeam.btnGoGen");
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.Controller = this;
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.Id = "btnGoGen";
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // These CSS classes are set as given; nothing here reads them.
                this._btnGoGen.CssClass = "btn btn-sm btn-main";
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.ParentElement = this._tblUsersTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3;
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.HelpText = oStringValueWrappera9;
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.Title = oStringValueWrappera9;
            #line default
                #line 188 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._btnGoGen.Text = oStringValueWrappera9;
            #line default
                // This block runs only when the Text value is a StringFormatValueWrapper; its
                // purpose is to expose the values of a formatted label to the page.
                if ((this._btnGoGen.Text is StringFormatValueWrapper))
                {
                    List<object> oListObjectvv;
                    oListObjectvv = new List<object>();
                    StringFormatValueWrapper oStringFormatValueWrapperqK;
                    #line 190 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    oStringFormatValueWrapperqK = ((StringFormatValueWrapper)(this._btnGoGen.Text));
                    #line default
                    // Each entry in Values becomes one object in the list, in the same order.
                    foreach (IValueWrapper<string> oValueqo in oStringFormatValueWrapperqK.Values)
                    {
                        #line 193 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                        // Text is always empty and a missing value is replaced by an empty string;
                        // for example, values "a" and one without a value give {Text "", Value
                        // "a"} then {Text "", Value ""}.
                        oListObjectvv.Add(new {
                                    Text = string.Empty,
                                    Value = (oValueqo.HasValue ? oValueqo.Value : string.Empty)});
                        #line default
                    }
                    #line 194 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // The list is serialized with the library's JSON helper for use as an HTML
                    // attribute and stored under data-sentencevalues, replacing any earlier value
                    // under that key.
                    this._btnGoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(oListObjectvv);
                #line default
                }
                MVCViewElementTriggerCollection oMVCViewElementTriggerCollectiont7;
                #line 198 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The existing OnClick collection is used and added to, so any triggers already in
                // it stay in place.
                oMVCViewElementTriggerCollectiont7 = this._btnGoGen.OnClick;
                #line default
                {
                    MVCViewElementCallActionTrigger oMVCViewElementCallActionTrigger;
                    #line 200 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // The trigger describes a call to a controller action, built from the settings
                    // below.
                    oMVCViewElementCallActionTrigger= new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                    #line default
                    #line 200 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // Area and controller come from this controller's own constants, so the button
                    // targets an action on the same controller.
                    oMVCViewElementCallActionTrigger.AreaName = AREA_NAME;
                    #line default
                    #line 201 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    oMVCViewElementCallActionTrigger.ControllerName = CONTROLLER_NAME;
                    #line default
                    #line 202 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    oMVCViewElementCallActionTrigger.ActionName = "SearchUsers";
                    #line default
                    #line 203 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // The call is made with Ajax instead of full page navigation, and BlockForm
                    // below is enabled for it.
                    oMVCViewElementCallActionTrigger.UseAjax = true;
                    #line default
                    #line 204 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    oMVCViewElementCallActionTrigger.BlockForm = true;
                    #line default
                    #line 205 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // The request is sent as GET, so the argument below travels in the query
                    // string, which is why its value is URI-encoded.
                    oMVCViewElementCallActionTrigger.Method = HttpVerbs.Get;
                    #line default
                    {
                        #line 206 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                        MVCViewArgument oMVCViewArgumentvT;
                        oMVCViewArgumentvT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument();
                        #line default
                        #line 206 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                        // inputText is the parameter name the argument is sent under.
                        oMVCViewArgumentvT.Name = "inputText";
                        #line default
                        {
                            #line 207 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                            MVCViewFormElementArgumentValue oMVCViewFormElementArgumentValuevu;
                            oMVCViewFormElementArgumentValuevu = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue();
                            #line default
                            #line 207 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                            // The element is given as a lambda, so the text box is looked up when
                            // the argument is evaluated rather than captured now.
                            oMVCViewFormElementArgumentValuevu.Element = () => this._txtUserCodeGen;
                            #line default
                            #line 207 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                            // URI encoding keeps characters such as spaces or ampersands typed
                            // into the text box from breaking the GET query.
                            oMVCViewFormElementArgumentValuevu.AddEncodeUri = true;
                            #line default
                            #line 207 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                            oMVCViewArgumentvT.Value = oMVCViewFormElementArgumentValuevu;
                            #line default
                        }
                        #line 206 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                        // This assigns a new collection holding only the inputText argument,
                        // replacing any arguments the trigger had.
                        oMVCViewElementCallActionTrigger.Arguments =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    oMVCViewArgumentvT});
                        #line default
                    }
                    #line 199 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                    // The trigger is added only after all its settings and arguments are in place.
                    oMVCViewElementTriggerCollectiont7.Add(oMVCViewElementCallActionTrigger);
                    #line default
                    // The key passed here is the controller constant joined to ".SearchUsers", the
                    // same controller and action the trigger calls; for a controller name X it
                    // would be "X.SearchUsers".
                    this.GetServiceActionConfiguration(new string[] {
                                CONTROLLER_NAME + ".SearchUsers"}, this._btnGoGen);
                }
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRowSeparator2"" />
        /// </summary>
        public virtual void InitializeUsersTableRowSeparator2Element()
        {
            // Builds the separator row once; later calls leave the existing row and its cell
            // untouched.
            if ((_tblUsersTableTrRowSeparator2 == null))
            {
            #line 212 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The row is assigned before its cell is built, since the cell's ParentElement is
                // read from this field.
                this._tblUsersTableTrRowSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            #line default
                #line 212 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2.Controller = this;
            #line default
                #line 212 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2.Id = "tblUsersTable_trRowSeparator2";
            #line default
                #line 212 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // Separator and data rows hang directly under the users table, so _tblUsersTable
                // should be initialized before this runs or the parent stays null.
                this._tblUsersTableTrRowSeparator2.ParentElement = this._tblUsersTable;
            #line default
                #line 214 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // Rows hold a cell collection named Cells, unlike cells, which hold ChildElements.
                this._tblUsersTableTrRowSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            #line default
                // The cell must be created before the Add below; if it already exists, the
                // existing one is added.
                this.InitializeUsersTableRowSeparator2Cell1Element();
            #line 214 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2.Cells.Add(this._tblUsersTableTrRowSeparator2TdCell1);
            #line default
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRowSeparator2TdCell1"" />
        /// </summary>
        public virtual void InitializeUsersTableRowSeparator2Cell1Element()
        {
            // The separator cell gets only Controller, Id and ParentElement: no CSS class and no
            // child collection, so it stays empty.
            if ((_tblUsersTableTrRowSeparator2TdCell1 == null))
            {
            #line 216 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            #line default
                #line 216 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2TdCell1.Controller = this;
            #line default
                #line 216 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRowSeparator2TdCell1.Id = "tblUsersTable_trRowSeparator2_tdCell1";
            #line default
                #line 216 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The parent is the separator row assigned just before this method is called from
                // InitializeUsersTableRowSeparator2Element.
                this._tblUsersTableTrRowSeparator2TdCell1.ParentElement = this._tblUsersTableTrRowSeparator2;
            #line default
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRow2"" />
        /// </summary>
        public virtual void InitializeUsersTableRow2Element()
        {
            // Same row pattern as the separator: create once, link to the users table, then fill
            // its single cell.
            if ((_tblUsersTableTrRow2 == null))
            {
            #line 220 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            #line default
                #line 220 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2.Controller = this;
            #line default
                #line 220 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2.Id = "tblUsersTable_trRow2";
            #line default
                #line 220 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // As with the separator row, the users table field is read now, so it must already
                // be set for the link to be non-null.
                this._tblUsersTableTrRow2.ParentElement = this._tblUsersTable;
            #line default
                #line 222 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            #line default
                // Building the cell here also builds the results grid inside it, through
                // InitializeUsersTableRow2Cell1Element.
                this.InitializeUsersTableRow2Cell1Element();
            #line 222 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2.Cells.Add(this._tblUsersTableTrRow2TdCell1);
            #line default
            }
        }

        /// <summary>
        /// Initializes the members of <see cref="_tblUsersTableTrRow2TdCell1"" />
        /// </summary>
        public virtual void InitializeUsersTableRow2Cell1Element()
        {
            // The cell is created once, then receives the results grid as its only child.
            if ((_tblUsersTableTrRow2TdCell1 == null))
            {
            #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            #line default
                #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2TdCell1.Controller = this;
            #line default
                #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2TdCell1.Id = "tblUsersTable_trRow2_tdCell1";
            #line default
                #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                this._tblUsersTableTrRow2TdCell1.ParentElement = this._tblUsersTableTrRow2;
            #line default
                #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The child collection is created before the grid is added to it.
                this._tblUsersTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            #line default
                // The grid field is filled by this call and then read by the Add below, so the
                // call must come first.
                this.InitializeUsersMatchingResultsElement();
            #line 224 "../Workflow/Controllers/TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportController.cs"
                // The grid is attached to this cell's ChildElements; the grid's own settings come
                // from InitializeUsersMatchingResultsElement.
                this._tblUsersTableTrRow2TdCell1.ChildElements.Add(this._grdUsersMatchingResults);
            #line default
            }
        }
    }
}
