/*
 * Part of an abstract bulk-action controller for video tutorials that turns the model's selection
 * into an id list and a result set with the selected rows taken out. GetSelectedVideoTutorials
 * walks the selected-id nodes in order, copying each id into a new list and removing the matching
 * row from the node held in Model.MatchingResult. A delegate type describes operations that take a
 * service client together with such an id list.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    #region Generated event handlers

    using System;
    using System.Configuration;
    using System.Linq;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using AlneDex.Services.Community.Contracts.Videotutorial;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.SOA;

    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        /// <summary>
        /// Each member is given an explicit integer from 0 to 4, so converting between the enum and
        /// an int always yields these fixed values.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            TopActivate = 1,
            TopDeactivate = 2,
            TopDelete = 3,
            ClosePopUp = 4,
        }        
        
        /// <summary>
        /// Both outputs are assigned before the loop, so callers get an empty id list and the
        /// untouched result node when nothing is selected.
        /// </summary>
        protected virtual void GetSelectedVideoTutorials(out CustomList<Int64> selectedIds, out NodeBase<VideoTutorialSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<Int64>();
            
            // The result node comes from Model.MatchingResult, so the removals below act on the
            // node that property returns.
            remainingResults = ((ValueNodeBase<NodeBase<VideoTutorialSearchQueryResultSetModelValueNode>, NodeBase<VideoTutorialSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value;
            for (int i = 0; i < ((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.VideoTutorialsSelected).Value.Count(); i++)
            {
                Int32 pageScroll = ((ValueNodeBase<Nullable<Int32>, INode>)Model.PageNumber).Value.Value;
                Int32 defaultGridPageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                Int32 videotutorialIndex = i;
                // The cast from the nullable id throws if a selected node holds no value, so every
                // selected entry must carry an id.
                selectedIds.Add((Int64)((ValueNodeBase<Nullable<Int64>, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.VideoTutorialsSelected).Value[i]).Value);
                // The row removed is the first result whose Id equals the current selected id;
                // with ids 5 and 9 selected, the rows with Id 5 and Id 9 are taken out in that
                // order.
                remainingResults.RemoveChildNode(((ValueNodeBase<NodeBase<VideoTutorialSearchQueryResultSetModelValueNode>, NodeBase<VideoTutorialSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value.FirstOrDefault(obj => obj.Value.Id.Value == ((ValueNodeBase<Nullable<Int64>, INode>)((ValueNodeBase<NodeBase<Int64ValueNode>, NodeBase<Int64ValueNode>>)Model.VideoTutorialsSelected).Value[i]).Value.Value));
            }
        }
        
        #region Service calls
        
        /// <summary>
        /// The id list type matches the selectedIds output of GetSelectedVideoTutorials, so that
        /// list can be passed straight to an invoker of this type.
        /// </summary>
        protected delegate void ServiceInvoker(VideotutorialServiceClient client, CustomList<long> selectedIds);
        #endregion
    }
    #endregion
}
