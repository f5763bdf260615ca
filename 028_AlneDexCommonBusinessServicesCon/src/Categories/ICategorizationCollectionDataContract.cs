using Fenlalio.CommonLibrary.Services.Contracts.MetaData;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	[CollectionDataContract]
	public partial class ICategorizationCollectionDataContract : CustomList<ICategorizationDataContract>
	{
	}
}
