/*
 * Converts a last-modified-object model into its data contract, copying InternalUID and each of
 * ClassName, Id and Name only where its wrapper is non-null and holds a value; a null model yields
 * null.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System.Web;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.Collections;

    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;    
    
    public static partial class InterestsModelsAdapter
    {
        public static InterestLastModifiedObjectsQueryResultSetDataContract Transform(InterestLastModifiedObjectsQueryResultSetModel model)
        {
            InterestLastModifiedObjectsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new InterestLastModifiedObjectsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.ClassName != null && model.ClassName.HasValue)
                {
                    dc.ClassName = model.ClassName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // Id wraps a nullable value, so Value.Value unwraps it; with no value, dc.Id
                    // stays at its default rather than being set.
                    dc.Id = model.Id.Value.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
            }
            return dc;
        }
    }
}
