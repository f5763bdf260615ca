/*
 * Converts certificate validation rule data between the MVC model and the service data contracts,
 * in both directions. Model fields are wrappers exposing HasValue and Value, and the reverse path
 * also fills an OriginalValue on each. Three forward mappings each produce a different contract:
 * full, update and create. Each has a list overload that walks the child nodes of a tree and maps
 * every node's Value with the single-item overload. A final Transform copies a returned contract
 * back into a model.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Pagination;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Models;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    public static partial class CertificatekbModelsAdapter
    {
        /// <summary>
        /// Builds the full contract from a model, or returns null for a null model. A field is
        /// copied only when its wrapper exists and reports HasValue. Otherwise the contract
        /// property keeps whatever its constructor set, so an empty model field never overwrites
        /// it. Of the three forward mappings, only this one fills audit data.
        /// </summary>
        public static CertificateValidationRulesDataContract Transform(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesDataContract dc = null;

            if (model != null)
            {
                dc = new CertificateValidationRulesDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                // ExpressionRule, ExpressionRuleToGetGroup and Id hold a nullable inner value, so
                // a second .Value is needed to unwrap it. The wrapper's HasValue is taken to mean
                // that inner value is present.
                if (model.ExpressionRule != null && model.ExpressionRule.HasValue)
                {
                    dc.ExpressionRule = model.ExpressionRule.Value.Value;
                }

                if (model.ExpressionRuleToGet != null && model.ExpressionRuleToGet.HasValue)
                {
                    dc.ExpressionRuleToGet = model.ExpressionRuleToGet.Value;
                }

                if (model.ExpressionValidate != null && model.ExpressionValidate.HasValue)
                {
                    dc.ExpressionValidate = model.ExpressionValidate.Value;
                }

                if (model.ExpressionRuleToGetGroup != null && model.ExpressionRuleToGetGroup.HasValue)
                {
                    dc.ExpressionRuleToGetGroup = model.ExpressionRuleToGetGroup.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.RecognizedCertificateCertificateValidationRulesId != null && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    dc.RecognizedCertificateCertificateValidationRulesId = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }

                // Audit fields are filled after the business fields, from the same model.
                // TransformToUpdate and TransformToCreate skip this step.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Maps a tree of model nodes to a list contract, one item per child node, kept in
        /// ChildNodes order. A null tree and a tree with no children both return null, not an empty
        /// list. Callers must check for null before reading Items.
        /// </summary>
        public static CustomListDataContract<CertificateValidationRulesDataContract> Transform(NodeBase<CertificateValidationRulesModelValueNode> models)
        {
            CustomListDataContract<CertificateValidationRulesDataContract> customListDC = null;

            if (models != null && models.HasChildNodes)
            {
                customListDC = new CustomListDataContract<CertificateValidationRulesDataContract>();
                // Items is created here because the list contract is filled through it. Its
                // construction is not relied on to create it.
                customListDC.Items = new CustomList<CertificateValidationRulesDataContract>();

                foreach (CertificateValidationRulesModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null item, since Transform returns null
                    // for a null model. For example, three children with one null Value give three
                    // items, one of them null.
                    customListDC.Items.Add(Transform(node.Value));
                }
            }

            return customListDC;
        }



        /// <summary>
        /// Same field rules as Transform, but produces the update contract. It adds VersionNumber
        /// and fills no audit data.
        /// </summary>
        public static CertificateValidationRulesUpdateDataContract TransformToUpdate(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new CertificateValidationRulesUpdateDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.ExpressionRule != null && model.ExpressionRule.HasValue)
                {
                    dc.ExpressionRule = model.ExpressionRule.Value.Value;
                }

                if (model.ExpressionRuleToGet != null && model.ExpressionRuleToGet.HasValue)
                {
                    dc.ExpressionRuleToGet = model.ExpressionRuleToGet.Value;
                }

                if (model.ExpressionValidate != null && model.ExpressionValidate.HasValue)
                {
                    dc.ExpressionValidate = model.ExpressionValidate.Value;
                }

                if (model.ExpressionRuleToGetGroup != null && model.ExpressionRuleToGetGroup.HasValue)
                {
                    dc.ExpressionRuleToGetGroup = model.ExpressionRuleToGetGroup.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.RecognizedCertificateCertificateValidationRulesId != null && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    dc.RecognizedCertificateCertificateValidationRulesId = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }

                // VersionNumber is copied only in the update mapping, using the same double unwrap
                // as Id. When the model has no version, the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Same list rules as the full-contract overload: null or childless input returns null.
        /// Each child is mapped with TransformToUpdate, so every item carries its own
        /// VersionNumber.
        /// </summary>
        public static CustomListDataContract<CertificateValidationRulesUpdateDataContract> TransformToUpdate(NodeBase<CertificateValidationRulesModelValueNode> models)
        {
            CustomListDataContract<CertificateValidationRulesUpdateDataContract> customListDC = null;

            if (models != null && models.HasChildNodes)
            {
                customListDC = new CustomListDataContract<CertificateValidationRulesUpdateDataContract>();
                customListDC.Items = new CustomList<CertificateValidationRulesUpdateDataContract>();

                foreach (CertificateValidationRulesModelValueNode node in models.ChildNodes)
                {
                    customListDC.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return customListDC;
        }



        /// <summary>
        /// Produces the create contract with the same conditional copies as Transform. It copies no
        /// VersionNumber and no audit data.
        /// </summary>
        public static CertificateValidationRulesCreateDataContract TransformToCreate(CertificateValidationRulesModel model)
        {
            CertificateValidationRulesCreateDataContract dc = null;

            if (model != null)
            {
                dc = new CertificateValidationRulesCreateDataContract();


                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (model.ExpressionRule != null && model.ExpressionRule.HasValue)
                {
                    dc.ExpressionRule = model.ExpressionRule.Value.Value;
                }

                if (model.ExpressionRuleToGet != null && model.ExpressionRuleToGet.HasValue)
                {
                    dc.ExpressionRuleToGet = model.ExpressionRuleToGet.Value;
                }

                if (model.ExpressionValidate != null && model.ExpressionValidate.HasValue)
                {
                    dc.ExpressionValidate = model.ExpressionValidate.Value;
                }

                if (model.ExpressionRuleToGetGroup != null && model.ExpressionRuleToGetGroup.HasValue)
                {
                    dc.ExpressionRuleToGetGroup = model.ExpressionRuleToGetGroup.Value.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                if (model.RecognizedCertificateCertificateValidationRulesId != null && model.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    dc.RecognizedCertificateCertificateValidationRulesId = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// List form of TransformToCreate, with the same null result for a null or childless tree.
        /// </summary>
        public static CustomListDataContract<CertificateValidationRulesCreateDataContract> TransformToCreate(NodeBase<CertificateValidationRulesModelValueNode> models)
        {
            CustomListDataContract<CertificateValidationRulesCreateDataContract> customListDC = null;

            if (models != null && models.HasChildNodes)
            {
                customListDC = new CustomListDataContract<CertificateValidationRulesCreateDataContract>();
                customListDC.Items = new CustomList<CertificateValidationRulesCreateDataContract>();

                foreach (CertificateValidationRulesModelValueNode node in models.ChildNodes)
                {
                    customListDC.Items.Add(TransformToCreate(node.Value));
                }
            }

            return customListDC;
        }



        /// <summary>
        /// Copies a contract into a model and returns it. A null contract returns the given model
        /// untouched, which may itself be null. A null model is replaced by a new one. Field
        /// wrappers are written through directly, so this method relies on the model's wrappers
        /// already existing.
        /// </summary>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesDataContract dc)
        {
            // With no contract there is nothing to load, so even a null model is returned without
            // being created.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateValidationRulesModel();
                }


                model.InternalUID = dc.InternalUID ;
                // Each copy sets OriginalValue equal to the new Value, so the two match right
                // after loading. Any later difference between them comes from edits made after
                // this call.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Code, ExpressionRuleToGet and ExpressionValidate are copied only when the
                // contract value is not null. A null there leaves the model's earlier Value and
                // OriginalValue in place.
                if (dc.Code != null )
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // Name, ExpressionRule and ExpressionRuleToGetGroup are copied unconditionally, as
                // Id is above. A null in the contract clears the model's value for these fields.
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if (dc.ExpressionRuleToGet != null )
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if (dc.ExpressionValidate != null )
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                model.ExpressionRuleToGetGroup.Value = dc.ExpressionRuleToGetGroup;
                model.ExpressionRuleToGetGroup.OriginalValue = model.ExpressionRuleToGetGroup.Value;
                // This id is tested with HasValue rather than a null check. When the contract has
                // no value, the model keeps its previous id.
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }

                // Audit data is copied last, after every business field has been loaded from the
                // same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            // The returned model is the caller's instance when one was passed in. A new instance
            // is returned only when the model was null and the contract was not.
            return model;
        }
    }
}
