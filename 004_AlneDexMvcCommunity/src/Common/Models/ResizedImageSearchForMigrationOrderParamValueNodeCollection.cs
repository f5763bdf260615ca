using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Common.Models {
        /// <summary>
        /// Collection of ResizedImageSearchForMigrationOrderParam collection class 
        /// use this and not machine generated version because we need to support
        /// "strongly typed" item cloning and custom sort by collection items
        /// </summary>
        [Serializable()]
        public partial class ResizedImageSearchForMigrationOrderParamValueNodeCollection:PrimitiveValueNodeCollectionBase<ResizedImageSearchForMigrationOrderParamValueNode, ResizedImageSearchForMigrationOrderParamDataContract?>{}
}
