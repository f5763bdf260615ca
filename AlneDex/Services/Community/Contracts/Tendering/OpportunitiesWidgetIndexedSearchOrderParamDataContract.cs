// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the opportunities widgets search (the values the screens name).</summary>
    [DataContract]
    public enum OpportunitiesWidgetIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        RankScoreDesc,
        [EnumMember]
        RevDateUpdateDesc,
        [EnumMember]
        WidgetTitleOrderAsc,
        [EnumMember]
        WidgetTitleOrderDesc,
        [EnumMember]
        WidgetCodeOrderAsc,
        [EnumMember]
        WidgetCodeOrderDesc,
        // The names the bulk action's grid headers post and read the same orders under ("Title" or "WidgetCode" and the direction).
        titleAsc = WidgetTitleOrderAsc,
        titleDesc = WidgetTitleOrderDesc,
        widgetCodeAsc = WidgetCodeOrderAsc,
        widgetCodeDesc = WidgetCodeOrderDesc,
        // The order the bulk action's reset search sets by its number only (7; no file names it): declared, so the search request
        // that carries it can be sent.
        [EnumMember]
        ResetSearchOrder = 7
    }
}
