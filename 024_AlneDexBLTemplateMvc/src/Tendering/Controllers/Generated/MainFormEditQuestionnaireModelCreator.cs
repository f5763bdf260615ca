/*
 * Concrete questionnaire include creator that only forwards the parent edit model to the generated
 * base class.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class MainFormEditQuestionnaireModelCreator : MainFormEditQuestionnaireModelCreatorGenerated
	{
		public MainFormEditQuestionnaireModelCreator(MainFormEditModel parentModel) : base(parentModel) { }
	}
}
