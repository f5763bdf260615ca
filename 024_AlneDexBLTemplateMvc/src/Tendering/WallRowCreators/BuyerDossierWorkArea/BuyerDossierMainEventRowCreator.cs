/*
 * Builds the top-level row of a buyer dossier events wall, reading everything from a tag that is
 * cast to BusinessEventModelGenerated. Its child events become secondary event rows, and each
 * child row gets this row's time zone and procedure language. When there are more than PAGE_SIZE
 * children, paging is turned on above the content. Two buttons are also added: one shows the last
 * PAGE_SIZE events and one shows all of them, and both post back to the PageChanged action.
 * GetChildNodes reads the requested range from the paging data to choose between the first
 * PAGE_SIZE children and the full list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.WallRowCreators.BuyerDossierWorkArea
{
    /// <summary>
    /// Class to define the Main events row
    /// </summary>
    [Serializable]
    public class BuyerDossierMainEventRowCreator : BuyerDossierEventBaseRowCreator
    {
        /// <summary>
        /// Used as the page size, as the child count above which paging and the buttons appear, and
        /// as the end index that marks the first page.
        /// </summary>
        private const int PAGE_SIZE = 5;

        /// <summary>
        /// Checks if the event has Child Nodes
        /// </summary>
        /// <returns></returns>
        public override bool HasChildNodes()
        {
            // True only when ChildEvents has a value and it holds at least one child; an absent
            // value and a zero count both give false.
            return ((BusinessEventModelGenerated)Tag).ChildEvents.HasValue && ((BusinessEventModelGenerated)Tag).ChildEvents.Value.ChildNodesCount > 0;
        }

        /// <summary>
        /// AddPaginationData method
        /// </summary>
        /// <param name="paginationData"></param>
        public override void AddPaginationData(MVCViewPaginationElementData paginationData)
        {
            base.AddPaginationData(paginationData);

            // The total comes from the tag's child count, so the pager knows the full size at
            // once, and HasMoreRecords is false because no further records are fetched.
            paginationData.TotalRecordsCount = ((BusinessEventModelGenerated)Tag).ChildEvents.Value.ChildNodesCount;
            paginationData.PageSize = PAGE_SIZE;
            paginationData.HasMoreRecords = false;
        }

        /// <summary>
        /// GetChildNodes method
        /// </summary>
        /// <param name="rowData"></param>
        /// <returns></returns>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            var result = new CustomList<IMVCViewFlatTreeRowCreator>();

            if (HasChildNodes())
            {
                var childNodes = ((BusinessEventModelGenerated)Tag).ChildEvents.Value.ChildNodes;

                IEnumerable<BusinessEventModelValueNode> nodesToProcess = null;
                if (rowData.PagingData != null)
                {
                    //Checks if is the first page
                    if (rowData.PagingData.GetEndIndex() == PAGE_SIZE)
                    {
                        // The first page takes children 0 to 4 in list order, for example the
                        // first five of twelve.
                        var startIndex = 0;
                        var chunkSize = PAGE_SIZE;

                        nodesToProcess = childNodes.ToList().GetRange(startIndex, chunkSize);
                    }
                    else
                    {
                        // Any other range takes the whole list: with 12 children, chunkSize is 12
                        // and startIndex is 12 - 12 = 0, so all 12 rows are built.
                        var chunkSize = childNodes.Count();
                        var startIndex = childNodes.Count() - chunkSize;

                        nodesToProcess = childNodes.ToList().GetRange(startIndex, chunkSize);
                    }
                }
                else
                {
                    // With no paging data, every child is shown.
                    nodesToProcess = childNodes.ToList();
                }

                //Add the Child nodes
                foreach (var childNode in nodesToProcess)
                {
                    // Each child's Value becomes the tag of a new secondary row, and this row's
                    // time zone and language are copied onto it so the children display the same
                    // way.
                    var row = new BuyerDossierSecondaryEventRowCreator();
                    row.Tag = childNode.Value;
                    row.TimeZoneCode = TimeZoneCode;
                    row.ProcedureLanguageCode = ProcedureLanguageCode;

                    result.Add(row);
                }
            }

            return result;
        }

        /// <summary>
        /// ConfigureRowPagingData method
        /// </summary>
        /// <param name="paginationData"></param>
        public override void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData)
        {
            base.ConfigureRowPagingData(paginationData);

            // Paging is set only when there are more than PAGE_SIZE children, which is the same
            // test AddContent uses for the buttons, so the pager and the buttons appear together.
            if (((BusinessEventModelGenerated)Tag).ChildEvents.HasValue && ((BusinessEventModelGenerated)Tag).ChildEvents.Value.ChildNodesCount > PAGE_SIZE)
            {
                paginationData.UsePaging = BooleanValueWrapper.TRUE;
                paginationData.PagingPosition = FlatTreePagingPosition.BEFORE_CONTENT;
            }
        }

        /// <summary>
        /// AddContent method
        /// </summary>
        /// <param name="contentCell"></param>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // The CSS class is appended before the base content is added, and it keeps any class
            // already on the cell.
            contentCell.CssClass += " DarkBackGround";

            base.AddContent(contentCell);

            //Add the buttons
            if (((BusinessEventModelGenerated)Tag).ChildEvents.HasValue && ((BusinessEventModelGenerated)Tag).ChildEvents.Value.ChildNodesCount > PAGE_SIZE)
            {
                // This container holds both paging buttons and is added to the cell after the base
                // content.
                var buttonContainer = new MVCViewDiv
                {
                    Controller = contentCell.Controller,
                    CssClass = "WallButtonContainer",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The Id is built from PAGE_SIZE, so it becomes "Last5Button". This button starts
                // in the selected style and posts page 0.
                var lastFiveButton = new MVCViewLink
                {
                    Id = string.Format("Last{0}Button", PAGE_SIZE),
                    Text = BusinessLineSentences.TenderingMessages.Last5Button,
                    CssClass = "FenlalioGradualPaginatorButton FenlalioGradualPaginatorButtonSelected",
                    Controller = contentCell.Controller
                };
                // Registers the gradual pagination go-to-page handler through the static
                // controller method before the buttons' triggers are built.
                MVCControllerBase.AddElementEvent(MVCViewGradualPaginationElementGoToPageEventHandler.INSTANCE);
                var postBackTrigger = new MVCViewElementPostBackTrigger
                {
                    AreaName = contentCell.Controller.AreaName,
                    ControllerName = contentCell.Controller.ControllerName,
                    ActionName = "PageChanged",
                    CommandArguments = new StringValueWrapper(CreatePostBackArguments(0)),
                    UseAjax = true
                };
                // One JavaScript trigger object is shared by both buttons, and it is added before
                // each postback trigger.
                var animationTrigger = new MVCViewElementJavascriptTrigger()
                {
                    Javascript = "WallChangeTab(event)"
                };
                // The JavaScript runs first, then the AJAX postback to PageChanged.
                lastFiveButton.OnClick.Add(animationTrigger);
                lastFiveButton.OnClick.Add(postBackTrigger);
                buttonContainer.ChildElements.Add(lastFiveButton);

                // The see-all button starts in the unselected style and posts page 2.
                var seeAllButton = new MVCViewLink
                {
                    Id = string.Format("SeeAllButton"),
                    Text = BusinessLineSentences.TenderingMessages.SeeAllButton,
                    CssClass = "FenlalioGradualPaginatorButton FenlalioGradualPaginatorButtonUnselected",
                    Controller = contentCell.Controller
                };
                MVCControllerBase.AddElementEvent(MVCViewGradualPaginationElementGoToPageEventHandler.INSTANCE);
                // This uses the same area, controller and action as the first button; only the
                // page argument differs.
                var postBackTriggerAll = new MVCViewElementPostBackTrigger
                {
                    AreaName = contentCell.Controller.AreaName,
                    ControllerName = contentCell.Controller.ControllerName,
                    ActionName = "PageChanged",
                    CommandArguments = new StringValueWrapper(CreatePostBackArguments(2)),
                    UseAjax = true
                };
                seeAllButton.OnClick.Add(animationTrigger);
                seeAllButton.OnClick.Add(postBackTriggerAll);
                buttonContainer.ChildElements.Add(seeAllButton);

                contentCell.ChildElements.Add(buttonContainer);
            }
        }

        /// <summary>
        /// CreatePostBackArguments method
        /// </summary>
        /// <returns></returns>
        private string CreatePostBackArguments(int pageNumber)
        {
            // Builds a query-style string, for example
            // EventKey=wallEventsWall&DataKey=EventsWall&ContextKey=<the tag's
            // UniqueIdentifier>&page=0. The ContextKey lets the postback find this event row.
            string retValue = string.Empty;
            retValue += string.Format("EventKey={0}", "wallEventsWall");
            retValue += string.Format("&DataKey={0}", "EventsWall");
            retValue += string.Format("&ContextKey={0}", ((BusinessEventModelGenerated)Tag).UniqueIdentifier);
            retValue += string.Format("&page={0}", pageNumber);

            return retValue;
        }
    }
}
