/*
 * Drives the create and edit screen for a meta object context, working on the shared Model.
 * FillInitModelRequestMessage and FillModel turn the service response into lists of object types,
 * page identifications, field names, a single value parameter and value options. The refresh and
 * remove actions rebuild parts of that model and render the matching elements into a writer,
 * returning an empty result. While the page is open, ObjectClassName holds a key of the dictionary
 * from ObjectContextResolver.GetMetaUserObject. FillObjectContext maps it back to the dictionary
 * value just before validation and Persist.
 */
using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    public class ObjectContextEditController : ObjectContextEditControllerGenerated
    {
        #region Proba
        /// <summary>
        /// Adds the edited id to the init request so the service loads that context; when EditId is
        /// null, as on create, MetaObjectContextId is left unset.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitObjectContextEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            if (EditId != null) req.MetaObjectContextId = (long)EditId;
        }

        /// <summary>
        /// Runs after the base has filled Model from the response. It builds the object type list
        /// and creates the empty collections that LoadFields, LoadDynamicViewValues and
        /// FillObjectContext later clear or fill, so it must run before them.
        /// </summary>
        protected override void FillModel(InitObjectContextEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            Model.ObjectTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Dictionary<string, string> cbObjects = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectContextResolver.GetMetaUserObject(System.Configuration.ConfigurationManager.AppSettings["ReleaseName"]);
            Model.ObjectTypes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            // Each dictionary key becomes an option. When the stored class name equals a key's
            // value, ObjectClassName is swapped for that key: a stored "X.Order" under key "Order"
            // is shown as "Order", and later lookups index the dictionary by it. If several keys
            // share the value, the last one visited wins.
            foreach (string s in cbObjects.Keys)
            {
                Model.ObjectTypes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(s));

                if (!string.IsNullOrWhiteSpace(Model.MetaObjectContext.Value.ObjectClassName.Value) && cbObjects[s] == Model.MetaObjectContext.Value.ObjectClassName.Value)
                {
                    Model.MetaObjectContext.Value.ObjectClassName.Value = s;
                }
            }

            // Gives PageIdentification an empty node when the response has none, since LoadFields
            // calls Exists on it and FillObjectContext clears and fills it.
            if (Model.MetaObjectContext.Value.PageIdentification.Value == null)
            {
                Model.MetaObjectContext.Value.PageIdentification.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.PageIdentificationModelValueNode>();
            }

            // Gives MetaUserAttribute an empty node when the response has none, since
            // FillObjectContext clears and refills it before persisting.
            if (Model.MetaObjectContext.Value.MetaUserAttribute.Value == null)
            {
                Model.MetaObjectContext.Value.MetaUserAttribute.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaUserAttributeModelValueNode>();
            }

            // These collections are recreated on every model fill, so selections and parameters
            // from a previous render are not carried over.
            Model.SelectedFieldsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.ValueParameters.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.CommonBusiness.Mvc.Common.Models.ReportParameterModelValueNode>();
            Model.MetaObjectContextOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextOptionValueNode>();

            // Only an existing context has an object class to load page ids and fields for; on
            // create these lists stay empty until an object type is chosen.
            if (Model.CurrentPerspective == Models.ObjectContextEditPerspectiveEnum.Create)
            {
                Model.EditMode.Value = false;
            }
            else
            {
                Model.EditMode.Value = true;
                this.LoadFields();
            }
        }

        /// <summary>
        /// Loads the page identification list, the field name list and the dynamic value controls
        /// for the chosen object type. With no type chosen, it clears them instead, which requires
        /// those collections to exist already.
        /// </summary>
        private void LoadFields()
        {
            if (Model.MetaObjectContext.Value.ObjectClassName.HasValue)
            {
                Dictionary<string, string> cbObjects = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectContextResolver.GetMetaUserObject(System.Configuration.ConfigurationManager.AppSettings["ReleaseName"]);
                // ObjectClassName must be a key of the resolver dictionary here. Its mapped value
                // selects the page ids, each given as id to a pair of name and description.
                Dictionary<string, KeyValuePair<string, string>> pageIdList = Fenlalio.CommonLibrary.MvcBase.Helpers.PageIdentificationResolver.GetPageIdentification(cbObjects[Model.MetaObjectContext.Value.ObjectClassName.Value]);
                Model.PageIdentificationList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.PageIdentificationModelValueNode>();
                foreach (string s in pageIdList.Keys)
                {
                    var pageIds = new Fenlalio.CommonLibrary.MvcBase.Common.Models.PageIdentificationModelValueNode();
                    pageIds.Value = new Fenlalio.CommonLibrary.MvcBase.Common.Models.PageIdentificationModel();
                    pageIds.Value.PageId.Value = s;
                    pageIds.Value.Name.Value = pageIdList[s].Key;
                    pageIds.Value.Description.Value = pageIdList[s].Value;
                    // A page is marked selected when the context already stores a page
                    // identification with the same PageId, so saved choices show as ticked.
                    pageIds.Value.IsSelected.Value = Model.MetaObjectContext.Value.PageIdentification.Value.Exists(inSearch => inSearch.PageId.Value == pageIds.Value.PageId.Value);
                    Model.PageIdentificationList.Value.AddChildNode(pageIds);
                }

                // Field names come from the same mapped class name and feed the field name
                // selector.
                List<string> fieldNameList = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectContextFieldsResolver.GetObjectContextFields(cbObjects[Model.MetaObjectContext.Value.ObjectClassName.Value]);
                Model.ObjectFieldNames.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                foreach (var item in fieldNameList)
                {
                    Model.ObjectFieldNames.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
                }

                // Rebuilds the value parameter and options for the currently chosen field, if any.
                this.LoadDynamicViewValues();
            }
            else
            {
                Model.ObjectFieldNames.Value.ClearChildNodes();
                Model.PageIdentificationList.Value.ClearChildNodes();
                Model.ValueParameters.Value.ClearChildNodes();
                Model.MetaObjectContextOptions.Value.ClearChildNodes();
            }
        }

        /// <summary>
        /// Rebuilds the single "Value" parameter and the option list from the chosen field's type
        /// definition. It clears both collections first, so with no field chosen, or an empty
        /// definition, they stay empty.
        /// </summary>
        private void LoadDynamicViewValues()
        {
            Model.ValueParameters.Value.ClearChildNodes();
            Model.MetaObjectContextOptions.Value.ClearChildNodes();
            // The lookup needs ObjectClassName to be a key of the resolver dictionary, just as in
            // LoadFields.
            if (Model.MetaObjectContext.Value.FieldName.HasValue)
            {
                Dictionary<string, string> cbReleases = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectContextResolver.GetMetaUserObject(System.Configuration.ConfigurationManager.AppSettings["ReleaseName"]);
                Dictionary<string, string> cbFields = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectTypeDefinitionResolver.GetObjectTypeDefinition
                    (cbReleases[Model.MetaObjectContext.Value.ObjectClassName.Value],
                     Model.MetaObjectContext.Value.FieldName.Value);
                // Only the first entry of the type definition is used. Its key is the type name
                // and its value is an optional semicolon-separated list of permitted values.
                if (cbFields.Count > 0)
                {
                    var reportpm = new AlneDex.CommonBusiness.Mvc.Common.Models.ReportParameterModelValueNode();
                    reportpm.Value = new AlneDex.CommonBusiness.Mvc.Common.Models.ReportParameterModel();
                    reportpm.Value.Prompt.Value = reportpm.Value.Name.Value = "Value";
                    reportpm.Value.Type.Value = cbFields.First().Key;
                    reportpm.Value.IsRequired.Value = true;
                    // The parameter starts with the context's current value. The refresh actions
                    // reset that value to empty before calling here.
                    reportpm.Value.Value.Value = Model.MetaObjectContext.Value.Value.Value;

                    KeyValuePair<string, string> typeDef = cbFields.First();
                    if (!string.IsNullOrWhiteSpace(typeDef.Value))
                    {
                        reportpm.Value.PermittedValues.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.ParameterModelValueNode>();
                        KeyValuePair<string, string> items = cbFields.First();
                        // Each list item becomes a permitted value whose name and value are the
                        // same. For example, "A;B;C" gives three choices A, B and C.
                        string[] itemsArray = items.Value.Split(';');

                        foreach (string i in itemsArray)
                        {
                            var val = new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.ParameterModelValueNode();
                            val.Value = new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.ParameterModel();
                            val.Value.Value.Value = i;
                            val.Value.Name.Value = i;
                            reportpm.Value.PermittedValues.Value.AddChildNode(val);
                        }
                    }

                    Model.ValueParameters.Value.AddChildNode(reportpm);

                    Fenlalio.CommonLibrary.Collections.CustomList<MetaObjectContextOptionDataContract> list =
                 Fenlalio.CommonLibrary.Helpers.LovHelper.LoadLov<MetaObjectContextOptionDataContract>();

                    // Options come from the list of values for
                    // MetaObjectContextOptionDataContract. NotEmtyValue and OneInList are always
                    // offered.
                    foreach (MetaObjectContextOptionDataContract optionItem in list)
                    {
                        if (optionItem == MetaObjectContextOptionDataContract.NotEmtyValue || optionItem == MetaObjectContextOptionDataContract.OneInList)
                        {
                            Model.MetaObjectContextOptions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextOptionValueNode(optionItem));
                        }
                        else
                        {
                            // Every other option is offered only when the type is not boolean,
                            // bool, string or text (compared in lower case) and no permitted
                            // values are given. For example, "Int32" with an empty list gets every
                            // option, while "String", or "Int32" with "1;2", gets just the two.
                            KeyValuePair<string, string> typeDefinition = cbFields.First();
                            if (!typeDefinition.Key.ToLower().Equals("boolean"))
                            {
                                KeyValuePair<string, string> typeDefinitionBool = cbFields.First();
                                if (!typeDefinitionBool.Key.ToLower().Equals("bool"))
                                {
                                    KeyValuePair<string, string> typeDefinitionString = cbFields.First();
                                    if (!typeDefinitionString.Key.ToLower().Equals("string"))
                                    {
                                        KeyValuePair<string, string> typeDefinitionText = cbFields.First();
                                        if (!typeDefinitionText.Key.ToLower().Equals("text"))
                                        {
                                            KeyValuePair<string, string> typeDefinitionValue = cbFields.First();
                                            if (string.IsNullOrWhiteSpace(typeDefinitionValue.Value))
                                            {
                                                Model.MetaObjectContextOptions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaObjectContextOptionValueNode(optionItem));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs when the object type changes. The old value no longer applies, so it is cleared
        /// before the page ids, field names, value parameter and options are reloaded.
        /// </summary>
        protected override System.Web.Mvc.ActionResult RefreshObjectTypesInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.MetaObjectContext.Value.Value.Value = string.Empty;

            LoadFields();

            // The elements are initialized only after LoadFields has updated the model, so they
            // render the new lists. All four are written into one writer response.
            InitializeGridPageIdsP2GenElement();
            InitializeObjectFieldNameP2GenElement();
            InitializeValueDynamicElement();
            InitializeOptionsP2GenElement();
            using (var vtw = CreateHtmlTextWriter())
            {
                this._grdGridPageIdsP2Gen.Render(vtw);
                _selObjectFieldNameP2Gen.Render(vtw);
                _dnvValueDynamic.Render(vtw);
                _selOptionsP2Gen.Render(vtw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Removes every selected attribute from FieldsList and marks it Deleted. Each selected id
        /// is expected to match a field in FieldsList.
        /// </summary>
        protected override ActionResult RemoveAttributeInternal()
        {
            foreach (var i in Model.SelectedFieldsList.Value)
            {
                var selFieldObject = Model.FieldsList.Value.FirstOrDefault(inprd => inprd.Value.Id.Value.Equals(i.Value));

                selFieldObject.Value.Deleted.Value = true;
                Model.FieldsList.Value.RemoveChildNode(selFieldObject);

                // Attributes that already exist are kept in RemovedFieldsList, so
                // FillObjectContext passes them on with Deleted set. New ones are simply dropped,
                // since there is nothing stored to delete.
                if (!selFieldObject.Value.IsNew)
                {
                    if (Model.RemovedFieldsList.Value == null)
                        Model.RemovedFieldsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.MetaUserAttributeModelValueNode>();
                    Model.RemovedFieldsList.Value.AddChildNode(selFieldObject);
                }
            }
            // The selection is emptied so a later remove does not act on ids that are no longer in
            // FieldsList. The attribute grid is then re-rendered.
            Model.SelectedFieldsList.Value.ClearChildNodes();

            return this.RefreshAttributesGridInternal();
        }

        /// <summary>
        /// Copies the edit state into the context before validating. If validation fails, the base
        /// handling runs. Otherwise the context is persisted and a redirect to the
        /// ObjectContextManagement index is written.
        /// </summary>
        protected override ActionResult UpdateContextInternal(FormCollection frmData)
        {
            this.FillObjectContext();
            if (!this.Model.MetaObjectContext.Validate(null))
            {
                return base.UpdateContextInternal(frmData);
            }

            Model.MetaObjectContext.Value.Persist();

            using (var tw = CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(tw, "Common", "ObjectContextManagement", "Index");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Prepares MetaObjectContext for validation and Persist. It does nothing when no object
        /// type is chosen.
        /// </summary>
        private void FillObjectContext()
        {
            if (string.IsNullOrWhiteSpace(this.Model.MetaObjectContext.Value.ObjectClassName.Value))
            {
                return;
            }

            Dictionary<string, string> cbObjects = Fenlalio.CommonLibrary.MvcBase.Helpers.ObjectContextResolver.GetMetaUserObject(System.Configuration.ConfigurationManager.AppSettings["ReleaseName"]);
            // Maps the display key back to the stored class name. After this line ObjectClassName
            // no longer holds a key, so the method is meant to run once per request.
            Model.MetaObjectContext.Value.ObjectClassName.Value = cbObjects[Model.MetaObjectContext.Value.ObjectClassName.Value];

            // The context is stamped with the current user's company code.
            Model.MetaObjectContext.Value.CompanyCode.Value = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentCompanyCode;

            // When page ids are listed, the stored selection is cleared and rebuilt from the items
            // whose IsSelected is true. For example, pages A (ticked) and B (unticked) leave only
            // A.
            if (this.Model.PageIdentificationList.Value.ChildNodesCount > 0)
                this.Model.MetaObjectContext.Value.PageIdentification.Value.ClearChildNodes();

            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.PageIdentificationModelValueNode item in this.Model.PageIdentificationList.Value)
            {
                var selectedPid = this.Model.MetaObjectContext.Value.PageIdentification.Value.FirstOrDefault(inList => inList.PageId.Value == item.Value.PageId.Value);
                if (item.Value.IsSelected.Value.Value && selectedPid == null)
                {
                    this.Model.MetaObjectContext.Value.PageIdentification.Value.AddChildNode(item);
                }
                else if (!item.Value.IsSelected.Value.Value && selectedPid != null)
                {
                    this.Model.MetaObjectContext.Value.PageIdentification.Value.RemoveChildNode(selectedPid);
                }
            }

            // The value is copied only when the first value parameter is non-blank; otherwise the
            // context keeps its current value.
            if (this.Model.ValueParameters.HasValue && this.Model.ValueParameters.Value.ChildNodesCount > 0 && !string.IsNullOrWhiteSpace(this.Model.ValueParameters.Value[0].Value.Value.Value))
                this.Model.MetaObjectContext.Value.Value.Value = this.Model.ValueParameters.Value[0].Value.Value.Value;

            // The attribute list is rebuilt with the removed attributes first and then the
            // remaining ones, so deletions reach Persist along with additions and changes.
            this.Model.MetaObjectContext.Value.MetaUserAttribute.Value.ClearChildNodes();
            this.Model.MetaObjectContext.Value.MetaUserAttribute.Value.AddChildNodes(this.Model.RemovedFieldsList.Value);
            this.Model.MetaObjectContext.Value.MetaUserAttribute.Value.AddChildNodes(this.Model.FieldsList.Value);
            foreach (var field in this.Model.MetaObjectContext.Value.MetaUserAttribute.Value)
            {
                // Every attribute gets the mapped class name set in FillObjectContext, not the
                // display key.
                field.Value.ObjectClassName.Value = this.Model.MetaObjectContext.Value.ObjectClassName.Value;
            }
        }

        /// <summary>
        /// Follows the same fill, validate, persist and redirect steps as UpdateContextInternal,
        /// falling back to the base create handling when validation fails.
        /// </summary>
        protected override System.Web.Mvc.ActionResult CreateContextInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.FillObjectContext();

            if (!this.Model.MetaObjectContext.Validate(null))
            {
                return base.CreateContextInternal(frmData);
            }

            Model.MetaObjectContext.Value.Persist();

            using (var tw = CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(tw, "Common", "ObjectContextManagement", "Index");
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Re-renders only the attributes grid from the current FieldsList. RemoveAttributeInternal
        /// uses it after changing that list.
        /// </summary>
        protected override ActionResult RefreshAttributesGridInternal()
        {
            InitializeGridFieldsElement();
            using (var vtw = CreateHtmlTextWriter())
            {
                this._grdGridFields.Render(vtw);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Runs when the field changes. It clears the value because the field's type and permitted
        /// values may differ, then re-renders the value editor and options.
        /// </summary>
        protected override ActionResult RefreshFieldDynamicInternal(System.Web.Mvc.FormCollection frmData)
        {
            Model.MetaObjectContext.Value.Value.Value = string.Empty;
            LoadDynamicViewValues();

            InitializeOptionsP2GenElement();
            InitializeValueDynamicElement();
            using (var vtw = CreateHtmlTextWriter())
            {
                this._dnvValueDynamic.Render(vtw);
                this._selOptionsP2Gen.Render(vtw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ObjectContextEditController() : base()
        {
        }
    }
}
