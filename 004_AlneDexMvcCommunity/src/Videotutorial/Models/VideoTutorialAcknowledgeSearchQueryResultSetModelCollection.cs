using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

using AlneDex.Mvc.Community.Videotutorial.Models.Generated;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// Collection for ResultSet of search query.
    /// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchQueryResultSetModelCollection : VideoTutorialAcknowledgeSearchQueryResultSetModelCollectionGenerated
	{
		

	}
}
