// Stand-in for the Marketplace tendering support backend (ITenderingSupportService), which no part ships: the storing of an
// evaluation system (the evaluation system edit screen stores a new system before its first dialog), kept in memory with the
// evaluation backend's stand-in (EvaluationService) that the screen reads it back from. A system with an id it does not hold is
// refused with a fault. The backend's other operations answer empty.
namespace ServiceHost
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    public class TenderingSupportService
    {
        /// <summary>Stores the evaluation system (a new one when it has no id) and answers it as stored.</summary>
        public EvaluationSystemSaveResponseMessage EvaluationSystemSave(EvaluationSystemSaveRequestMessage request)
        {
            return new EvaluationSystemSaveResponseMessage { SavedEvaluationSystem = EvaluationService.Save(request.EvaluationSystem) };
        }
    }
}
