/*
 * Concrete resources service that uses every inherited operation without overriding any.
 */
namespace AlneDex.CommonBusiness.Services.Implementation.Resources {
    public class ResourcesService : ResourcesServiceGenerated {
    }
}
