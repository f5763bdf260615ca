// Stand-in for the maker's framework: the generated base of a commercial term of the reference data: its sign as HTML and, for
// each charge of the delivery, whether the term puts it on the seller (the commercial term edit dialog's check boxes).
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class CommercialTermRefDataModelGenerated : IReferenceDataModel
    {
        protected CommercialTermRefDataModelGenerated()
        {
            AddChildNode(HtmlCode);
            AddChildNode(TransportToExporterPort);
            AddChildNode(UnloadTruckAtPortOfOrigin);
            AddChildNode(ExportDutyPayment);
            AddChildNode(LandingChargesAtPortOfOrigin);
            AddChildNode(LoadToTruck);
            AddChildNode(TransportToImporterPort);
            AddChildNode(Insurance);
            AddChildNode(LandingChargesAtImporterPort);
            AddChildNode(UnloadToTruckFromImporterPort);
            AddChildNode(EntryCustomsClearance);
            AddChildNode(EntryDutiesAndTaxes);
            AddChildNode(TransportToDestination);
        }

        public MultiLanguageStringValueNode HtmlCode { get; } = new MultiLanguageStringValueNode();

        public BooleanValueNode TransportToExporterPort { get; } = new BooleanValueNode();

        public BooleanValueNode UnloadTruckAtPortOfOrigin { get; } = new BooleanValueNode();

        public BooleanValueNode ExportDutyPayment { get; } = new BooleanValueNode();

        public BooleanValueNode LandingChargesAtPortOfOrigin { get; } = new BooleanValueNode();

        public BooleanValueNode LoadToTruck { get; } = new BooleanValueNode();

        public BooleanValueNode TransportToImporterPort { get; } = new BooleanValueNode();

        public BooleanValueNode Insurance { get; } = new BooleanValueNode();

        public BooleanValueNode LandingChargesAtImporterPort { get; } = new BooleanValueNode();

        public BooleanValueNode UnloadToTruckFromImporterPort { get; } = new BooleanValueNode();

        public BooleanValueNode EntryCustomsClearance { get; } = new BooleanValueNode();

        public BooleanValueNode EntryDutiesAndTaxes { get; } = new BooleanValueNode();

        public BooleanValueNode TransportToDestination { get; } = new BooleanValueNode();
    }
}
