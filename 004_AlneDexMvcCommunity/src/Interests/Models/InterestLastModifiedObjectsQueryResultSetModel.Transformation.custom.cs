/*
 * Fills a last-modified-object model from a data contract, creating the model when none is given;
 * a null contract returns the model argument as is, possibly null.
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
        public static InterestLastModifiedObjectsQueryResultSetModel Transform(InterestLastModifiedObjectsQueryResultSetModel model, InterestLastModifiedObjectsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new InterestLastModifiedObjectsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is set to the just-loaded Value so each field starts as unchanged;
                // the Id, ClassName and Name wrappers must already exist on the model.
                model.Id.OriginalValue = model.Id.Value;
                model.ClassName.Value = dc.ClassName;
                model.ClassName.OriginalValue = model.ClassName.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return model;
        }
    }
}
