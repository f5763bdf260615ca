/*
 * Builds, for one row of a widgets table, the view-element subtree of an "Objections" summary
 * widget and returns its top table row. Each method creates one element, sets its Controller to
 * this controller and its ParentElement to the caller's element, then calls the next initializer
 * and adds that element as a child. The chain runs row, cell, summary widget, then a filter table
 * whose single row holds a select and a button cell, followed by a padding div. Every Id extends
 * the one above it with rowIdxWidgets, so each widget row gets distinct ids. The select and the
 * widget's "see more" link read the shared controller Model.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.UserManagement;
using Fenlalio.CommonLibrary.Services.Contracts.Versioning;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.Translator.Services.Contracts;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller class for pages in the Tendering area with the "OpportunityDossierWorkArea" ReferenceName.<br />
    ///  The Controller contains the Actions that serve requests from the OpportunityDossierWorkArea page in the Tendering area. <br />
    ///  Actions implemented in this class are generated, they wont handle business logic. They will only initialize and return the views.<br />
    ///  Logic must be implemented in the respective derived Controller.<br />
    /// </summary>
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Initializes the WidgetObjections element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTableRow InitializeWidgetObjectionsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The row is created with a null constructor argument, and its controller, id and
            // parent are assigned afterwards through the temporary variable.
            MVCViewTableRow rowWidgetObjections1 = new MVCViewTableRow(null);
            rowWidgetObjections1.Controller = this;
            // For rowIdxWidgets = 2 the id is "trWidgetObjections_2", and every descendant id
            // below begins with this prefix.
            rowWidgetObjections1.Id = string.Format("trWidgetObjections_{0}", rowIdxWidgets);
            rowWidgetObjections1.ParentElement = parent;
            MVCViewTableRow rowWidgetObjections = rowWidgetObjections1;
            // A new cell collection is assigned, so the row holds only the one cell added below.
            rowWidgetObjections.Cells = new MVCViewTableCellCollection();
            // The new row is passed as the parent, and item and the row index are passed down
            // unchanged, as they are at every level of this chain.
            MVCViewTableCell tdCell1 = this.InitializeWidgetObjectionsCell1Element(rowWidgetObjections, item, rowIdxWidgets);
            rowWidgetObjections.Cells.Add(tdCell1);
            return rowWidgetObjections;
        }
        
        /// <summary>
        /// Initializes the WidgetObjectionsCell1 element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTableCell InitializeWidgetObjectionsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell11 = new MVCViewTableCell(null);
            tdCell11.Controller = this;
            // The id extends the row id, so for row 2 it is "trWidgetObjections_2_tdCell1".
            tdCell11.Id = string.Format("trWidgetObjections_{0}_tdCell1", rowIdxWidgets);
            tdCell11.ParentElement = parent;
            MVCViewTableCell tdCell1 = tdCell11;
            // A new child collection is assigned, so the cell holds only the summary widget added
            // next.
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget sumObjections = this.InitializeWidgetObjectionsCell1ObjectionsElement(tdCell1, item, rowIdxWidgets);
            tdCell1.ChildElements.Add(sumObjections);
            return tdCell1;
        }
        
        /// <summary>
        /// Initializes the WidgetObjectionsCell1Objections element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSummaryWidget InitializeWidgetObjectionsCell1ObjectionsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as both HelpText and Title of the widget.
            StringValueWrapper sumObjectionsHelpText = new StringValueWrapper("Objections");
            MVCViewSummaryWidget sumObjections1 = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetObjections@_tdCell1_sumObjections");
            sumObjections1.Controller = this;
            // The id path adds "_sumObjections", giving
            // "trWidgetObjections_2_tdCell1_sumObjections" for row 2.
            sumObjections1.Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections", rowIdxWidgets);
            // The widget has a fixed width of 300 pixels.
            sumObjections1.Width = new Unit("300px");
            sumObjections1.ParentElement = parent;
            sumObjections1.HelpText = sumObjectionsHelpText;
            sumObjections1.Title = sumObjectionsHelpText;
            MVCViewSummaryWidget sumObjections = sumObjections1;
            sumObjections.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The visible widget title is set in its own wrapper, separate from the help-text
            // wrapper above.
            sumObjections.WidgetTitle = new StringValueWrapper("Objections");
            // Together these settings show the title, turn the elevator off, start the content
            // open and open it downward.
            sumObjections.UseElevator = BooleanValueWrapper.FALSE;
            sumObjections.ShowTitle = BooleanValueWrapper.TRUE;
            sumObjections.ContentStartsClosed = new BooleanValueWrapper(false);
            sumObjections.OpenContentPosition = SummaryWidgetOpenContentPosition.Down;
            // Clicking "see more" redirects to the Index action of MessageBoxManagement in the
            // Messages area, under the "Marketplace" release.
            sumObjections.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                    Controller = this, 
                    AreaName = "Messages", 
                    ControllerName = "MessageBoxManagement", 
                    ActionName = "Index", 
                    ReleaseName = "Marketplace", 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // Both argument values are evaluated from the Model while this
                                    // method runs, so Model.CurrentDossier.Value is dereferenced
                                    // at build time.
                                    Name = "messageBoxId", 
                                    Value = base.Model.ObjectionsMsgBoxId}, 
                                new MVCViewArgument {
                                    Name = "opportunityDossierUniqueIdentifier", 
                                    Value = base.Model.CurrentDossier.Value.UniqueIdentifier}})});
            // The key passed here names the same controller and action as the redirect above, and
            // it is paired with the SeeMore element.
            this.GetServiceActionConfiguration(new string[] {
                        "MessageBoxManagement.Index"}, sumObjections.SeeMore);
            // The order of these calls sets the child order: the filter table comes first and the
            // padding div after it.
            MVCViewTable tblObjectionsFilterTable = this.InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableElement(sumObjections, item, rowIdxWidgets);
            sumObjections.ChildElements.Add(tblObjectionsFilterTable);
            MVCViewDiv divObjectionsPadding = this.InitializeWidgetObjectionsCell1ObjectionsPaddingElement(sumObjections, item, rowIdxWidgets);
            sumObjections.ChildElements.Add(divObjectionsPadding);
            return sumObjections;
        }
        
        /// <summary>
        /// Initializes the ObjectionsFilterTable element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTable InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The table carries the "FullWidth" CSS class and a single row of filter controls.
            MVCViewTable tblObjectionsFilterTable1 = new MVCViewTable(null);
            tblObjectionsFilterTable1.Controller = this;
            tblObjectionsFilterTable1.Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_tblObjectionsFilterTable", rowIdxWidgets);
            tblObjectionsFilterTable1.CssClass = "FullWidth";
            // Visibility is a delegate, so the check runs each time the wrapper is read, not now.
            // It is true only when ContractNotices has more than one child node: with one notice
            // the filter is hidden, with two it is shown.
            tblObjectionsFilterTable1.IsVisible = new DelegateValueWrapper<bool?>(() => {
                    return ((bool?)(base.Model.ContractNotices.Value.ChildNodesCount > 1));
                });
            tblObjectionsFilterTable1.ParentElement = parent;
            MVCViewTable tblObjectionsFilterTable = tblObjectionsFilterTable1;
            tblObjectionsFilterTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The row receives the table as its parent and becomes the table's only child.
            MVCViewTableRow trRow1 = this.InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Element(tblObjectionsFilterTable, item, rowIdxWidgets);
            tblObjectionsFilterTable.ChildElements.Add(trRow1);
            return tblObjectionsFilterTable;
        }
        
        /// <summary>
        /// Initializes the ObjectionsFilterTableRow1 element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTableRow InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trRow11 = new MVCViewTableRow(null);
            trRow11.Controller = this;
            // The id continues the path with "_tblObjectionsFilterTable_trRow1".
            trRow11.Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_tblObjectionsFilterTable_trRow1", rowIdxWidgets);
            trRow11.ParentElement = parent;
            MVCViewTableRow trRow1 = trRow11;
            trRow1.Cells = new MVCViewTableCellCollection();
            // The select cell is added before the button cell, which fixes their left-to-right
            // order in the row.
            MVCViewTableCell tdCell1 = this.InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Cell1Element(trRow1, item, rowIdxWidgets);
            trRow1.Cells.Add(tdCell1);
            MVCViewTableCell tdCell2 = this.InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Cell2Element(trRow1, item, rowIdxWidgets);
            trRow1.Cells.Add(tdCell2);
            return trRow1;
        }
        
        /// <summary>
        /// Initializes the ObjectionsFilterTableRow1Cell1 element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTableCell InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Cell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell11 = new MVCViewTableCell(null);
            tdCell11.Controller = this;
            // The id extends the filter row id with "_tdCell1".
            tdCell11.Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_tblObjectionsFilterTable_trRow1_tdCell1", rowIdxWidgets);
            tdCell11.ParentElement = parent;
            MVCViewTableCell tdCell1 = tdCell11;
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This cell holds only the filter select.
            MVCViewSelect selObjectionsFilterSelect = this.InitializeObjectionsFilterSelectElement(tdCell1, item, rowIdxWidgets);
            tdCell1.ChildElements.Add(selObjectionsFilterSelect);
            return tdCell1;
        }
        
        /// <summary>
        /// Initializes the ObjectionsFilterSelect element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewSelect InitializeObjectionsFilterSelectElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The select's help text and title share one empty-string wrapper.
            StringValueWrapper selObjectionsFilterSelectHelpText = new StringValueWrapper("");
            MVCViewSelect selObjectionsFilterSelect1 = new MVCViewSelect("BusinessLine.Tendering.OpportunityDossierWorkArea.selObjectionsFilterSelect@");
            selObjectionsFilterSelect1.Controller = this;
            // Id and Name use the same string, such as "selObjectionsFilterSelect_2" for row 2.
            // The same name is reused for the node identifier further down.
            selObjectionsFilterSelect1.Id = string.Format("selObjectionsFilterSelect_{0}", rowIdxWidgets);
            selObjectionsFilterSelect1.Name = string.Format("selObjectionsFilterSelect_{0}", rowIdxWidgets);
            // The value node is supplied through a delegate, so the select reads
            // Model.FilterObjectionsUniqueIdentifier when it is evaluated.
            selObjectionsFilterSelect1.ValueNode = () => {
                return base.Model.FilterObjectionsUniqueIdentifier;
            };
            selObjectionsFilterSelect1.ParentElement = parent;
            selObjectionsFilterSelect1.HelpText = selObjectionsFilterSelectHelpText;
            selObjectionsFilterSelect1.Title = selObjectionsFilterSelectHelpText;
            MVCViewSelect selObjectionsFilterSelect = selObjectionsFilterSelect1;
            // With no default option added, the list holds only the options built from
            // ContractNotices.
            selObjectionsFilterSelect.LoadMSDropdownScript = false;
            selObjectionsFilterSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.None;
            selObjectionsFilterSelect.AddDefaultOption = false;
            // The item creator makes one option per contract notice, with RequestName as the text
            // and RequestUniqueIdentifier as the value. An option is selected only when the filter
            // has a value equal to that notice's RequestUniqueIdentifier.Value. If the filter
            // holds no value, no option is marked selected.
            selObjectionsFilterSelect.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>(base.Model.ContractNotices, new MVCViewOptionValueNodeCreator<ContractNoticeRefModelValueNode, ContractNoticeRefModel>(objectionsFilterSelectItem => {
                        return new MVCViewOption(null) {
                                Text = objectionsFilterSelectItem.Value.RequestName, 
                                Value = objectionsFilterSelectItem.Value.RequestUniqueIdentifier, 
                                Selected = (base.Model.FilterObjectionsUniqueIdentifier.HasValue && base.Model.FilterObjectionsUniqueIdentifier.Value.Equals(objectionsFilterSelectItem.Value.RequestUniqueIdentifier.Value))};
                    }));
            // Changing the selection makes an Ajax GET call to FilterMessageSelectChange on this
            // controller's area. The form is blocked while the call is pending.
            selObjectionsFilterSelect.OnChange.Add(new MVCViewElementCallActionTrigger {
                        AreaName = AREA_NAME, 
                        ControllerName = "OpportunityDossierWorkArea", 
                        ActionName = "FilterMessageSelectChange", 
                        UseAjax = true, 
                        BlockForm = true, 
                        Method = HttpVerbs.Get, 
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                    new MVCViewArgument {
                                        // The message type argument is fixed to the Notification
                                        // contract value.
                                        Name = "messageType", 
                                        Value = new MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Notification)}, 
                                    new MVCViewArgument {
                                        Name = "requestUniqueIdentifier", 
                                        Value = new MVCViewFormElementArgumentValue {
                                                Element = () => {
                                                    // The closure returns the select itself, and its
                                                    // value is sent as requestUniqueIdentifier with URI
                                                    // encoding added.
                                                    return selObjectionsFilterSelect;
                                                }, 
                                                AddEncodeUri = true}}})});
            // The node is bound only when the filter value node exists and is enabled. Otherwise
            // its NodeId is left as it was.
            if ((!object.ReferenceEquals(base.Model.FilterObjectionsUniqueIdentifier, null) && base.Model.FilterObjectionsUniqueIdentifier.IsEnabled))
            {
                // The identifier wraps the filter node and takes the select's name, so it matches
                // the name of the form field.
                MVCViewElementNodeIdentifier nodeIdentifierValue = new MVCViewElementNodeIdentifier(base.Model.FilterObjectionsUniqueIdentifier);
                nodeIdentifierValue.Name = string.Format("selObjectionsFilterSelect_{0}", rowIdxWidgets);
                base.Model.FilterObjectionsUniqueIdentifier.NodeId = nodeIdentifierValue;
            }
            // The key passed here names the same action as the OnChange trigger, and it is paired
            // with the select.
            this.GetServiceActionConfiguration(new string[] {
                        "OpportunityDossierWorkArea.FilterMessageSelectChange"}, selObjectionsFilterSelect);
            return selObjectionsFilterSelect;
        }
        
        /// <summary>
        /// Initializes the ObjectionsFilterTableRow1Cell2 element.
        /// </summary>
        /// <param name="parent"> The new element's parent element.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewTableCell InitializeWidgetObjectionsCell1ObjectionsObjectionsFilterTableRow1Cell2Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The second cell of the filter row follows the same construction pattern, with an id
            // ending in "_tdCell2".
            MVCViewTableCell tdCell21 = new MVCViewTableCell(null);
            tdCell21.Controller = this;
            tdCell21.Id = string.Format("trWidgetObjections_{0}_tdCell1_sumObjections_tblObjectionsFilterTable_trRow1_tdCell2", rowIdxWidgets);
            tdCell21.ParentElement = parent;
            MVCViewTableCell tdCell2 = tdCell21;
            tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The button element comes from InitializeFilterObjectionsGenElement and is the only
            // child of this cell.
            MVCViewButton btnFilterObjectionsGen = this.InitializeFilterObjectionsGenElement(tdCell2, item, rowIdxWidgets);
            tdCell2.ChildElements.Add(btnFilterObjectionsGen);
            return tdCell2;
        }
    }
}
