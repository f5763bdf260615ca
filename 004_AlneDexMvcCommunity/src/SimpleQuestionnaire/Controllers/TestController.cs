using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Threading;
using System.Web.Mvc;
using System.Web;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions.Contracts;
using Fenlalio.CommonLibrary.SOA.ChannelFactory.SoapConfiguration;
using Fenlalio.Translator.Mvc.Translator;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire; 


using AlneDex.Mvc.Community.SimpleQuestionnaire.Helpers;		


	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers {
			
			///<summary>
			/// Concrete controller for TestController
			///</summary>
			///
			///
	/// <summary>
	/// Class that represents the TestController which is partialy generated.
	/// <para />Generated at 20.2.2019
	/// </summary>
	/// 
	public class TestController : FenlalioControllerBase {
		
		/// <summary>
		/// Pings the questionnaire service chain with optional delays.
		/// </summary>
		/// <returns>An empty result.</returns>
		public ActionResult Ping(int? feSleep, int? beSleep, bool? goToBE, int? dbSleep, bool? goToDB) {				
			// The client is disposed when the ping returns, even if it throws.
			using(SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient()) { 
				// The optional sleeps and flags are passed on unchanged; null means the value was
				// not given in the request.
				Ping(ServiceLocator.GetService<IThreadManager>(), client, feSleep, beSleep, goToBE, dbSleep, goToDB);
			}
			// Returns no content, so callers only see whether the request succeeded.
			return new EmptyResult();
		}	
	
	}
	
}
