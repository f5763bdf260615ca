/*
 * Copies data between service data contracts and MVC models for the country entries of
 * administrative document templates, and for two country-code query types. Update and create
 * contracts are read into models by setting each field's Value and then its OriginalValue to the
 * same thing, so a freshly loaded model shows no pending edit. The list overloads merge a contract
 * list into a NodeBase tree keyed by InternalUID: they add nodes for unseen entries and refresh
 * existing models in place through the single-item overloads. The two query types can also go from
 * model, or node tree, back to a contract or contract list, yielding null when there is nothing to
 * convert.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// AdministrativedocumentsModelsAdapter Adapter class for the models.
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter
    {
        #region AdministrativeDocumentTemplateCountryModel
        
        /// <summary>
        /// Transforms the specified DataContract to updaterequest (serialization).
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AdministrativeDocumentTemplateCountryModel Transform(AdministrativeDocumentTemplateCountryModel model, AdministrativeDocumentTemplateCountryUpdateDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null;
            // nothing is thrown and no field is reset.
            if (dc != null)
            {
                // Passing null for the model builds a new one, which is how the list overload
                // creates models for entries it has not seen before.
                if (model == null)  { model = new AdministrativeDocumentTemplateCountryModel(); }
                
                // InternalUID is the key the list overloads match on, so copying it is what lets a
                // later merge find and refresh this same model instead of adding a duplicate node.
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from Value straight after the copy marks the field as
                // loaded rather than user-edited; every field below repeats this pair so that
                // current and original start equal.
                model.Id.OriginalValue = model.Id.Value;
                
                // Unlike CountryCode below, the description is only overwritten when the contract
                // carries one: merging a contract with a null description into a model already
                // holding some text keeps that text and its original value.
                if (dc.CountryDescription != null)
                { model.CountryDescription.Value = dc.CountryDescription; model.CountryDescription.OriginalValue = model.CountryDescription.Value; }
                
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                
                // The nullable id is copied only when it has a value, so an update without it
                // leaves any id the model already had in place.
                if (dc.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
                {
                    model.AdministrativeDocumentTemplateForeignCountriesId.Value = dc.AdministrativeDocumentTemplateForeignCountriesId;
                    model.AdministrativeDocumentTemplateForeignCountriesId.OriginalValue = model.AdministrativeDocumentTemplateForeignCountriesId.Value;
                }
                
                
                    // VersionNumber is copied only from update contracts; the create overload
                    // below leaves it at whatever the model already holds or its default.
                    model.VersionNumber.Value = dc.VersionNumber;
                    model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                            }

            return model;
        }

        /// <summary>
        /// Transforms the specified DataContract to updaterequest (serialization).
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">The dc.</param>
        /// <returns></returns>
        public static NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateCountryUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the tree argument unchanged (possibly null)
            // and does not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>(); }
                // The paging flag is taken from the incoming batch, so each merge overwrites the
                // flag left by the previous one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from nodes already in the tree; if the tree already held two
                // nodes with the same InternalUID, ToDictionary would throw before any contract is
                // processed.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDocumentTemplateCountryModel item;
                foreach (AdministrativeDocumentTemplateCountryUpdateDataContract dc in dcs.Items)
                {
                    // Example: with A in the tree and a batch of A and B, A's model is refreshed
                    // in place and B gets a new node appended after it, so existing node order is
                    // kept.
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        item = (AdministrativeDocumentTemplateCountryModel)Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateCountryModelValueNode(item));
                        // Recording the new model here means a second contract with the same
                        // InternalUID later in the same batch updates this model rather than
                        // adding another node; for unconditionally copied fields the last one
                        // wins.
                        map.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(map[dc.InternalUID], dc);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms the specified DataContract to createrequest (serialization).
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AdministrativeDocumentTemplateCountryModel Transform(AdministrativeDocumentTemplateCountryModel model, AdministrativeDocumentTemplateCountryCreateDataContract dc)
        {
            // Same null handling and field-by-field copy as the update overload, without
            // VersionNumber.
            if (dc != null)
            {
                if (model == null)  { model = new AdministrativeDocumentTemplateCountryModel(); }
                
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if (dc.CountryDescription != null)
                { model.CountryDescription.Value = dc.CountryDescription; model.CountryDescription.OriginalValue = model.CountryDescription.Value; }
                
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                
                if (dc.AdministrativeDocumentTemplateForeignCountriesId.HasValue)
                {
                    model.AdministrativeDocumentTemplateForeignCountriesId.Value = dc.AdministrativeDocumentTemplateForeignCountriesId;
                    model.AdministrativeDocumentTemplateForeignCountriesId.OriginalValue = model.AdministrativeDocumentTemplateForeignCountriesId.Value;
                }
                
                            }

            return model;
        }

        /// <summary>
        /// Transforms the specified DataContract to createrequest (serialization).
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">The dc.</param>
        /// <returns></returns>
        public static NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateCountryCreateDataContract> dcs)
        {
            // Merges create contracts exactly as the update list overload does, keyed by
            // InternalUID and calling the create single-item overload.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDocumentTemplateCountryModel item;
                foreach (AdministrativeDocumentTemplateCountryCreateDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        item = (AdministrativeDocumentTemplateCountryModel)Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateCountryModelValueNode(item));
                        map.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(map[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion
        #region AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel
        
        /// <summary>
        /// Transforms the specified Model to requestdocument.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract Transform(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel model)
        {
            // Stays null for a null model, so callers get null rather than an empty contract.
            AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract();

                if (model != null)
                {
                    // Carrying InternalUID across lets the result be merged back onto this model
                    // later.
                    dc.InternalUID = model.InternalUID;
                }

                // The code is sent only when the wrapper exists and holds a value; otherwise the
                // contract keeps its default CountryCode.
                if (model.CountryCode != null && model.CountryCode.HasValue)
                { dc.CountryCode = model.CountryCode.Value; }
                
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models collection to datacontract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> Transform(NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> dcs = null;
            // A null tree or one without children yields null, not an empty list, so callers must
            // check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract>();
                dcs.Items = new CustomList<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract>();
                foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload in ChildNodes order; a
                    // node whose Value is null adds a null entry, because that overload returns
                    // null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified Datacontract to querydetails (serialization).
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel Transform(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel model, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                // Creates the model when none is given, which the list merge below relies on for
                // new entries.
                if (model == null)  { model = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel(); }
                
                model.InternalUID = dc.InternalUID;
                
                // In this direction CountryCode is copied even when it is empty, unlike the
                // model-to-contract overload, which checks HasValue first.
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                			}

            return model;
        }

        /// <summary>
        /// Transforms the specified DataContract to querydetails (serialization).
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs">The dc.</param>
        /// <returns></returns>
        public static NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode>(); }
                // HasMoreChildNodes follows the latest batch, as in the country merge above.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Same InternalUID-keyed merge as the country list: existing models are refreshed,
                // unseen ones appended, and duplicates within one batch collapse onto a single
                // node.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel item;
                foreach (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!map.ContainsKey(dc.InternalUID))
                    {
                        // The cast is a no-op on the returned type; a null model argument makes
                        // the single-item overload allocate a fresh model.
                        item = (AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel)Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode(item));
                        map.Add(dc.InternalUID, item);
                    }
                    else
                        Transform(map[dc.InternalUID], dc);
                }
            }
            return list;
        }
        #endregion
        #region AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel
        
        /// <summary>
        /// Transforms the specified Model to requestdocument.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract Transform(AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel model)
        {
            // Null is returned for a null model, matching the query-parameter overload above.
            AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract();

                if (model != null)
                {
                    // InternalUID goes across unchanged so the result-set entry can be matched to
                    // its model again.
                    dc.InternalUID = model.InternalUID;
                }

                // TemplateCode is written only when present; an empty wrapper leaves the contract
                // property at its default.
                if (model.TemplateCode != null && model.TemplateCode.HasValue)
                { dc.TemplateCode = model.TemplateCode.Value; }
                
            }
            return dc;
        }

        /// <summary>
        /// Transforms the specified models collection to datacontract.
        /// </summary>
        /// <param name="models">The models.</param>
        /// <returns></returns>
        public static CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract> Transform(NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract> dcs = null;
            // An absent or childless tree gives a null list instead of an empty one.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract>();
                dcs.Items = new CustomList<AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract>();
                foreach (AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted with the single-model overload above, preserving
                    // child order.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified Datacontract to querydetails (serialization).
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel Transform(AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel model, AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                // A missing model is created, so callers may pass null to read a result-set
                // contract into a fresh model.
                if (model == null)  { model = new AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetModel(); }
                
                model.InternalUID = dc.InternalUID;
                
                // TemplateCode is copied unconditionally, and OriginalValue is then set equal to
                // it so the loaded result shows no pending change.
                model.TemplateCode.Value = dc.TemplateCode;
                model.TemplateCode.OriginalValue = model.TemplateCode.Value;
                            }

            return model;
        }

        #endregion
    }
}
