/*
 * Concrete reference-data service that adds nothing to its generated base class.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Referencedata {
    public class ReferencedataService : ReferencedataServiceGenerated {
    }
}
