/*
 * Maps recognized-certificate-issuer query result rows between UI models and service contracts,
 * carrying only InternalUID and RecognizedCertificateId. The tree-to-list conversion calls the
 * single-row conversion for each child node. The contract-to-model direction fills or creates a
 * model and records the loaded id as its original value.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Collections;
    using global::AlneDex.Services.Community.Contracts.Certificatekb;
    
    public static partial class CertificatekbModelsAdapter
    {
        
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract whose
        /// RecognizedCertificateId stays unset unless the model's field wrapper exists and holds a
        /// value.
        /// </summary>
        public static RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract Transform(RecognizedCertificateIssuersIssuerQueryQueryResultSetModel model)
        {
            RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract dc = null;
            if ((model != null))
            {
                dc = new RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract();
                dc.InternalUID = model.InternalUID;
                // Both checks are needed: the wrapper may be null, and .Value.Value throws on an
                // empty nullable.
                if (((model.RecognizedCertificateId != null) 
                            && (model.RecognizedCertificateId.HasValue == true)))
                {
                    dc.RecognizedCertificateId = model.RecognizedCertificateId.Value.Value;
                }
            }
            return dc;
        }
        
        /// <summary>
        /// A null tree, or one without children, yields null rather than an empty list. Each child
        /// becomes one item, in order.
        /// </summary>
        public static CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract> Transform(NodeBase<RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract> dcs = null;
            if (((models != null) 
                        && (models.HasChildNodes == true)))
            {
                dcs = new CustomListDataContract<RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract>();
                dcs.Items = new CustomList<RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract>();
                foreach (RecognizedCertificateIssuersIssuerQueryQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
        
        /// <summary>
        /// Unlike the opposite direction, the id is copied unconditionally, so a null id in the
        /// contract sets the model's value and baseline to null.
        /// </summary>
        public static RecognizedCertificateIssuersIssuerQueryQueryResultSetModel Transform(RecognizedCertificateIssuersIssuerQueryQueryResultSetModel model, RecognizedCertificateIssuersIssuerQueryQueryResultSetDataContract dc)
        {
            if ((dc != null))
            {
                if ((model == null))
                {
                    model = new RecognizedCertificateIssuersIssuerQueryQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.RecognizedCertificateId.Value = dc.RecognizedCertificateId;
                model.RecognizedCertificateId.OriginalValue = model.RecognizedCertificateId.Value;
            }
            return model;
        }
    }
}
