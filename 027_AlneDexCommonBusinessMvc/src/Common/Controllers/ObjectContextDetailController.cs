/*
 * Customizes the generated object-context detail controller. It sends the detail id with the init
 * request and shows the resulting model read-only. When the context names an object class, it
 * fills the model's page, field and option lists. Page and field data are looked up through a meta
 * user object, keyed by the "ReleaseName" app setting and indexed by the context's object class
 * name. LoadDynamicViewValues reads ObjectClassName without checking it, so it relies on
 * LoadFields having found that value first.
 */
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
using System;
using System.Linq;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common.ServicesGenerated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    public class ObjectContextDetailController : ObjectContextDetailControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitObjectContextDetailModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            // The generated base fills the rest of the request, and this line adds the context to
            // load, so DetailId must hold a value here.
            req.MetaObjectContextId = DetailId.Value;
        }

        protected override void FillModel(InitObjectContextDetailModelResponseMessage resp)
        {
            base.FillModel(resp);

            // The model is disabled only after the base has copied the response into it, so the
            // detail view starts read-only.
            Model.IsEnabled = false;
        }

        private void LoadFields()
        {
            // Without an object class nothing can be resolved, so the three lists are cleared
            // instead of being left with entries from an earlier class.
            if (Model.MetaObjectContext.Value.ObjectClassName.HasValue)
            {
                var metaUserObj = ObjectContextResolver.GetMetaUserObject(ConfigurationManager.AppSettings["ReleaseName"]);
                var pageIdDict = PageIdentificationResolver.GetPageIdentification(metaUserObj[Model.MetaObjectContext.Value.ObjectClassName.Value]);
                Model.PageIdentificationList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageIdentificationModelValueNode>();

                foreach (var key in pageIdDict.Keys)
                {
                    PageIdentificationModelValueNode PageIdModel = new PageIdentificationModelValueNode();
                    PageIdModel.Value = new PageIdentificationModel();

                    PageIdModel.Value.PageId.Value = key;
                    // Each page id maps to a pair whose Key is the display name and whose Value is
                    // the description.
                    PageIdModel.Value.Name.Value = pageIdDict[key].Key;
                    PageIdModel.Value.Description.Value = pageIdDict[key].Value;
                    // A page counts as selected when the context's saved page list already holds
                    // an entry with the same PageId.
                    PageIdModel.Value.IsSelected.Value = Model.MetaObjectContext.Value.PageIdentification.Value.Exists(inSearch => inSearch.PageId.Value == PageIdModel.Value.PageId.Value);
                    Model.PageIdentificationList.Value.AddChildNode(PageIdModel);
                }

                var objectFields = ObjectContextFieldsResolver.GetObjectContextFields(metaUserObj[Model.MetaObjectContext.Value.ObjectClassName.Value]);
                Model.ObjectFieldNames.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
                foreach (string field in objectFields)
                {
                    Model.ObjectFieldNames.Value.AddChildNode(new StringValueNode(field));
                }
                // Field options depend on the object class, so they are rebuilt after the
                // class-specific lists.
                LoadDynamicViewValues();

                return;
            }

            Model.ObjectFieldNames.Value.ClearChildNodes();
            Model.PageIdentificationList.Value.ClearChildNodes();
            Model.MetaObjectContextOptions.Value.ClearChildNodes();
        }

        private void LoadDynamicViewValues()
        {
            // Cleared first so that a missing field or an empty type definition leaves no options.
            Model.MetaObjectContextOptions.Value.ClearChildNodes();

            if (Model.MetaObjectContext.Value.FieldName.HasValue)
            {
                var metaUserObj = ObjectContextResolver.GetMetaUserObject(ConfigurationManager.AppSettings["ReleaseName"]);
                var fieldDict = ObjectTypeDefinitionResolver.GetObjectTypeDefinition(metaUserObj[Model.MetaObjectContext.Value.ObjectClassName.Value], Model.MetaObjectContext.Value.FieldName.Value);

                if (fieldDict.Count > 0)
                {
                    var vocab = LovHelper.LoadLov<MetaObjectContextOptionDataContract>();
                    foreach (var v in vocab)
                    {
                        // Build and Hide are offered for any field that has a type definition,
                        // whatever its type.
                        if (v.Equals(MetaObjectContextOptionDataContract.Build) || v.Equals(MetaObjectContextOptionDataContract.Hide))
                        {
                            Model.MetaObjectContextOptions.Value.AddChildNode(new MetaObjectContextOptionValueNode(v));
                            continue;
                        }

                        var value = fieldDict.First();
                        // Only the first definition entry is checked, and the type name comparison
                        // ignores case. For example, "Int32" with an empty value adds every
                        // option, while "String" adds only Build and Hide.
                        if (!(value.Key.ToLower().Equals("boolean") || value.Key.ToLower().Equals("bool") || value.Key.ToLower().Equals("string") || value.Key.ToLower().Equals("text")))
                        {
                            if (string.IsNullOrWhiteSpace(fieldDict.First().Value))
                                Model.MetaObjectContextOptions.Value.AddChildNode(new MetaObjectContextOptionValueNode(v));
                        }
                    }
                }
            }
        }
    }

}
