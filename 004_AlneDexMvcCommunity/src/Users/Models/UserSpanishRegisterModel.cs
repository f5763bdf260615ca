/*
 * Extends the generated Spanish register model so that the location and time zone lists are read
 * from reference data caches instead of stored state. Each getter builds a new collection value
 * node, gives it a fresh NodeBase, fills it from the matching cache and returns it. Nothing is
 * kept between reads, so changes made to a returned list are gone on the next access. Both lists
 * are skipped by XML serialization. The companion value node, collection and validator classes
 * only pass through to their generated bases.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// No description
    /// </summary>
	[Serializable]		
	public partial class UserSpanishRegisterModel : UserSpanishRegisterModelGenerated
	{
		/// <summary>
		/// Both arguments are nullable and are passed to the base unchanged.
		/// </summary>
		public UserSpanishRegisterModel(UserSpanishRegisterInitActionEnum? initAction, UserSpanishRegisterPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
		
		/// <summary>
		/// XmlIgnore keeps the computed list out of XML output.
		/// </summary>
		[XmlIgnore]
		public override LocationRefDataModelValueNodeCollectionValueNode LocationsList
        {
            // Every read allocates a new list, so two reads never return the same instance.
            get
            {//neednig to override to get all locations from cache in package				
                var locations = new LocationRefDataModelValueNodeCollectionValueNode();
                // The inner node must be created before children can be added to it.
                locations.Value = new NodeBase<LocationRefDataModelValueNode>();
                // Children come from the cache's GetAllCountries result.
                locations.Value.AddChildNodes(LocationRefDataCache.Instance.GetAllCountries());
                
                return locations;
            }
            protected set
            {
                // The value is stored on the base, but this getter never reads it back.
                base.LocationsList = value;
            }
        }

        [XmlIgnore]
        public override TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList
        {
            // Like LocationsList, this getter rebuilds the list from the cache on every read.
            get
            {
                var timeZones = new TimeZoneRefDataModelValueNodeCollectionValueNode();
                timeZones.Value = new NodeBase<TimeZoneRefDataModelValueNode>();
                // Fills the list with the cache's full node list.
                timeZones.Value.AddChildNodes(TimeZoneRefDataCache.Instance.GetAllAsNodeList());
                return timeZones;
            }
            // The assigned value is discarded.
            protected set
            {
            }         
        }
			
	}
	
    /// <summary>
    /// No description
    /// </summary>		
	[Serializable]		
	public partial class UserSpanishRegisterModelValueNode : UserSpanishRegisterModelValueNodeGenerated
	{
		/// <summary>
		/// Leaves the wrapped model as set by the base constructor.
		/// </summary>
		public UserSpanishRegisterModelValueNode() : base() {}
		/// <summary>
		/// Wraps a given register model.
		/// </summary>
		public UserSpanishRegisterModelValueNode(UserSpanishRegisterModel value) : base(value) {}
	}
	
    /// <summary>
    /// No description
    /// </summary>		
	[Serializable]		
	public partial class UserSpanishRegisterModelCollection : UserSpanishRegisterModelCollectionGenerated
	{}
	
    /// <summary>
    /// No description
    /// </summary>		
	[Serializable]		
	public partial class UserSpanishRegisterModelValueNodeCollectionValueNode : UserSpanishRegisterModelValueNodeCollectionValueNodeGenerated
	{}
	
    /// <summary>
    /// No description
    /// </summary>		
	[Serializable]		
	public partial class UserSpanishRegisterModelValidator : UserSpanishRegisterModelValidatorGenerated
	{}
}
