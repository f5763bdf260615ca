using AlneDex.Mvc.Community.Tendering.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// <para> 
	/// View container class for ContractNoticeIndexedSearchQueryResultSetModel. 
	/// Extends the general Generated class, where the default definitions of editable
	/// are held. <br />
	/// These class(es) are listed as <br />
	/// <code> &lt;ModelContract Name="ContractNoticeIndexedSearchQueryResultSet"/&gt; </code>
	/// in the TenderingModels.xml <br />
	/// <h2>Related Elements: </h2>
	/// <ul>
	/// 	<li>service contract: <see cref="AlneDex.Services.Community.Contracts.Tendering.ContractNoticeIndexedSearchQueryResultSetDataContract">ContractNoticeIndexedSearchQueryResultSetDataContract</see></li>
	/// 	<li>controllers: 
	/// 		<list type="bullet">
	/// 			<item>AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeIndexedSearchQueryResultSetController</item>
	/// 		</list>
	/// 	</li>
	/// 	<li>view contract interface: <see cref="">This view model has no view contract.</see></li> 
	///		<li>model contract: <see cref="">This view model has no model / wrapper contract.</see></li> 
	/// </ul>
	/// </para>
	/// </summary>
	public partial class ContractNoticeIndexedSearchQueryResultSetModel : ContractNoticeIndexedSearchQueryResultSetModelGenerated {
	}
}
