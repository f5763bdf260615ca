/*
 * Copies the data of an init response into this controller's edit model, field by field, so the
 * certificate edit view can be shown with the server's values. The response is cast to its
 * extended message type, and each model field holds a Value and an OriginalValue. A field is only
 * written when the response carries data for it; otherwise it keeps whatever the model already
 * held. Plain values are assigned as they are. Entity and list values go through the Certificatekb
 * or Administration adapters, and id collections are rebuilt as trees of Int64 nodes. The
 * OnAfterFillModel hook runs once every field has been handled.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using AlneDex.Mvc.Community.Administration.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Services.Community.Contracts.Certificatekb.Generated;
    using Fenlalio.CommonLibrary.Mvc.Controllers;
    using Fenlalio.CommonLibrary.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public abstract partial class RecognizedCertificateEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateEditModel>
    {
        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The resp.</param>
        protected virtual void FillModel(Services.Community.Contracts.Certificatekb.InitRecognizedCertificateEditModelResponseMessage resp)
        {
            // The direct cast requires resp to be an
            // InitRecognizedCertificateEditModelResponseMessageGenerated or a subtype. Any other
            // type throws InvalidCastException here. A null resp casts to null and then fails on
            // the first property access below.
            var respGenerated = (InitRecognizedCertificateEditModelResponseMessageGenerated)resp;

            // Each scalar block follows the same rule: a null in the response means "no data", so
            // the model keeps its current value instead of being cleared. After a write,
            // OriginalValue is taken from Value so that both start out equal.
            if (respGenerated.CurrentView
 != null)
            {
                this.Model.CurrentView.Value = respGenerated.CurrentView;
                this.Model.CurrentView.OriginalValue = this.Model.CurrentView.Value;
            }
            if (respGenerated.CurrentRecognizedCertificate != null)
            {
                // The adapter receives the model's current value as well as the response value.
                // Whatever it returns becomes the new Value, and OriginalValue is then read from
                // that result rather than from the raw response object.
                this.Model.CurrentRecognizedCertificate.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.CurrentRecognizedCertificate.Value, respGenerated.CurrentRecognizedCertificate);
                this.Model.CurrentRecognizedCertificate.OriginalValue = this.Model.CurrentRecognizedCertificate.Value;
            }
            if (respGenerated.Issuer != null)
            {
                this.Model.Issuer.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.Issuer.Value, respGenerated.Issuer);
                this.Model.Issuer.OriginalValue = this.Model.Issuer.Value;
            }
            if (respGenerated.Driver != null)
            {
                this.Model.Driver.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.Driver.Value, respGenerated.Driver);
                this.Model.Driver.OriginalValue = this.Model.Driver.Value;
            }
            if (respGenerated.Field != null)
            {
                this.Model.Field.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.Field.Value, respGenerated.Field);
                this.Model.Field.OriginalValue = this.Model.Field.Value;
            }
            if (respGenerated.ImportData != null)
            {
                this.Model.ImportData.Value = respGenerated.ImportData;
                this.Model.ImportData.OriginalValue = this.Model.ImportData.Value;
            }
            if (respGenerated.DriverName != null)
            {
                this.Model.DriverName.Value = respGenerated.DriverName;
                this.Model.DriverName.OriginalValue = this.Model.DriverName.Value;
            }
            if (respGenerated.DriverLocation != null)
            {
                this.Model.DriverLocation.Value = respGenerated.DriverLocation;
                this.Model.DriverLocation.OriginalValue = this.Model.DriverLocation.Value;
            }
            if (respGenerated.DriverManualPassword
 != null)
            {
                this.Model.DriverManualPassword.Value = respGenerated.DriverManualPassword
;
                this.Model.DriverManualPassword.OriginalValue = this.Model.DriverManualPassword.Value;
            }
            if (respGenerated.DriverOS
 != null)
            {
                this.Model.DriverOS.Value = respGenerated.DriverOS
;
                this.Model.DriverOS.OriginalValue = this.Model.DriverOS.Value;
            }
            // List blocks also skip an empty list. If MarketsList arrives with Count 0, a list
            // already held in the model stays as it was and is not replaced with an empty one.
            if (respGenerated.MarketsList != null && respGenerated.MarketsList.Count > 0)
            {
                // Markets and portals are converted by the Administration models adapter. The
                // other entity and list fields in this method use the Certificatekb adapter.
                this.Model.MarketsList.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.MarketsList.Value, respGenerated.MarketsList);
                this.Model.MarketsList.OriginalValue = this.Model.MarketsList.Value;
            }
            if (respGenerated.PortalsList != null && respGenerated.PortalsList.Count > 0)
            {
                this.Model.PortalsList.Value = AlneDex.Mvc.Community.Administration.Models.AdministrationModelsAdapter.Transform(this.Model.PortalsList.Value, respGenerated.PortalsList);
                this.Model.PortalsList.OriginalValue = this.Model.PortalsList.Value;
            }
            if (respGenerated.CertificateIssuersId != null && respGenerated.CertificateIssuersId.Count > 0)
            {
                // The id collection is not converted by an adapter. A new empty NodeBase of
                // Int64ValueNode replaces any earlier tree, and it is recorded as OriginalValue
                // before its children are added.
                this.Model.CertificateIssuersId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.CertificateIssuersId.OriginalValue = this.Model.CertificateIssuersId.Value;
                // Each id from the response becomes one child node, and the children are added in
                // the order Items yields them. For example, Items 5, 9, 12 give a tree with three
                // Int64ValueNode children holding 5, 9 and 12.
                foreach (var item in respGenerated.CertificateIssuersId.Items)
                {
                    this.Model.CertificateIssuersId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // Drivers ids follow the same steps as the certificate issuer ids above. A null or
            // empty DriversId leaves the model's existing tree untouched.
            if (respGenerated.DriversId != null && respGenerated.DriversId.Count > 0)
            {
                this.Model.DriversId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.DriversId.OriginalValue = this.Model.DriversId.Value;
                foreach (var item in respGenerated.DriversId.Items)
                {
                    this.Model.DriversId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            if (respGenerated.CertificateTypeList != null && respGenerated.CertificateTypeList.Count > 0)
            {
                this.Model.CertificateTypeList.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.CertificateTypeList.Value, respGenerated.CertificateTypeList);
                this.Model.CertificateTypeList.OriginalValue = this.Model.CertificateTypeList.Value;
            }
            if (respGenerated.OSList != null && respGenerated.OSList.Count > 0)
            {
                this.Model.OSList.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.OSList.Value, respGenerated.OSList);
                this.Model.OSList.OriginalValue = this.Model.OSList.Value;
            }
            // FieldName is a plain value copied as it is, unlike Field above, which goes through
            // the adapter.
            if (respGenerated.FieldName != null)
            {
                this.Model.FieldName.Value = respGenerated.FieldName;
                this.Model.FieldName.OriginalValue = this.Model.FieldName.Value;
            }
            // Field ids are rebuilt the same way as the other id trees. A fresh node is created,
            // it becomes the original value, and then one child is added per item.
            if (respGenerated.FieldsId != null && respGenerated.FieldsId.Count > 0)
            {
                this.Model.FieldsId.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.FieldsId.OriginalValue = this.Model.FieldsId.Value;
                foreach (var item in respGenerated.FieldsId.Items)
                {
                    this.Model.FieldsId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // The upload file id is copied as received when it is not null. With no id in the
            // response, the model keeps its current one.
            if (respGenerated.UploadFileId != null)
            {
                this.Model.UploadFileId.Value = respGenerated.UploadFileId;
                this.Model.UploadFileId.OriginalValue = this.Model.UploadFileId.Value;
            }
            // Thumbprints only has a null check and no Count check, so an empty collection in the
            // response is still passed to the adapter and stored.
            if (respGenerated.Thumbprints != null)
            {
                this.Model.Thumbprints.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.Thumbprints.Value, respGenerated.Thumbprints);
                this.Model.Thumbprints.OriginalValue = this.Model.Thumbprints.Value;
            }
            if (respGenerated.ExpressionRule
 != null)
            {
                this.Model.ExpressionRule.Value = respGenerated.ExpressionRule
;
                this.Model.ExpressionRule.OriginalValue = this.Model.ExpressionRule.Value;
            }
            if (respGenerated.ExpressionRuleToGet
 != null)
            {
                this.Model.ExpressionRuleToGet.Value = respGenerated.ExpressionRuleToGet
;
                this.Model.ExpressionRuleToGet.OriginalValue = this.Model.ExpressionRuleToGet.Value;
            }
            if (respGenerated.ExpressionRuleToValidate
 != null)
            {
                this.Model.ExpressionRuleToValidate.Value = respGenerated.ExpressionRuleToValidate
;
                this.Model.ExpressionRuleToValidate.OriginalValue = this.Model.ExpressionRuleToValidate.Value;
            }
            // The rule list needs both a non-null value and at least one item. This is unlike the
            // three single expression-rule values above, which only need to be non-null.
            if (respGenerated.ExpressionRuleList != null && respGenerated.ExpressionRuleList.Count > 0)
            {
                this.Model.ExpressionRuleList.Value = AlneDex.Mvc.Community.Certificatekb.Models.CertificatekbModelsAdapter.Transform(this.Model.ExpressionRuleList.Value, respGenerated.ExpressionRuleList);
                this.Model.ExpressionRuleList.OriginalValue = this.Model.ExpressionRuleList.Value;
            }
            // This value is written only when the response's value is not null. A null leaves the
            // model's current setting in place.
            if (respGenerated.UsePkcsEleven
 != null)
            {
                this.Model.UsePkcsEleven.Value = respGenerated.UsePkcsEleven
;
                this.Model.UsePkcsEleven.OriginalValue = this.Model.UsePkcsEleven.Value;
            }
        
            // The hook runs after every field has been processed, including when the response
            // supplied nothing and the model was left unchanged. Overrides therefore see the final
            // Value and OriginalValue pairs.
            this.OnAfterFillModel();
        }
    }
}
