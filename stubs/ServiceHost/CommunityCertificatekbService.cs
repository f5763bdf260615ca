// Stand-in for the Community Certificatekb backend (AlneDex.Services.Community.Contracts.Certificatekb.ICertificatekbService), which no
// part ships: the recognized certificates of part 004's Certificatekb screens, kept in memory. The CUD of recognized certificates
// stores a created one (with a new id) and answers it as created, replaces an updated one and removes the deleted ids; a certificate
// it does not hold is refused with a fault. The init of the recognized certificate display model answers the stored certificate of
// the id asked for (a fault for one it does not hold) with every certificate type. The init of the generic data edit model answers a
// new recognized certificate to fill (its request names the init action alone, no certificate), with the certificate types and
// operating systems to choose from (every value of their enumerations). The init of the recognized certificate edit model answers
// the stored certificate of the id asked for (a fault for one it does not hold), or a new one to fill when the request names none,
// with the same lists and the expression rules (every value of their enumeration). The init of the data rules edit model answers the
// stored certificate of the id asked for (a fault for one it does not hold), or a new one when the request names none, a new
// rule to fill (its thumbprints) and the expression rules. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using Fenlalio.CommonLibrary.SOA;

    public class CertificatekbService
    {
        private static readonly Dictionary<long, RecognizedCertificateDataContract> certificates = new Dictionary<long, RecognizedCertificateDataContract>();
        private static long lastId;

        public CUDRecognizedCertificateResponseMessage CUDRecognizedCertificate(CUDRecognizedCertificateRequestMessage request)
        {
            var response = new CUDRecognizedCertificateResponseMessage
            {
                CreatedEntities = new CustomListDataContract<RecognizedCertificateCreateDataContract>(),
                UpdatedEntities = new CustomListDataContract<RecognizedCertificateUpdateDataContract>(),
            };
            lock (certificates)
            {
                foreach (RecognizedCertificateCreateDataContract created in request.EntitiesToCreate ?? new CustomListDataContract<RecognizedCertificateCreateDataContract>())
                {
                    created.Id = ++lastId;
                    certificates[created.Id] = Copy<RecognizedCertificateDataContract>(created);
                    response.CreatedEntities.Add(created);
                }
                foreach (RecognizedCertificateUpdateDataContract updated in request.EntitiesToUpdate ?? new CustomListDataContract<RecognizedCertificateUpdateDataContract>())
                {
                    Stored(updated.Id);
                    certificates[updated.Id] = Copy<RecognizedCertificateDataContract>(updated);
                    response.UpdatedEntities.Add(updated);
                }
                foreach (long id in request.EntitiesToDelete ?? new CustomListDataContract<long>())
                    certificates.Remove(Stored(id).Id);
            }
            return response;
        }

        public InitRecognizedCertificateDisplayModelResponseMessage InitRecognizedCertificateDisplayModel(InitRecognizedCertificateDisplayModelRequestMessage request)
        {
            lock (certificates)
                return new InitRecognizedCertificateDisplayModelResponseMessage
                {
                    CurrentRecognizedCertificate = Stored(request.RecognizedCertificateId ?? 0),
                    CertificateTypeList = Values<CertificateTypeDataContract>(),
                };
        }

        public InitRecognizedCertificateGenericDataEditModelResponseMessage InitRecognizedCertificateGenericDataEditModel(InitRecognizedCertificateGenericDataEditModelRequestMessage request)
        {
            return new InitRecognizedCertificateGenericDataEditModelResponseMessage
            {
                CurrentRecognizedCertificate = new RecognizedCertificateDataContract { InternalUID = Guid.NewGuid() },
                CertificateTypeList = Values<CertificateTypeDataContract>(),
                OSList = Values<OperatingSystemDataContract>(),
            };
        }

        public InitRecognizedCertificateEditModelResponseMessage InitRecognizedCertificateEditModel(InitRecognizedCertificateEditModelRequestMessage request)
        {
            lock (certificates)
                return new InitRecognizedCertificateEditModelResponseMessage
                {
                    CurrentRecognizedCertificate = request.RecognizedCertificateId.HasValue ? Stored(request.RecognizedCertificateId.Value) : new RecognizedCertificateDataContract { InternalUID = Guid.NewGuid() },
                    CertificateTypeList = Values<CertificateTypeDataContract>(),
                    OSList = Values<OperatingSystemDataContract>(),
                    ExpressionRuleList = Values<ExpressionRuleDataContract>(),
                };
        }

        public InitRecognizedCertificateDataRulesEditModelResponseMessage InitRecognizedCertificateDataRulesEditModel(InitRecognizedCertificateDataRulesEditModelRequestMessage request)
        {
            lock (certificates)
                return new InitRecognizedCertificateDataRulesEditModelResponseMessage
                {
                    CurrentRecognizedCertificate = request.Id.HasValue ? Stored(request.Id.Value) : new RecognizedCertificateDataContract { InternalUID = Guid.NewGuid() },
                    Thumbprints = new CertificateValidationRulesDataContract { InternalUID = Guid.NewGuid() },
                    ExpressionRuleList = Values<ExpressionRuleDataContract>(),
                };
        }

        private static RecognizedCertificateDataContract Stored(long id)
        {
            RecognizedCertificateDataContract certificate;
            if (!certificates.TryGetValue(id, out certificate))
                throw new FaultException("No recognized certificate " + id + ".");
            return certificate;
        }

        private static CustomListDataContract<T> Values<T>()
        {
            return new CustomListDataContract<T>(Enum.GetValues(typeof(T)).Cast<T>());
        }

        // The members of a create or update data contract that the read one has too (the same names and types).
        private static T Copy<T>(object source) where T : new()
        {
            var copy = new T();
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var from = source.GetType().GetProperty(property.Name);
                if (from != null && from.PropertyType == property.PropertyType)
                    property.SetValue(copy, from.GetValue(source));
            }
            return copy;
        }
    }
}
