using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> <para>This model represents the Buyer Dossier Workspace Specific Area Grids user interface designed for tendering processes. Its primary function is to display e-Auction events within the context of a specific tendering area, allowing users to open the details of each e-Auction.</para> </summary>
    public abstract partial class BuyerDossierWorkspaceSpecificAreaGridsControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceSpecificAreaGridsModel>
    {
        /************************************   UI Controls   ******************************************/
        private const string AREA_NAME = "Tendering";

        protected MVCViewDiv _divEAuctionsContent;
        protected MVCViewGrid _grdEAuctions;

        #region AreaName, ControllerName, Actions
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get { return "BuyerDossierWorkspaceSpecificAreaGrids"; }
        }

        #region eAuctions
        /// <summary> 
        /// <para>This code is part of the Buyer Dossier Workspace Specific Area, which allows users to view dossier information related to eAuctions. The following business rules apply to the creation and configuration of the user interface for displaying eAuctions:</para>
///<para>BR-01: The user interface must include a grid for displaying eAuctions, identified by the unique identifier "grdEAuctions". The grid should not allow row selection and must adhere to predefined styling.</para>
///<para>BR-02: Each eAuction entry in the grid must include columns for Reference, Creation Date, Start Date, End Date, Request State, and eAuction State, with specified headers for better user understanding.</para>
///<para>BR-03: Each row in the grid should contain links to view the eAuction details, with options to open the link in either the current tab or a new tab.</para>
///<para>BR-04: The user interface must provide visual indicators for the state of each eAuction, including a warning when no state is available.</para>
///<para>BR-05: The grid is only visible when the eAuction data is available.</para> 
        /// </summary>
        public virtual void InitializeEAuctionsElement()
        {
            // One empty wrapper is shared by HelpText and Title so that the grid renders with
            // neither a help text nor a title.
            var hideValue = new StringValueWrapper("");
            // Returning early makes this method idempotent: a second call keeps the grid, columns
            // and row creator built by the first and never adds duplicate header columns.
            if (_grdEAuctions != null)
            {
                return;
            }

            // The first argument is the element's resource key; the Id "grdEAuctions" is reused
            // below as the node identifier name.
            _grdEAuctions = new MVCViewGrid("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.grdEAuctions")
            {
                Controller = this,
                Id = "grdEAuctions",
                ValueNode = () => Model.EAuctions,
                CssClass = "GridContainer_2",
                IsVisible = new DelegateValueWrapper<bool?>(() => Model.EAuctions.HasValue && Model.EAuctions.Value.ChildNodesCount >= 0),
                ParentElement = _divEAuctionsContent,
                HelpText = hideValue,
                Title = hideValue,
                TableCssClass = "FenlalioGrid_2",
                IsSelectable = false
            };

            // The header columns are added in the same order as the cells built for each row:
            // reference, creation date, start date, end date, request state, then eAuction state.
            // Reordering one side without the other misaligns the cells under the wrong headers.
            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEAuctionReferenceCol@")
            {
                Id = "grdEAuctions_thEAuctionReference",
                Text = new StringValueWrapper("Reference"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("20%")
            });

            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEAuctionCreatedDateCol@")
            {
                Id = "grdEAuctions_thEAuctionCreatedDate",
                Text = new StringValueWrapper("Creation Date"),
                DisplayOrderBy = false
            });

            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEAuctionStartDateCol@")
            {
                Id = "grdEAuctions_thEAuctionStartDate",
                Text = new StringValueWrapper("Start date"),
                DisplayOrderBy = false
            });

            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEAuctionEndDateCol@")
            {
                Id = "grdEAuctions_thEAuctionEndDate",
                Text = new StringValueWrapper("End date"),
                DisplayOrderBy = false
            });

            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdRequestStateCol@")
            {
                Id = "grdEAuctions_thRequestStateCol",
                Text = new StringValueWrapper("eAuction Request State"),
                DisplayOrderBy = false
            });

            _grdEAuctions.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerDossierWorkspaceSpecificAreaGrids.tdEAuctionStateCol@")
            {
                Id = "grdEAuctions_thEAuctionState",
                Text = new StringValueWrapper("State"),
                DisplayOrderBy = false
            });

            var rowCreator = new MVCViewGridRowCreator<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>((rowIdxEAuctions, item) =>
            {
                // Each row reuses the grid's visibility wrapper, so rows hide and show together
                // with the grid rather than on their own.
                var row = new MVCViewGridRow(_grdEAuctions, rowIdxEAuctions, null)
                {
                    Controller = this,
                    IsVisible = _grdEAuctions.IsVisible
                };

                // The Id and HeaderId of each cell must match the Id of the header column added
                // above, or the cell is not tied to its header; the 20% width is repeated here to
                // line up with the Reference header.
                var eAuctionReferenceColumn = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thEAuctionReference",
                    HeaderId = "grdEAuctions_thEAuctionReference",
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                row.Columns.Add(eAuctionReferenceColumn);
                // The reference cell holds two links, one opening in the current tab and one in a
                // new tab, added in that order so the current-tab link renders first.
                var tdEAuctionReferenceCol_Item_e27e7dcbdf12401f842244f8ed464281 = InitializeEAuctionViewLinkNewElement(eAuctionReferenceColumn, item, rowIdxEAuctions);
                eAuctionReferenceColumn.Elements.Add(tdEAuctionReferenceCol_Item_e27e7dcbdf12401f842244f8ed464281);
                var tdEAuctionReferenceCol_Item_e27e7dcbdf12401f842244f8ed464282 = InitializeEAuctionViewLinkNewTabElement(eAuctionReferenceColumn, item, rowIdxEAuctions);
                eAuctionReferenceColumn.Elements.Add(tdEAuctionReferenceCol_Item_e27e7dcbdf12401f842244f8ed464282);

                var eAuctionCreatedDateCol = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thEAuctionCreatedDate",
                    HeaderId = "grdEAuctions_thEAuctionCreatedDate"
                };
                row.Columns.Add(eAuctionCreatedDateCol);
                var tdEAuctionCreatedDateCol_Item_e27e7dcbdf12401f842244f8404f3c35 = InitializeEAuctionCreatedDateElement(eAuctionCreatedDateCol, item, rowIdxEAuctions);
                eAuctionCreatedDateCol.Elements.Add(tdEAuctionCreatedDateCol_Item_e27e7dcbdf12401f842244f8404f3c35);

                var eAuctionStartDateCol = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thEAuctionStartDate",
                    HeaderId = "grdEAuctions_thEAuctionStartDate"
                };
                row.Columns.Add(eAuctionStartDateCol);
                var tdEAuctionStartDateCol_Item_e27e7dcbdf12401f842244f8404e364c = InitializeEAuctionStartDateElement(eAuctionStartDateCol, item, rowIdxEAuctions);
                eAuctionStartDateCol.Elements.Add(tdEAuctionStartDateCol_Item_e27e7dcbdf12401f842244f8404e364c);

                var eAuctionEndDateCol = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thEAuctionEndDate",
                    HeaderId = "grdEAuctions_thEAuctionEndDate"
                };
                row.Columns.Add(eAuctionEndDateCol);
                var tdEAuctionEndDateCol_Item_e27e7dcbdf12401f842244f8404029dd = InitializeEAuctionEndDateElement(eAuctionEndDateCol, item, rowIdxEAuctions);
                eAuctionEndDateCol.Elements.Add(tdEAuctionEndDateCol_Item_e27e7dcbdf12401f842244f8404029dd);

                var requestStateCol = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thRequestStateCol",
                    HeaderId = "grdEAuctions_thRequestStateCol"
                };
                row.Columns.Add(requestStateCol);
                var tdRequestStateCol_Item_e27e7dcbdf12401f842244f84026f0dc = InitializeRequestStateElement(requestStateCol, item, rowIdxEAuctions);
                requestStateCol.Elements.Add(tdRequestStateCol_Item_e27e7dcbdf12401f842244f84026f0dc);

                var eAuctionStateCol = new MVCViewGridColumn(row, null)
                {
                    Id = "grdEAuctionstd_thEAuctionState",
                    HeaderId = "grdEAuctions_thEAuctionState"
                };
                row.Columns.Add(eAuctionStateCol);
                // The state cell combines a link element with a warning element; the warning is
                // added after the link and covers the case where no state is available.
                var tdEAuctionStateCol_Item_e27e7dcbdf12401f842244f8400bd0ba = InitializeEAuctionLinkToIframeElement(eAuctionStateCol, item, rowIdxEAuctions);
                eAuctionStateCol.Elements.Add(tdEAuctionStateCol_Item_e27e7dcbdf12401f842244f8400bd0ba);
                var tdEAuctionStateCol_Item_e27e7dcbdf12401f842244f8400bd0bc = InitializeWarningNoStateElement(eAuctionStateCol, item, rowIdxEAuctions);
                eAuctionStateCol.Elements.Add(tdEAuctionStateCol_Item_e27e7dcbdf12401f842244f8400bd0bc);

                return row;
            });
            // The row creator is bound to Model.EAuctions as it is when this runs, so
            // Model.EAuctions must already be populated before initialization.
            _grdEAuctions.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel>(Model.EAuctions, rowCreator);

            // The node identifier is only assigned when the result set exists and is enabled, so a
            // null or disabled EAuctions keeps whatever NodeId it already had.
            if (!ReferenceEquals(Model.EAuctions, null) && Model.EAuctions.IsEnabled)
            {
                Model.EAuctions.NodeId = new MVCViewElementNodeIdentifier(Model.EAuctions)
                {
                    Name = "grdEAuctions"
                };
            }
        }
        
        /// <summary> 
        /// <para>This code is part of the Buyer Dossier Workspace user interface for managing e-Auction events in the tendering process. The business rules that govern this code are as follows:</para>
