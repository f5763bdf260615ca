using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using AlneDex.Services.Community.Contracts.Videotutorial;
using System;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// ResultSet for search query.
    /// </summary>
    [Serializable]
    public class VideoTutorialAcknowledgeSearchQueryResultSetModel : VideoTutorialAcknowledgeSearchQueryResultSetModelGenerated
	{

	}
}
