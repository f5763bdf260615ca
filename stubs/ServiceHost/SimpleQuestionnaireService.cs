// Stand-in for the Community SimpleQuestionnaire backend (AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ISimpleQuestionnaireService),
// which no part ships: the company evaluation questionnaires and instances of part 004's CompanyEvaluationInstanceView screen,
// kept in memory. The CUD of questionnaires and of instances stores a created one under a new id (and a new unique identifier
// when it has none), with its nested create lists (question groups, questions, lines, options; answers and their selected
// options) stored as the read shape, replaces an updated one and removes the deleted ids, answering them as stored; the reads
// by id and the init of the instance view answer what is stored (the instance of the unique identifier asked for and the
// questionnaire it answers; one it does not hold is refused with a fault). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using Fenlalio.CommonLibrary.SOA;

    public class SimpleQuestionnaireService
    {
        private static readonly List<CompanyEvaluationQuestionnaireDataContract> questionnaires = new List<CompanyEvaluationQuestionnaireDataContract>();
        private static readonly List<CompanyEvaluationInstanceDataContract> instances = new List<CompanyEvaluationInstanceDataContract>();
        private static long lastId;

        public InitCompanyEvaluationInstanceViewModelResponseMessage InitCompanyEvaluationInstanceViewModel(InitCompanyEvaluationInstanceViewModelRequestMessage request)
        {
            lock (instances)
            {
                CompanyEvaluationInstanceDataContract instance = Find(instances, i => i.UniqueIdentifier == request.InstUniqueIdentifier, "CompanyEvaluationInstance " + request.InstUniqueIdentifier);
                return new InitCompanyEvaluationInstanceViewModelResponseMessage
                {
                    CurrentQuestionnaireInstance = instance,
                    CurrentQuestionnaire = Find(questionnaires, q => q.UniqueIdentifier == instance.QuestionnaireUniqueIdentifier, "CompanyEvaluationQuestionnaire " + instance.QuestionnaireUniqueIdentifier),
                };
            }
        }

        public CompanyEvaluationInstanceGetByIdResponseMessage CompanyEvaluationInstanceGetById(CompanyEvaluationInstanceGetByIdRequestMessage request)
        {
            lock (instances)
                return new CompanyEvaluationInstanceGetByIdResponseMessage { QueryResult = Find(instances, i => i.Id == request.Id, "CompanyEvaluationInstance " + request.Id) };
        }

        public CompanyEvaluationQuestionnaireGetByIdResponseMessage CompanyEvaluationQuestionnaireGetById(CompanyEvaluationQuestionnaireGetByIdRequestMessage request)
        {
            lock (instances)
                return new CompanyEvaluationQuestionnaireGetByIdResponseMessage { QueryResult = Find(questionnaires, q => q.Id == request.Id, "CompanyEvaluationQuestionnaire " + request.Id) };
        }

        public CUDCompanyEvaluationInstanceResponseMessage CUDCompanyEvaluationInstance(CUDCompanyEvaluationInstanceRequestMessage request)
        {
            var response = new CUDCompanyEvaluationInstanceResponseMessage { CreatedEntities = new CustomListDataContract<CompanyEvaluationInstanceDataContract>(), UpdatedEntities = new CustomListDataContract<CompanyEvaluationInstanceDataContract>() };
            lock (instances)
                CUD(instances, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities, i => i.Id);
            return response;
        }

        public CUDCompanyEvaluationQuestionnaireResponseMessage CUDCompanyEvaluationQuestionnaire(CUDCompanyEvaluationQuestionnaireRequestMessage request)
        {
            var response = new CUDCompanyEvaluationQuestionnaireResponseMessage { CreatedEntities = new CustomListDataContract<CompanyEvaluationQuestionnaireDataContract>(), UpdatedEntities = new CustomListDataContract<CompanyEvaluationQuestionnaireDataContract>() };
            lock (instances)
                CUD(questionnaires, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities, q => q.Id);
            return response;
        }

        private static void CUD<T, TCreate, TUpdate>(List<T> store, IEnumerable<TCreate> create, IEnumerable<TUpdate> update, IEnumerable<long> delete,
            CustomListDataContract<T> created, CustomListDataContract<T> updated, Func<T, long?> id) where T : class
        {
            foreach (long deleted in delete ?? Enumerable.Empty<long>())
                store.Remove(Find(store, e => id(e) == deleted, typeof(T).Name + " " + deleted));
            foreach (TUpdate entry in update ?? Enumerable.Empty<TUpdate>())
            {
                T stored = (T)Stored(typeof(T), entry);
                store[store.IndexOf(Find(store, e => id(e) == id(stored), typeof(T).Name + " " + id(stored)))] = stored;
                updated.Add(stored);
            }
            foreach (TCreate entry in create ?? Enumerable.Empty<TCreate>())
            {
                T stored = (T)Stored(typeof(T), entry);
                store.Add(stored);
                created.Add(stored);
            }
        }

        // The read shape of a create or update data contract: its members of the same name, a nested create and update list
        // (CUDListDataContract) as the list of the read shapes of its new and existing entities; a new entity gets an id and a
        // unique identifier.
        private static object Stored(Type type, object source)
        {
            object target = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties().Where(p => p.CanWrite))
            {
                PropertyInfo from = source.GetType().GetProperty(property.Name);
                object value = from == null ? null : from.GetValue(source);
                if (value != null && !property.PropertyType.IsInstanceOfType(value))
                    value = StoredList(property.PropertyType, value);
                property.SetValue(target, value);
            }
            PropertyInfo idProperty = type.GetProperty("Id");
            if (idProperty != null && idProperty.PropertyType == typeof(long?) && idProperty.GetValue(target) == null)
                idProperty.SetValue(target, ++lastId);
            PropertyInfo uid = type.GetProperty("UniqueIdentifier");
            if (uid != null && uid.PropertyType == typeof(string) && uid.GetValue(target) == null)
                uid.SetValue(target, Guid.NewGuid().ToString());
            return target;
        }

        private static object StoredList(Type listType, object cudList)
        {
            Type itemType = listType.GetGenericArguments()[0];
            object list = Activator.CreateInstance(listType);
            MethodInfo add = listType.GetMethod("Add");
            foreach (string member in new[] { "NewEntities", "ExistingEntities" })
                foreach (object entry in (IEnumerable)cudList.GetType().GetProperty(member).GetValue(cudList) ?? new object[0])
                    add.Invoke(list, new[] { Stored(itemType, entry) });
            return list;
        }

        private static T Find<T>(IEnumerable<T> store, Func<T, bool> match, string name)
        {
            T entry = store.FirstOrDefault(match);
            if (entry == null)
                throw new FaultException(name + " does not exist.");
            return entry;
        }
    }
}
