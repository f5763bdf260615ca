namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    /// <summary>
    /// <para>
    ///     Use this class to augment the code that is generated automatically, from MVCInstanceModelBase{TSAProviderEditModel}
    /// </para>
    /// <para>
    ///     <b>Genrated code warning!</b>::&#160;DO not put code directly in this file! All non-referenced methods implemented natively will be removed by the next code generation!
    /// </para>
    /// </summary>
    [System.Serializable]
    public class TSAProviderEditModel : TSAProviderEditModelGenerated
    {
        /// <summary>
        /// <para>
        ///     Use this class to augment the code that is generated automatically, from MVCInstanceModelBase{TSAProviderEditModel}
        /// </para>
        /// <para>
        /// </para>
        /// </summary>
        /// <param name="initAction">
        /// </param>
        /// <param name="initPerspective">
        /// </param>
        public TSAProviderEditModel(
            TSAProviderEditInitActionEnum? initAction, TSAProviderEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// The get location ref data list.
        /// </summary>
        /// <returns>
        /// The <see cref="T:Vortal.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode" />.
        /// </returns>
        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            // Make sure you have resolved the cache and it is initialized with some request ref data node beeing passed at the Client side. The client side **must have** the ClientLookupLocationRequest time defined in the metamodels for the current asembly and the node(s) you need will be requested upon the clienst startupo
            LocationRefDataModelValueNodeCollectionValueNode request = new LocationRefDataModelValueNodeCollectionValueNode();
            // The country list is read from the shared location cache on every call, and each call
            // wraps it in a new node, so callers get no shared node. This only works if the cache
            // was filled at client startup.
            request.Value = LocationRefDataCache.Instance.GetAllCountries();
            // The node is returned without being added to the model tree, so it does not count
            // toward IsDirty.
            return request;
        }
    }
}
