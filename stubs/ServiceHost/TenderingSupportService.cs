// Stand-in for the Marketplace tendering support backend (ITenderingSupportService), which no part ships: the storing of an
// evaluation system (the evaluation system edit screen stores a new system before its first dialog), kept in memory with the
// evaluation backend's stand-in (EvaluationService) that the screen reads it back from. A system with an id it does not hold is
// refused with a fault. It also stands in for the business-line tendering support backend (the contract of part 025, of the same
// name) for the comparative analysis configuration: a buyer's configuration is stored in memory (one a buyer; a new one gets an id)
// and the configuration screen's init answers the buyer's stored configuration, or a new one of that buyer. A configuration with an
// id it does not hold is refused with a fault. The evaluation system searches (the pickers') answer the systems that the evaluation
// backend's stand-in stores. The backends' other operations answer empty.
namespace ServiceHost
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using BusinessLine = AlneDex.BLTemplate.Services.Contracts.TenderingSupport;

    public class TenderingSupportService
    {
        /// <summary>Stores the evaluation system (a new one when it has no id) and answers it as stored.</summary>
        public EvaluationSystemSaveResponseMessage EvaluationSystemSave(EvaluationSystemSaveRequestMessage request)
        {
            return new EvaluationSystemSaveResponseMessage { SavedEvaluationSystem = EvaluationService.Save(request.EvaluationSystem) };
        }

        /// <summary>The evaluation system picker's search: the evaluation backend's search of the systems stored.</summary>
        public EvaluationSystemSearchResponseMessage EvaluationSystemSearch(EvaluationSystemSearchRequestMessage request)
        {
            return new EvaluationSystemSearchResponseMessage { QueryResult = EvaluationService.Search(request.QueryParameters ?? new EvaluationSystemSearchQueryParametersDataContract()) };
        }

        /// <summary>The business-line picker's search: the stored systems that hold the words and are in the state asked for, in the window asked for.</summary>
        public EvaluationSystemSearchAlternativeResponseMessage EvaluationSystemSearchAlternative(EvaluationSystemSearchAlternativeRequestMessage request)
        {
            EvaluationSystemSearchAlternativeQueryParametersDataContract q = request.QueryParameters ?? new EvaluationSystemSearchAlternativeQueryParametersDataContract();
            var found = EvaluationService.Search(new EvaluationSystemSearchQueryParametersDataContract { AllWords2Search = q.AllWords2Search, State = q.State, StartIdx = q.StartIdx, EndIdx = q.EndIdx });
            return new EvaluationSystemSearchAlternativeResponseMessage
            {
                QueryResult = new CustomListDataContract<EvaluationSystemSearchAlternativeQueryResultSetDataContract>(found.Select(s => new EvaluationSystemSearchAlternativeQueryResultSetDataContract { TemplateName = s.TemplateName, TemplateIdentifier = s.TemplateIdentifier }).ToList()) { HasMoreEntities = found.HasMoreEntities },
            };
        }

        private static readonly Dictionary<string, ComparativeAnalysisConfigDataContract> configs = new Dictionary<string, ComparativeAnalysisConfigDataContract>();
        private static long lastConfigId;

        /// <summary>Stores the buyer's comparative analysis configuration (a new one when it has no id) and answers it as stored.</summary>
        public ComparativeAnalysisConfigSaveResponseMessage ComparativeAnalysisConfigSave(ComparativeAnalysisConfigSaveRequestMessage request)
        {
            ComparativeAnalysisConfigDataContract config = request.ComparativeAnalysisConfig;
            lock (configs)
            {
                if (config.Id.HasValue && !configs.Values.Any(stored => stored.Id == config.Id && stored.BuyerCode == config.BuyerCode))
                    throw new FaultException("No comparative analysis configuration " + config.Id + " of the buyer " + config.BuyerCode + ".");
                if (!config.Id.HasValue)
                    config.Id = configs.TryGetValue(config.BuyerCode ?? string.Empty, out var stored) ? stored.Id : ++lastConfigId;
                configs[config.BuyerCode ?? string.Empty] = config;
            }
            return new ComparativeAnalysisConfigSaveResponseMessage { SavedComparativeAnalysisConfig = config };
        }

        /// <summary>The configuration screen's init: the buyer's stored configuration, or a new one of that buyer.</summary>
        public BusinessLine.InitComparativeAnalysisConfigEditModelResponseMessage InitComparativeAnalysisConfigEditModel(BusinessLine.InitComparativeAnalysisConfigEditModelRequestMessage request)
        {
            ComparativeAnalysisConfigDataContract config;
            lock (configs)
            {
                if (!configs.TryGetValue(request.BuyerCode ?? string.Empty, out config))
                    config = new ComparativeAnalysisConfigDataContract { BuyerCode = request.BuyerCode };
            }
            return new BusinessLine.InitComparativeAnalysisConfigEditModelResponseMessage { CurrentComparativeAnalysisConfig = config };
        }
    }
}
