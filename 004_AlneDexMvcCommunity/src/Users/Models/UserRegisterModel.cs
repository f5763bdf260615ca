#region --------------------- NameSpaces and Deprecated ---------------------

using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents the Mvc model <i>UserRegisterModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UserRegisterModel"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public partial class UserRegisterModel : UserRegisterModelGenerated
    {
        #region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModel"/>.</para>
        /// </summary>
        public UserRegisterModel(UserRegisterInitActionEnum? initAction,
                UserRegisterPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective) { }

        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            return new LocationRefDataModelValueNodeCollectionValueNode()
                {
                    Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries()
                };
        }
        [System.Xml.Serialization.XmlIgnore]
        public override TimeZoneRefDataModelValueNodeCollectionValueNode TimeZoneList
        {
            get
            {
                var timeZones = new TimeZoneRefDataModelValueNodeCollectionValueNode() 
                    {
                        Value = new NodeBase<TimeZoneRefDataModelValueNode>()
                    };
                timeZones.Value.AddChildNodes(AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.GetAllAsNodeList());
                return timeZones;
            }
            protected set { }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override LocationRefDataModelValueNodeCollectionValueNode LocationsList { protected set => base.LocationsList = value; }

        #endregion
    }
}
