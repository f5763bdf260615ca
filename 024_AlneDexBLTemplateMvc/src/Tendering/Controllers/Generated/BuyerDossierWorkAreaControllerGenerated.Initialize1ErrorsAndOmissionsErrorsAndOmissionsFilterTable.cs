/*
 * Builds the filter strip of the errors-and-omissions widget for one widget row: a full-width
 * table with one row of two cells, one holding a dropdown of requests and the other a "Filter"
 * button. Calling the table method builds the whole subtree, because each method creates its
 * element, sets the caller's element as ParentElement and calls the next method for its children.
 * Every Id embeds rowIdxWidgets, so several widget rows can coexist without id clashes. The
 * dropdown reads and marks its selection from Model.FilterErrorsAndOmissionsUniqueIdentifier and
 * lists the nodes of Model.RequestList. Changing it or clicking the button sends a blocking ajax
 * GET to an action on the BuyerDossierWorkArea controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Factories;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Mvc.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Core.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Core.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Factories;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Factories;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Reports;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using Fenlalio.CommonLibrary.MvcBase.Core;
    using Fenlalio.CommonLibrary.MvcBase.Metadata;
    using Fenlalio.CommonLibrary.MvcBase.Translator;

    public abstract partial class BuyerDossierWorkAreaControllerGenerated
        : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<
            AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
            /// <summary>
            /// Creates the table for one widget row and attaches its single row. IsVisible is a
            /// delegate, so the request count is read each time visibility is evaluated rather than
            /// once here: with one request the filter table is hidden, and with two or more it is
            /// shown. The Id for rowIdxWidgets 3 is
            /// "trWidgetErrorsAndOmissions_3_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable".
            /// </summary>
            public virtual MVCViewTable InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: CF, Type: MVCViewTable
			var element = new MVCViewTable()
		{
                	Controller = this
					,Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable", rowIdxWidgets)
					,CssClass = "FullWidth"
					, ParentElement = parent
					, IsVisible = new DelegateValueWrapper<bool?>(delegate { return (bool?) (this.Model.RequestList.Value.ChildNodesCount > 1); })
					};
                // The child collection is assigned before the row is added to it, and the row
                // receives this table as its parent.
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			
                ((CustomList<MVCViewElement>)element.ChildElements).Add((MVCViewElement)InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element(element, item, rowIdxWidgets));
				

					#endregion

					return element;
                #endregion
            }

            /// <summary>
            /// Creates the single table row, whose Id is the table's Id with "_trRow1" appended.
            /// </summary>
            public virtual MVCViewTableRow InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: CG, Type: MVCViewTableRow
			var element = new MVCViewTableRow()
		{
                	Controller = this
					,Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1", rowIdxWidgets)
					, ParentElement = parent
					};
                element.Cells = new MVCViewTableCellCollection();

			
                // The dropdown cell is added before the button cell, so it sits first in the row's
                // Cells collection.
                element.Cells.Add((MVCViewTableCell)InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element(element, item, rowIdxWidgets));
				element.Cells.Add((MVCViewTableCell)InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element(element, item, rowIdxWidgets));
				

					#endregion

					return element;
                #endregion
            }

            /// <summary>
            /// Creates the first cell, whose only child is the filter dropdown.
            /// </summary>
            public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: CH, Type: MVCViewTableCell
			var element = new MVCViewTableCell()
		{
                	Controller = this
					,Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1_tdCell1", rowIdxWidgets)
					, ParentElement = parent
					};
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			
                ((CustomList<MVCViewElement>)element.ChildElements).Add((MVCViewElement)InitializeErrorsAndOmissionsFilterSelectElement(element, item, rowIdxWidgets));
				

					#endregion

					return element;
                #endregion
            }
                

            /// <summary>
            /// Creates the filter dropdown. It shows the current filter value and offers one option
            /// per request. Its change trigger sends the chosen value to the server.
            /// </summary>
            public virtual MVCViewSelect InitializeErrorsAndOmissionsFilterSelectElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: FM, Type: MVCViewSelect
				 // One empty wrapper instance is shared by HelpText and Title, so both are empty.
				 var formatValue0 =  new StringValueWrapper(""); 

				// Id and Name use the same format, so for row 0 both are
				// "selErrorsAndOmissionsFilterSelect_0". The change trigger and the node
				// identifier below depend on that Name.
				var element = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierWorkArea.selErrorsAndOmissionsFilterSelect@")
		{
                	Controller = this
					,Id = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets)
					,Name = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets)
					,ValueNode = delegate { return this.Model.FilterErrorsAndOmissionsUniqueIdentifier; }
					, ParentElement = parent
					, HelpText = formatValue0
					, Title =  formatValue0
					};
                element.LoadMSDropdownScript = false;

				    #region Event handlers

                        #region Event - Element.OnChange
                // On change, sends a blocking ajax GET to FilterMessageSelectChange with a Cancel
                // message type and the dropdown's current form value, URI-encoded, as
                // requestUniqueIdentifier. The argument reaches the dropdown through a delegate
                // that captures element, so the reference is resolved when the argument is
                // evaluated rather than while the initializer runs.
                element.OnChange.Add( 
    new MVCViewElementCallActionTrigger() 
    {
        AreaName = AREA_NAME, 
        ControllerName = "BuyerDossierWorkArea", 
        ActionName = "FilterMessageSelectChange",

        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get,

        Arguments = new MVCViewArgumentCollection()
        {
            new MVCViewArgument { Name = "messageType", Value = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Cancel) },
            new MVCViewArgument { Name = "requestUniqueIdentifier", Value  = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue { Element = delegate { return element; }, AddEncodeUri = true } }
        }
    });
                        #endregion

                    #endregion
                                    // Sets the dropdown's opening direction to the Normal value of
                                    // MVCViewEnumDropDownOrientation.
                                    element.DropDownOrientation = MVCViewEnumDropDownOrientation.Normal;
                // Makes one option per node in Model.RequestList, with Name as the text and
                // UniqueIdentifier as the value. An option is marked selected only when the filter
                // has a value equal to that node's identifier. For example, with filter X and
                // nodes A and X, only X is selected. When the filter has no value, no option is
                // selected.
                element.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(
                    this.Model.RequestList,
                    new MVCViewOptionValueNodeCreator<global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModel>(delegate(global::AlneDex.Mvc.Marketplace.Tendering.Models.GetProcedureRequestsByPPIForBuyerDossierWorkAreaQueryResultSetModelValueNode errorsAndOmissionsFilterSelectItem)
                        { return new MVCViewOption{ Text = errorsAndOmissionsFilterSelectItem.Value.Name, Value = errorsAndOmissionsFilterSelectItem.Value.UniqueIdentifier, Selected = (this.Model.FilterErrorsAndOmissionsUniqueIdentifier.HasValue && this.Model.FilterErrorsAndOmissionsUniqueIdentifier.Value.Equals(errorsAndOmissionsFilterSelectItem.Value.UniqueIdentifier.Value)) };} )) ;
                
                // The null check comes first, so IsEnabled is never read on a missing node. Only
                // an enabled filter node gets a node identifier. Its Name equals the dropdown's
                // Name, for example "selErrorsAndOmissionsFilterSelect_2" for row 2.
                if (this.Model.FilterErrorsAndOmissionsUniqueIdentifier != null && this.Model.FilterErrorsAndOmissionsUniqueIdentifier.IsEnabled)
                {
                    var nodeIndentifier = new MVCViewElementNodeIdentifier(this.Model.FilterErrorsAndOmissionsUniqueIdentifier) { Name = string.Format("selErrorsAndOmissionsFilterSelect_{0}", rowIdxWidgets) };
                    this.Model.FilterErrorsAndOmissionsUniqueIdentifier.NodeId = nodeIndentifier;
                }
                                    // Passes the same action key that the OnChange trigger uses,
                                    // "BuyerDossierWorkArea.FilterMessageSelectChange", together
                                    // with the finished dropdown.
                                    this.GetServiceActionConfiguration(new
                    string[]{
                                "BuyerDossierWorkArea.FilterMessageSelectChange"
                }, element);

					#endregion

					return element;
                #endregion
            }

            /// <summary>
            /// Creates the second cell, whose only child is the Filter button. Its Id ends in
            /// "_trRow1_tdCell2".
            /// </summary>
            public virtual MVCViewTableCell InitializeWidgetErrorsAndOmissionsCell1ErrorsAndOmissionsErrorsAndOmissionsFilterTableRow1Cell2Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: CI, Type: MVCViewTableCell
			var element = new MVCViewTableCell()
		{
                	Controller = this
					,Id = string.Format("trWidgetErrorsAndOmissions_{0}_tdCell1_sumErrorsAndOmissions_tblErrorsAndOmissionsFilterTable_trRow1_tdCell2", rowIdxWidgets)
					, ParentElement = parent
					};
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			
                ((CustomList<MVCViewElement>)element.ChildElements).Add((MVCViewElement)InitializeFilterErrorsAndOmissionsGenElement(element, item, rowIdxWidgets));
				

					#endregion

					return element;
                #endregion
            }

            /// <summary>
            /// Creates the Filter button. One wrapper holding "Filter" serves as help text, title
            /// and caption.
            /// </summary>
            public virtual MVCViewButton InitializeFilterErrorsAndOmissionsGenElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                #region View Generation

                #region View Element - PropertyName: Element, RefreshMode: Manual, ID: FN, Type: MVCViewButton
				 var formatValue0 =  new StringValueWrapper("Filter"); 

				var element = new MVCViewButton("BusinessLine.Tendering.BuyerDossierWorkArea.btnFilterErrorsAndOmissionsGen@")
		{
                	Controller = this
					,Id = string.Format("btnFilterErrorsAndOmissionsGen_{0}", rowIdxWidgets)
					, ParentElement = parent
					, HelpText = formatValue0
					, Title =  formatValue0
					
					, Text = formatValue0
					};

				
				    #region Event handlers

                        #region Event - Element.OnClick

				// Runs only when the caption is a StringFormatValueWrapper. Each format value
				// becomes an entry with an empty key, and a value without content becomes an empty
				// string. For example, values "a" and none give
				// [{key:"",value:"a"},{key:"",value:""}], which is stored in the
				// data-sentencevalues attribute.
				if (element.Text is StringFormatValueWrapper)
                {
                    var data = new List<dynamic>();
                    var format = element.Text as StringFormatValueWrapper;
                    foreach (var value in format.Values)
                    {
                        data.Add(new {key = "", value = value.HasValue ? value.Value : string.Empty});
                    }
                    element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
    // On click, sends a blocking ajax GET to FilterMessageChange. Unlike the dropdown's trigger,
    // it passes only the Cancel message type and not the selected request.
    element.OnClick.Add( 
    new MVCViewElementCallActionTrigger() 
    {
        AreaName = AREA_NAME, 
        ControllerName = "BuyerDossierWorkArea", 
        ActionName = "FilterMessageChange",

        UseAjax = true,
        BlockForm = true,
        Method = HttpVerbs.Get,

        Arguments = new MVCViewArgumentCollection()
        {
            new MVCViewArgument { Name = "messageType", Value = new Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageTypeValueNode(Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract.Cancel) }
        }
    });
                        #endregion

                    #endregion
                    // Passes the action key that the click trigger uses, together with the
                    // finished button, before it is returned.
                    this.GetServiceActionConfiguration(new
                    string[]{
                                "BuyerDossierWorkArea.FilterMessageChange"
                }, element);
					#endregion

					return element;
                #endregion
            }
            

                }
}
