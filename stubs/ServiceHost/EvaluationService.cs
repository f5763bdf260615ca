// Stand-in for the EvaluationManagement evaluation backend (IEvaluationService), which the first commit does not hold: the
// operations of the evaluation system edit screen's variables. It keeps in memory the evaluation systems stored through the
// tendering support service (TenderingSupportService, ids given here) and their variables (ids given here): the init of the edit
// model answers a new system for Create and the stored system with its variables for Update and View; a variable is saved to, or
// removed from, a stored system. An evaluation system or variable it does not hold is refused with a fault. The init also answers
// the choices of a variable's data type and value assignment (every value of their contracts: the variable dialog offers them),
// and an empty print template, currency and matrix in edition as plain data contracts (the screen's print template step, currency
// field and matrix definition dialog need a value to render, and this backend keeps none). The init of the math function edit model
// answers a new function for Create. The edit's Save stores the system sent (its name, description, sharing and state with it) and
// answers it; the search answers the stored systems that hold the words and match the name, description, sharing and state asked for,
// the latest first, in the paging window asked for (Search). It keeps the weighting models saved to a stored system (ids given here,
// to the model and to its new items) and the weighting model edit's init answers the stored model for Update (none for Create); a
// weighting model it does not hold is refused with a fault. The backend's other operations answer empty.
namespace ServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
    using AlneDex.Services.Marketplace.Contracts.Office;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class EvaluationService
    {
        private class StoredSystem
        {
            public EvaluationSystemDataContract System;
            public readonly List<MathFunctionVariableDataContract> Variables = new List<MathFunctionVariableDataContract>();
        }

        private static readonly Dictionary<long, StoredSystem> systems = new Dictionary<long, StoredSystem>();
        private static long lastId;

        /// <summary>
        /// Stores an evaluation system: a new one (no id) gets an id, and its id in text as its template identifier when it has none;
        /// one with an id replaces the system stored under it. Answers the system as stored.
        /// </summary>
        public static EvaluationSystemDataContract Save(EvaluationSystemDataContract system)
        {
            lock (systems)
            {
                if (system.Id == null)
                {
                    system.Id = ++lastId;
                    system.TemplateIdentifier = system.TemplateIdentifier ?? system.Id.Value.ToString(CultureInfo.InvariantCulture);
                    systems.Add(system.Id.Value, new StoredSystem());
                }
                Stored(system.Id.Value).System = system;
                return system;
            }
        }

        /// <summary>The edit's Save: stores the system sent (a new one gets its id and identifier) and answers it as stored.</summary>
        public SaveEvaluationSystemResponseMessage SaveEvaluationSystem(SaveEvaluationSystemRequestMessage request)
        {
            return new SaveEvaluationSystemResponseMessage { SavedEvaluationSystem = Save(request.EvaluationSystem) };
        }

        /// <summary>
        /// The stored templates (the management asks for templates only) of the company asked for that hold the words in their name,
        /// identifier or description, match the name, description, sharing and state given, the latest first, in the window asked for.
        /// </summary>
        public EvaluationSystemSearchResponseMessage EvaluationSystemSearch(EvaluationSystemSearchRequestMessage request)
        {
            return new EvaluationSystemSearchResponseMessage { QueryResult = Search(request.QueryParameters ?? new EvaluationSystemSearchQueryParametersDataContract()) };
        }

        public static CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> Search(EvaluationSystemSearchQueryParametersDataContract q)
        {
            lock (systems)
            {
                IEnumerable<EvaluationSystemDataContract> found = systems.Values.Select(s => s.System).Where(s => ServiceHost.Search.HasWords(q.AllWords2Search, s.TemplateName, s.TemplateIdentifier, s.Description)
                    && ServiceHost.Search.Like(s.TemplateName, q.TemplateName) && ServiceHost.Search.Like(s.Description, q.Description)
                    && (q.TemplateSharingType == null || s.TemplateSharingType == q.TemplateSharingType) && (q.State == null || s.ActivationState == q.State));
                return ServiceHost.Search.Window(found.OrderByDescending(s => s.Id), q.StartIdx, q.EndIdx, s => new EvaluationSystemSearchQueryResultSetDataContract
                {
                    Id = s.Id, TemplateName = s.TemplateName, TemplateIdentifier = s.TemplateIdentifier, Description = s.Description,
                    TemplateSharingType = s.TemplateSharingType?.ToString(), ActivationState = s.ActivationState?.ToString(),
                });
            }
        }

        public InitEvaluationSystemEditModelResponseMessage InitEvaluationSystemEditModel(InitEvaluationSystemEditModelRequestMessage request)
        {
            var response = new InitEvaluationSystemEditModelResponseMessage
            {
                VariableDataTypes = new CustomListDataContract<VariableDataTypeDataContract>((VariableDataTypeDataContract[])Enum.GetValues(typeof(VariableDataTypeDataContract))),
                ValueAssignmentTypes = new CustomListDataContract<ValueAssignmentTypeDataContract>((ValueAssignmentTypeDataContract[])Enum.GetValues(typeof(ValueAssignmentTypeDataContract))),
                ReportTemplate = new PDocPrintTemplateDropDownDataContract(),
                CurrentCurrency = new CurrencyRefDataDataContract(),
                EvaluationMatrixInEdition = new EvaluationMatrixDataContract(),
            };
            if (request.ControllerInitActionName == "Create")
            {
                response.CurrentEvalSystem = new EvaluationSystemDataContract();
                return response;
            }
            lock (systems)
            {
                StoredSystem stored = systems.Values.FirstOrDefault(s => s.System.TemplateIdentifier == request.EvaluationSystem);
                if (stored == null)
                    throw new KeyNotFoundException("Evaluation system " + request.EvaluationSystem + " does not exist.");
                response.CurrentEvalSystem = stored.System;
                response.Variables = new CustomListDataContract<MathFunctionVariableDataContract>(stored.Variables);
            }
            return response;
        }

        /// <summary>
        /// The init of the math function edit model: a new function for Create (the screen names no init action for it). This backend
        /// keeps no math function (no operation of the first commit stores one), so a function asked for by its id is refused.
        /// </summary>
        public InitMathFunctionEditModelResponseMessage InitMathFunctionEditModel(InitMathFunctionEditModelRequestMessage request)
        {
            if (request.ControllerInitActionName != null)
                throw new KeyNotFoundException("Math function " + request.FunctionId + " does not exist.");
            return new InitMathFunctionEditModelResponseMessage { CurrentFunction = new MathFunctionDataContract(), SelectedFunction = new MathFunctionDataContract() };
        }

        /// <summary>Adds a new variable (no id: it gets one) to its evaluation system, or replaces the one stored under its id.</summary>
        public SaveVariableToEvaluationSystemResponseMessage SaveVariableToEvaluationSystem(SaveVariableToEvaluationSystemRequestMessage request)
        {
            MathFunctionVariableDataContract variable = request.Variable;
            lock (systems)
            {
                StoredSystem stored = Stored(variable.EvaluationSystemVariablesId);
                if (variable.Id == null)
                {
                    variable.Id = ++lastId;
                    stored.Variables.Add(variable);
                }
                else
                {
                    stored.Variables[stored.Variables.IndexOf(Variable(stored, variable.Id.Value))] = variable;
                }
            }
            return new SaveVariableToEvaluationSystemResponseMessage { Success = true, Variable = variable };
        }

        /// <summary>Removes the variables of the ids given from the evaluation system (none when one of them is not in it).</summary>
        public RemoveVariableFromEvaluationSystemResponseMessage RemoveVariableFromEvaluationSystem(RemoveVariableFromEvaluationSystemRequestMessage request)
        {
            lock (systems)
            {
                StoredSystem stored = Stored(request.EvalSystemId);
                List<MathFunctionVariableDataContract> removed = (request.VariableIdsToRemove ?? new CustomListDataContract<long>()).Select(id => Variable(stored, id)).ToList();
                stored.Variables.RemoveAll(removed.Contains);
            }
            return new RemoveVariableFromEvaluationSystemResponseMessage { Success = true };
        }

        private static readonly Dictionary<long, WeightingModelDataContract> weightingModels = new Dictionary<long, WeightingModelDataContract>();

        /// <summary>
        /// Stores a weighting model of a stored evaluation system: a new one (no id) gets an id, one with an id replaces the model
        /// stored under it; its new items (no id, or the screen's temporary one below zero) get ids. Answers the model as stored.
        /// </summary>
        public SaveWeightingModelToEvaluationSystemResponseMessage SaveWeightingModelToEvaluationSystem(SaveWeightingModelToEvaluationSystemRequestMessage request)
        {
            WeightingModelDataContract model = request.WeightingModel;
            lock (systems)
            {
                Stored(model.EvaluationSystemId);
                if (model.Id == null)
                    model.Id = ++lastId;
                else
                    WeightingModel(model.Id);
                GiveIds(model.Items);
                weightingModels[model.Id.Value] = model;
            }
            return new SaveWeightingModelToEvaluationSystemResponseMessage { Success = true, WeightingModel = model };
        }

        private static void GiveIds(IEnumerable<WeightingItemDataContract> items)
        {
            foreach (WeightingItemDataContract item in items ?? Enumerable.Empty<WeightingItemDataContract>())
            {
                if (item.Id == null || item.Id <= 0)
                    item.Id = ++lastId;
                GiveIds(item.SubItems);
            }
        }

        /// <summary>The init of the weighting model edit model: the stored model for Update, none for Create.</summary>
        public InitWeightingModelEditModelResponseMessage InitWeightingModelEditModel(InitWeightingModelEditModelRequestMessage request)
        {
            var response = new InitWeightingModelEditModelResponseMessage();
            if (request.ControllerInitActionName == "Update")
            {
                lock (systems)
                    response.WeightingModel = WeightingModel(request.WeightingModel);
            }
            return response;
        }

        private static WeightingModelDataContract WeightingModel(long? id)
        {
            WeightingModelDataContract model;
            if (id == null || !weightingModels.TryGetValue(id.Value, out model))
                throw new KeyNotFoundException("Weighting model " + id + " does not exist.");
            return model;
        }

        private static StoredSystem Stored(long? id)
        {
            StoredSystem stored;
            if (id == null || !systems.TryGetValue(id.Value, out stored))
                throw new KeyNotFoundException("Evaluation system " + id + " does not exist.");
            return stored;
        }

        private static MathFunctionVariableDataContract Variable(StoredSystem stored, long id)
        {
            MathFunctionVariableDataContract variable = stored.Variables.FirstOrDefault(v => v.Id == id);
            if (variable == null)
                throw new KeyNotFoundException("Variable " + id + " of evaluation system " + stored.System.Id + " does not exist.");
            return variable;
        }
    }
}