///<para>BR-01: The user interface must display a link element containing the reference of an eAuction for viewing purposes. The link element should be responsive to user clicks.</para>
///<para>BR-02: The link's visual characteristics must adhere to a specific CSS class to ensure consistent styling across the UI.</para>
///<para>BR-03: When a user clicks on the link, the system should trigger an action to redirect to the eAuction's details, passing the unique identifier of the eAuction.</para>
///<para>BR-04: When the link text is composed of formatted values, these values are serialized as JSON into an attribute of the link.</para> 
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeEAuctionViewLinkNewElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement eAuctionReferenceColumn, GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode item, System.Int32 rowIdxEAuctions)
        {

            // Only the first of the two links in the reference cell; the row index in the Id keeps
            // element ids unique across rows, e.g. row 3 gets "lnkEAuctionViewLinkNew_3".
            var eAuctionViewLinkNew = new MVCViewLink(null)
            {
                Controller = this,
                Id = string.Format("lnkEAuctionViewLinkNew_{0}", rowIdxEAuctions),
                CssClass = "FenlalioBlueButton FontSize12",
                ParentElement = eAuctionReferenceColumn,

                Text = ((AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode)item).Value.Reference,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Only a formatted text gets the data attribute; a plain reference string adds no
            // attribute at all.
            if (eAuctionViewLinkNew.Text is StringFormatValueWrapper eAuctionViewLinkNewStringFormatValueWrapper)
            {
                var values = new List<object>();
                foreach (var valueWrapper in eAuctionViewLinkNewStringFormatValueWrapper.Values)
                {
                    // Each formatted value becomes an entry with an empty field name, and a
                    // missing value is written as an empty string rather than being left out, so
                    // the list stays the same length as the format values.
                    values.Add(new
                    {
                        sentenceField = "",
                        sentenceValue = valueWrapper.HasValue ? valueWrapper.Value : ""
                    });
                }

                // SerializeToHtmlAttribute prepares the JSON for use inside an HTML attribute,
                // where plain JSON quotes would end the attribute value early.
                eAuctionViewLinkNew.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The click runs RedirectToEAuction through an AJAX GET while blocking the form, so a
            // second click cannot fire another request before the first returns.
            eAuctionViewLinkNew.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName = "BuyerDossierWorkspaceSpecificAreaGrids",
                ActionName = "RedirectToEAuction",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument
                    {
                        // The row's UniqueIdentifier is passed as docUniqueIdentifier; the action
                        // reads its argument by this exact name, so renaming either side breaks
                        // the redirect.
                        Name = "docUniqueIdentifier", Value = ((AlneDex.Mvc.Marketplace.Eauctions.Models.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode)item).Value.UniqueIdentifier
                    },
                })
            });

            // The key "Controller.Action" must match the action named in the trigger above so that
            // the service configuration applies to this link.
            GetServiceActionConfiguration(new[] { "BuyerDossierWorkspaceSpecificAreaGrids.RedirectToEAuction" }, eAuctionViewLinkNew);

            return eAuctionViewLinkNew;
        }
        #endregion
        #endregion    
    }
}
