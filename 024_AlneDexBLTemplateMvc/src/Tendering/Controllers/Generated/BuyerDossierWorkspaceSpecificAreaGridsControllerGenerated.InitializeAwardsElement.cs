/*
 * Builds the awards grid for the buyer dossier workspace, but only while _grdAwards is still null.
 * The grid is bound to Model.Awards and has five header columns. A row creator then builds one row
 * of five matching cells for each award node and fills the cells through per-cell initializer
 * methods. The reference cell gets a link whose click calls the RedirectToAward action over Ajax
 * with the award's unique identifier. When Model.Awards is present and enabled, it receives a node
 * identifier named after the grid.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated :
        BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        public virtual void InitializeAwardsElement()
		{
            // The null check keeps the first grid built. Later calls return without adding header
            // columns or replacing the row creator again.
            if(_grdAwards == null)
            {                                                                            
                // A single wrapper instance is shared by HelpText and Title, so both render as
                // empty text.
                StringValueWrapper emptyString = new StringValueWrapper(String.Empty);
                
                // ValueNode and IsVisible are delegates, so they read Model.Awards when evaluated
                // rather than now. The count test holds for any non-negative count, so an empty
                // award list (count 0) still leaves the grid visible whenever Awards has a value.
                // ParentElement reads _divAwardsContent at this moment, so that field should
                // already be set before this runs.
                _grdAwards = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdAwards")
                {
                    Controller = this,
                    Id = "grdAwards",
                    ValueNode = () => Model.Awards, 
                    CssClass = "GridContainer_2",	
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => (Model.Awards.HasValue && Model.Awards.Value.ChildNodesCount >= 0)), 					
                    ParentElement = _divAwardsContent, 
                    HelpText = emptyString,
                    Title = emptyString,
                    TableCssClass = "FenlalioGrid_2",
                    IsSelectable = false
                }; 
                                                                                            
         
				// Each header Id is the value that the matching row cell points back to through
				// HeaderId. The five columns at 20% each add up to the full table width.
				MVCViewGridHeaderColumn thAwardReferenceCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdAwardReferenceCol@")
                { 
					Id = "grdAwards_thAwardReference",
					Text = new StringValueWrapper("Reference"), 
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};               
				_grdAwards.HeaderColumns.Add(thAwardReferenceCol);
                
				MVCViewGridHeaderColumn thAwardCreateDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdAwardCreateDateCol@")
                { 
					Id = "grdAwards_thAwardCreateDate",
					Text = new StringValueWrapper("Creation date"), 
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};               
				_grdAwards.HeaderColumns.Add(thAwardCreateDateCol);
                
				MVCViewGridHeaderColumn thAwardApprovalDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdAwardApprovalDateCol@")
                { 
					Id = "grdAwards_thAwardApprovalDate",
					Text = new StringValueWrapper("Approval date"), 
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};               
				_grdAwards.HeaderColumns.Add(thAwardApprovalDateCol);
                
				MVCViewGridHeaderColumn thAwardStateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdAwardStateCol@")
                { 
					Id = "grdAwards_thAwardState",
					Text = new StringValueWrapper("State"), 
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};               
				_grdAwards.HeaderColumns.Add(thAwardStateCol);
                
				MVCViewGridHeaderColumn thAwardValueCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdAwardValueCol@")
                { 
					Id = "grdAwards_thAwardValue",
					Text = new StringValueWrapper("Award Value"), 
					DisplayOrderBy = false,
					Width = new Unit("20%")
				};
				// Right-aligns the value header so it lines up with the value cells, which get the
				// same style further down.
				thAwardValueCol.Attributes.Add("style", "text-align:right;");            
				_grdAwards.HeaderColumns.Add(thAwardValueCol);
                               
                // Model.Awards is passed as it is at this moment. The lambda runs once per award
                // node and receives that node and its row index. Column order in the row follows
                // the order of the Add calls and must match the header order above.
                _grdAwards.RowCreator = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(Model.Awards, (rowIdxAwards, item) => 
                {
                    // The row is tied to the grid and to its row index, which the element
                    // initializers also receive to build unique element Ids.
                    MVCViewGridRow item2 = new MVCViewGridRow(this._grdAwards, rowIdxAwards)
                    {
                        Controller = this
                    };
                    // The row reuses the grid's visibility wrapper, so every row hides together
                    // with the grid.
                    item2.IsVisible = this._grdAwards.IsVisible;                                
                    
                    // Cell Ids repeat in every row. Only the elements placed inside the cell carry
                    // the row index, for example row 3 gives the link Id lnkAwardViewLink_3.
                    MVCViewGridColumn colAwardReferenceCol = new MVCViewGridColumn(item2)
                    {
                        Id = "grdAwardstd_thAwardReference",
                        HeaderId = "grdAwards_thAwardReference",
                        Width = new Unit("20%")
                    };
                    item2.Columns.Add(colAwardReferenceCol);
                    // Both links go into the reference cell, and this Add order is the order they
                    // appear in.
                    MVCViewLink lnkAwardViewLink = InitializeAwardViewLinkElement(colAwardReferenceCol, item, rowIdxAwards);
                    colAwardReferenceCol.Elements.Add(lnkAwardViewLink);
                    MVCViewLink lnkAwardViewLinkNewTab = InitializeAwardViewLinkNewTabElement(colAwardReferenceCol, item, rowIdxAwards);
                    colAwardReferenceCol.Elements.Add(lnkAwardViewLinkNewTab);
					
					MVCViewGridColumn colAwardCreateDateCol = new MVCViewGridColumn(item2)
                    {
                        Id = "grdAwardstd_thAwardCreateDate",
                        HeaderId = "grdAwards_thAwardCreateDate",
                        Width = new Unit("20%")
                    };
					item2.Columns.Add(colAwardCreateDateCol);
                    MVCViewDateTimeBox dtbAwardCreateDate = InitializeAwardCreateDateElement(colAwardCreateDateCol, item, rowIdxAwards);
                    colAwardCreateDateCol.Elements.Add(dtbAwardCreateDate);
					
					MVCViewGridColumn colAwardApprovalDateCol = new MVCViewGridColumn(item2)
                    {
                        Id = "grdAwardstd_thAwardApprovalDate",
                        HeaderId = "grdAwards_thAwardApprovalDate",
                        Width = new Unit("20%")
                    };
					item2.Columns.Add(colAwardApprovalDateCol);
                    MVCViewDateTimeBox dtbAwardApprovalDate = InitializeAwardApprovalDateElement(colAwardApprovalDateCol, item, rowIdxAwards);
                    colAwardApprovalDateCol.Elements.Add(dtbAwardApprovalDate);
                    // The approval cell holds three elements, all built with the same cell as
                    // parent: the approval date, the confirmation date and the nullable approval
                    // span.
                    MVCViewDateTimeBox dtbAwardConfirmationDate = InitializeAwardConfirmationDateElement(colAwardApprovalDateCol, item, rowIdxAwards);
                    colAwardApprovalDateCol.Elements.Add(dtbAwardConfirmationDate);
                    MVCViewSpan spnAwardApprovalDateNullable = InitializeAwardApprovalDateNullableElement(colAwardApprovalDateCol, item, rowIdxAwards);
                    colAwardApprovalDateCol.Elements.Add(spnAwardApprovalDateNullable);
					
					MVCViewGridColumn colAwardStateCol = new MVCViewGridColumn(item2)
                    {
                        Id = "grdAwardstd_thAwardState",
                        HeaderId = "grdAwards_thAwardState",
                        Width = new Unit("20%")
                    };
					item2.Columns.Add(colAwardStateCol);
                    MVCViewSpan spnAwardState = InitializeAwardStateElement(colAwardStateCol, item, rowIdxAwards);
                    colAwardStateCol.Elements.Add(spnAwardState);
					
					MVCViewGridColumn colAwardValueCol = new MVCViewGridColumn(item2)
                    {
                        Id = "grdAwardstd_thAwardValue",
                        HeaderId = "grdAwards_thAwardValue",
                        Width = new Unit("20%")
                    };
                    // Matches the right alignment set on the value header column.
                    colAwardValueCol.Attributes.Add("style", "text-align:right;");
					item2.Columns.Add(colAwardValueCol);
                    MVCViewDiv divAwardValueCol = InitializeAwardValueColDivElement(colAwardValueCol, item, rowIdxAwards);
                    colAwardValueCol.Elements.Add(divAwardValueCol);
                                        
                    return item2;
                });
                // The node identifier is only assigned when Awards exists and is enabled.
                // Otherwise NodeId is left unchanged.
                if (!object.ReferenceEquals(Model.Awards, null) && Model.Awards.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.Awards);
                    id.Name = "grdAwards";
                    Model.Awards.NodeId = id;
                }
            }            
        }

        #region Elements Initialization

        #region MVCViewLink InitializeAwardViewLinkElement

        /// <summary>
        /// Builds the reference link for one award row. Its text and its click argument both come
        /// from the same UniqueIdentifier value of the row item.
        /// </summary>
        public virtual MVCViewLink InitializeAwardViewLinkElement(MVCViewElement awardReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, int rowIdxAwards)
        {
			// The Id carries the row index so that each row's link is distinct. OpenInNewWindow
			// always yields false; opening in a new tab is left to the separate link added to the
			// same cell.
			MVCViewLink lnkAwardViewLink = new MVCViewLink()
            {			
                Controller = this,
                Id = string.Format("lnkAwardViewLink_{0}", rowIdxAwards),
                CssClass = "FenlalioBlueButton FontSize12",
                ParentElement = awardReferenceColumn, 
                Text = item.Value.UniqueIdentifier,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false),
            };        

            // When the text is a format wrapper, its values are written into a data-sentencevalues
            // attribute as pairs. Item1 is always empty, and Item2 is the value or an empty string
            // when a value is missing. For example, values "A" and one with no value become
            // [{Item1:"",Item2:"A"},{Item1:"",Item2:""}].
            if (lnkAwardViewLink.Text is StringFormatValueWrapper) 
            { 
                                
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper text = lnkAwardViewLink.Text as StringFormatValueWrapper;
                foreach (var item1 in text.Values)
                {
                    sentenceValues.Add(new { Item1 = String.Empty, Item2 = item1.HasValue ? item1.Value : string.Empty });
                }
                lnkAwardViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // Triggers are added to the link's existing OnClick collection, so anything already in
            // it stays.
            var onClickTriggerCollection = lnkAwardViewLink.OnClick;            
            #region trigger RedirectToAward
            // Clicking the link calls RedirectToAward on this controller with a GET over Ajax and
            // blocks the form while the call runs. The call passes the award's UniqueIdentifier
            // and the fixed action name EDIT.
            var lnkAwardViewLink_OnClickTrigger = new MVCViewElementCallActionTrigger()
            {			
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
                ActionName = "RedirectToAward",                
                UseAjax = true,
                BlockForm = true,
                Method = global::System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                                {
                                    new MVCViewArgument()
                                    {
                                        Name = "docUniqueIdentifier",
                                        Value = item.Value.UniqueIdentifier
                                    },
                                    new MVCViewArgument()
                                    {
                                        Name = "actionName",
                                        Value = new StringValueWrapper("EDIT")
                                    }
                                })
            };			
			
			onClickTriggerCollection.Add(lnkAwardViewLink_OnClickTrigger);
            #endregion
            // The key passed here is the controller name and action name of the trigger just
            // added. GetServiceActionConfiguration receives that key together with the link
            // itself.
            GetServiceActionConfiguration(new String[] 
            { 
    			"BuyerDossierWorkspaceSpecificAreaGrids.RedirectToAward"
    		}, lnkAwardViewLink);
                     
            // The caller adds the returned link to the reference cell right after the call.
            return lnkAwardViewLink;
        }
        #endregion
        #endregion
    }
}
