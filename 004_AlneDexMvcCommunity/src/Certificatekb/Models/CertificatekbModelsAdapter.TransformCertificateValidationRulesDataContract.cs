/*
 * Copies certificate validation rule data from service contracts into tree-bound UI models, using
 * one shared pattern for three contract types. The single-item overloads fill a model field by
 * field, creating one when none is given, and set each field's original value to the value just
 * loaded. The list overloads index the tree's existing children by InternalUID. Each incoming
 * contract then either updates its matching model in place or becomes a new model appended as a
 * child node.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using global::AlneDex.Services.Community.Contracts.Certificatekb;
    using System.Linq;
    
    public static partial class CertificatekbModelsAdapter
    {
        
        /// <summary>
        /// Merges a page of contracts into the tree. With a null or empty dcs nothing is touched,
        /// so the result may still be null and HasMoreChildNodes keeps its old value. Example:
        /// children A and B, plus contracts B, C, C, yield children A, B and C; B is updated in
        /// place and the second C updates the model built for the first C.
        /// </summary>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so each contract finds its model
                // with one lookup. If two existing children share an InternalUID, this step
                // throws.
                System.Collections.Generic.Dictionary<System.Guid, CertificateValidationRulesModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel value;
                foreach (CertificateValidationRulesDataContract dc in dcs.Items)
                {
                    if ((internalUIDs.ContainsKey(dc.InternalUID) == false))
                    {
                        // The typed null selects the single-item overload for this contract type
                        // and makes it allocate a fresh model.
                        value = Transform(((CertificateValidationRulesModel)(null)), dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(value));
                        // Registering the new model here means a later contract in the same batch
                        // with this InternalUID updates it instead of adding a second node.
                        internalUIDs.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        // The existing model is changed in place, so the return value can be
                        // ignored: the node already holds this instance.
                        Transform(internalUIDs[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the caller's list, a newly created one, or null when list was null and dcs
            // was null or empty.
            return list;
        }
        
        /// <summary>
        /// Fills a model from an update contract; a null dc returns model unchanged, which may
        /// itself be null. Each field sets Value and then OriginalValue = Value, so the loaded
        /// value becomes that field's baseline.
        /// </summary>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesUpdateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new CertificateValidationRulesModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Code, ExpressionRuleToGet and ExpressionValidate are copied only when non-null,
                // so a null in the contract keeps what a reused model already held. Name,
                // ExpressionRule and ExpressionRuleToGetGroup are overwritten even with null.
                if ((dc.Code != null))
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if ((dc.ExpressionRuleToGet != null))
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if ((dc.ExpressionValidate != null))
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                model.ExpressionRuleToGetGroup.Value = dc.ExpressionRuleToGetGroup;
                model.ExpressionRuleToGetGroup.OriginalValue = model.ExpressionRuleToGetGroup.Value;
                // Only a present id is copied; an empty nullable leaves a reused model's previous
                // id in place.
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }
                // VersionNumber is copied here, but the create-contract overload below has no such
                // step.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the overload above, applied to update contracts.
        /// </summary>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesUpdateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, CertificateValidationRulesModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel value;
                foreach (CertificateValidationRulesUpdateDataContract dc in dcs.Items)
                {
                    if ((internalUIDs.ContainsKey(dc.InternalUID) == false))
                    {
                        value = Transform(((CertificateValidationRulesModel)(null)), dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(value));
                        internalUIDs.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        Transform(internalUIDs[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the update overload except for VersionNumber, so a reused model keeps
        /// whatever version it already held.
        /// </summary>
        public static CertificateValidationRulesModel Transform(CertificateValidationRulesModel model, CertificateValidationRulesCreateDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new CertificateValidationRulesModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.Code != null))
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.ExpressionRule.Value = dc.ExpressionRule;
                model.ExpressionRule.OriginalValue = model.ExpressionRule.Value;
                if ((dc.ExpressionRuleToGet != null))
                {
                    model.ExpressionRuleToGet.Value = dc.ExpressionRuleToGet;
                    model.ExpressionRuleToGet.OriginalValue = model.ExpressionRuleToGet.Value;
                }
                if ((dc.ExpressionValidate != null))
                {
                    model.ExpressionValidate.Value = dc.ExpressionValidate;
                    model.ExpressionValidate.OriginalValue = model.ExpressionValidate.Value;
                }
                model.ExpressionRuleToGetGroup.Value = dc.ExpressionRuleToGetGroup;
                model.ExpressionRuleToGetGroup.OriginalValue = model.ExpressionRuleToGetGroup.Value;
                if (dc.RecognizedCertificateCertificateValidationRulesId.HasValue)
                {
                    model.RecognizedCertificateCertificateValidationRulesId.Value = dc.RecognizedCertificateCertificateValidationRulesId;
                    model.RecognizedCertificateCertificateValidationRulesId.OriginalValue = model.RecognizedCertificateCertificateValidationRulesId.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Same merge for create contracts; a contract whose InternalUID matches an existing child
        /// updates that child rather than adding one.
        /// </summary>
        public static NodeBase<CertificateValidationRulesModelValueNode> Transform(NodeBase<CertificateValidationRulesModelValueNode> list, CustomListDataContract<CertificateValidationRulesCreateDataContract> dcs)
        {
            if (((dcs != null) 
                        && (dcs.Count > 0)))
            {
                if ((list == null))
                {
                    list = new NodeBase<CertificateValidationRulesModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, CertificateValidationRulesModel> internalUIDs = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CertificateValidationRulesModel value;
                foreach (CertificateValidationRulesCreateDataContract dc in dcs.Items)
                {
                    if ((internalUIDs.ContainsKey(dc.InternalUID) == false))
                    {
                        value = Transform(((CertificateValidationRulesModel)(null)), dc);
                        list.AddChildNode(new CertificateValidationRulesModelValueNode(value));
                        internalUIDs.Add(dc.InternalUID, value);
                    }
                    else
                    {
                        Transform(internalUIDs[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
