// Stand-in for the maker's framework: turns the reference data contracts of a service response into the models of a screen's
// model.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public static class CoreModelsAdapter
    {
        // The currency (a new model when none is given) with the members of its data contract.
        public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, CurrencyRefDataDataContract dc)
        {
            model = model ?? new CurrencyRefDataModel();
            if (dc == null)
                return model;
            Fill(model, dc);
            model.NumericCode.Value = dc.NumericCode;
            model.NumberOfDecimalDigits.Value = dc.NumberOfDecimalDigits;
            model.HtmlCode.Value = dc.HtmlCode;
            model.IsRepeated.Value = dc.IsRepeated;
            return model;
        }

        // The currency to save.
        public static CurrencyRefDataDataContract Transform(CurrencyRefDataModel model)
        {
            var dc = new CurrencyRefDataDataContract
            {
                NumericCode = model.NumericCode.Value, NumberOfDecimalDigits = model.NumberOfDecimalDigits.Value, HtmlCode = model.HtmlCode.Value,
                IsRepeated = model.IsRepeated.Value
            };
            Fill(dc, model);
            return dc;
        }

        private static void Fill(ReferenceDataItemDataContract dc, IReferenceDataModel model)
        {
            dc.Id = model.Id.Value;
            dc.Code = model.Code.Value;
            dc.Version = model.Version.Value;
            dc.Norm = model.Norm.Value;
            dc.Description = model.Description.Value;
            dc.IsActive = model.IsActive.Value;
            dc.DefaultLanguage = model.DefaultLanguage.Value;
        }

        private static void Fill(IReferenceDataModel model, ReferenceDataItemDataContract dc)
        {
            model.Id.Value = dc.Id;
            model.Code.Value = dc.Code;
            model.Version.Value = dc.Version;
            model.Norm.Value = dc.Norm;
            model.Description.Value = dc.Description;
            model.IsActive.Value = dc.IsActive;
            model.DefaultLanguage.Value = dc.DefaultLanguage;
        }

        // The language the same way.
        public static LanguageRefDataModel Transform(LanguageRefDataModel model, LanguageRefDataDataContract dc)
        {
            model = model ?? new LanguageRefDataModel();
            if (dc == null)
                return model;
            Fill(model, dc);
            model.HtmlCode.Value = dc.HtmlCode;
            return model;
        }

        // The time zone the same way.
        public static TimeZoneRefDataModel Transform(TimeZoneRefDataModel model, TimeZoneRefDataDataContract dc)
        {
            model = model ?? new TimeZoneRefDataModel();
            if (dc == null)
                return model;
            Fill(model, dc);
            model.HtmlCode.Value = dc.HtmlCode;
            return model;
        }

        // The time zone to save.
        public static TimeZoneRefDataDataContract Transform(TimeZoneRefDataModel model)
        {
            var dc = new TimeZoneRefDataDataContract { HtmlCode = model.HtmlCode.Value };
            Fill(dc, model);
            return dc;
        }

        // The culture the same way.
        public static CultureRefDataModel Transform(CultureRefDataModel model, CultureRefDataDataContract dc)
        {
            model = model ?? new CultureRefDataModel();
            if (dc == null)
                return model;
            Fill(model, dc);
            model.HtmlCode.Value = dc.HtmlCode;
            return model;
        }

        // The culture to save.
        public static CultureRefDataDataContract Transform(CultureRefDataModel model)
        {
            var dc = new CultureRefDataDataContract { HtmlCode = model.HtmlCode.Value };
            Fill(dc, model);
            return dc;
        }

        // An entry as the model of its kind (a currency's, a time zone's, a culture's; a plain entry's else).
        public static IReferenceDataModel Transform(IReferenceDataModel model, ReferenceDataItemDataContract dc)
        {
            if (dc is CurrencyRefDataDataContract)
                return Transform(model as CurrencyRefDataModel, (CurrencyRefDataDataContract)dc);
            if (dc is TimeZoneRefDataDataContract)
                return Transform(model as TimeZoneRefDataModel, (TimeZoneRefDataDataContract)dc);
            if (dc is CultureRefDataDataContract)
                return Transform(model as CultureRefDataModel, (CultureRefDataDataContract)dc);
            if (dc is CommercialTermRefDataDataContract)
                return Transform(model as CommercialTermRefDataModel, (CommercialTermRefDataDataContract)dc);
            model = model ?? new IReferenceDataModel();
            Fill(model, dc);
            return model;
        }

        // A commercial term: its sign and the charges it puts on the seller.
        public static CommercialTermRefDataModel Transform(CommercialTermRefDataModel model, CommercialTermRefDataDataContract dc)
        {
            model = model ?? new CommercialTermRefDataModel();
            if (dc == null)
                return model;
            Fill(model, dc);
            model.HtmlCode.Value = dc.HtmlCode;
            model.TransportToExporterPort.Value = dc.TransportToExporterPort;
            model.UnloadTruckAtPortOfOrigin.Value = dc.UnloadTruckAtPortOfOrigin;
            model.ExportDutyPayment.Value = dc.ExportDutyPayment;
            model.LandingChargesAtPortOfOrigin.Value = dc.LandingChargesAtPortOfOrigin;
            model.LoadToTruck.Value = dc.LoadToTruck;
            model.TransportToImporterPort.Value = dc.TransportToImporterPort;
            model.Insurance.Value = dc.Insurance;
            model.LandingChargesAtImporterPort.Value = dc.LandingChargesAtImporterPort;
            model.UnloadToTruckFromImporterPort.Value = dc.UnloadToTruckFromImporterPort;
            model.EntryCustomsClearance.Value = dc.EntryCustomsClearance;
            model.EntryDutiesAndTaxes.Value = dc.EntryDutiesAndTaxes;
            model.TransportToDestination.Value = dc.TransportToDestination;
            return model;
        }

        // The commercial term to save.
        public static CommercialTermRefDataDataContract Transform(CommercialTermRefDataModel model)
        {
            var dc = new CommercialTermRefDataDataContract
            {
                HtmlCode = model.HtmlCode.Value, TransportToExporterPort = model.TransportToExporterPort.Value,
                UnloadTruckAtPortOfOrigin = model.UnloadTruckAtPortOfOrigin.Value, ExportDutyPayment = model.ExportDutyPayment.Value,
                LandingChargesAtPortOfOrigin = model.LandingChargesAtPortOfOrigin.Value, LoadToTruck = model.LoadToTruck.Value,
                TransportToImporterPort = model.TransportToImporterPort.Value, Insurance = model.Insurance.Value,
                LandingChargesAtImporterPort = model.LandingChargesAtImporterPort.Value,
                UnloadToTruckFromImporterPort = model.UnloadToTruckFromImporterPort.Value, EntryCustomsClearance = model.EntryCustomsClearance.Value,
                EntryDutiesAndTaxes = model.EntryDutiesAndTaxes.Value, TransportToDestination = model.TransportToDestination.Value
            };
            Fill(dc, model);
            return dc;
        }

        // The entries of a reference data list, added to the list given (a new list when none is given).
        public static NodeBase<IReferenceDataModelValueNode> Transform(NodeBase<IReferenceDataModelValueNode> list, CustomListDataContract<ReferenceDataItemDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<IReferenceDataModelValueNode>();
            if (dcs != null)
                foreach (ReferenceDataItemDataContract dc in dcs)
                {
                    // A currency comes as the currency's model, a time zone, a culture and a commercial term as theirs (their edit dialogs read them as such).
                    list.AddChildNode(new IReferenceDataModelValueNode(Transform((IReferenceDataModel)null, dc)));
                }
            return list;
        }

        // The entries a reference data search found, added to the list given (a new list when none is given).
        public static NodeBase<ReferenceDataSearchQueryResultSetModelValueNode> Transform(NodeBase<ReferenceDataSearchQueryResultSetModelValueNode> list, CustomListDataContract<ReferenceDataSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ReferenceDataSearchQueryResultSetModelValueNode>();
            if (dcs != null)
            {
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (ReferenceDataSearchQueryResultSetDataContract dc in dcs)
                {
                    var model = new ReferenceDataSearchQueryResultSetModel();
                    model.Type.Value = dc.Type;
                    model.Code.Value = dc.Code;
                    model.Version.Value = dc.Version;
                    model.Norm.Value = dc.Norm;
                    model.Description.Value = dc.Description;
                    model.IsActive.Value = dc.IsActive;
                    list.AddChildNode(new ReferenceDataSearchQueryResultSetModelValueNode(model));
                }
            }
            return list;
        }

        // The criteria of a reference data search (the model given when the service sent none).
        public static ReferenceDataSearchQueryParametersModel Transform(ReferenceDataSearchQueryParametersModel model, ReferenceDataSearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            model = new ReferenceDataSearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Type.Value = dc.Type;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // The kinds of reference data list a drop-down offers.
        public static NodeBase<ReferenceDataTypeValueNode> Transform(NodeBase<ReferenceDataTypeValueNode> list, CustomListDataContract<ReferenceDataTypeDataContract> dcs)
        {
            list = new NodeBase<ReferenceDataTypeValueNode>();
            if (dcs != null)
                foreach (ReferenceDataTypeDataContract dc in dcs)
                    list.AddChildNode(new ReferenceDataTypeValueNode(dc));
            return list;
        }

        // The locations of the list, each added to the node (a new node when none is given); an empty list leaves it as it is.
        public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<LocationRefDataModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (LocationRefDataDataContract dc in dcs.Items)
            {
                var model = new LocationRefDataModel();
                model.Code.Value = dc.Code;
                model.Id.Value = dc.Id;
                model.ParentCode.Value = dc.ParentCode;
                model.Level.Value = dc.Level;
                model.CallingCode.Value = dc.CallingCode;
                list.AddChildNode(new LocationRefDataModelValueNode(model));
            }
            return list;
        }

        // The category (a new model when none is given) with the code and norm of its data contract.
        public static CategoryRefDataModel Transform(CategoryRefDataModel model, CategoryRefDataDataContract dc)
        {
            model = model ?? new CategoryRefDataModel();
            if (dc != null)
            {
                model.Code.Value = dc.Code;
                model.Norm.Value = dc.Norm;
            }
            return model;
        }

        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list, CustomListDataContract<CategoryRefDataDataContract> dcs)
        {
            list = list ?? new NodeBase<CategoryRefDataModelValueNode>();
            if (dcs != null && dcs.Items != null)
                foreach (CategoryRefDataDataContract dc in dcs.Items)
                    list.AddChildNode(new CategoryRefDataModelValueNode(Transform(null, dc)));
            return list;
        }

        // The categories on the wire: each one's code and norm (part 024's acquisition dialog sends its acquisition's so).
        public static CustomListDataContract<CategoryRefDataDataContract> Transform(NodeBase<CategoryRefDataModelValueNode> list)
        {
            var dcs = new CustomListDataContract<CategoryRefDataDataContract>();
            foreach (CategoryRefDataModelValueNode node in list ?? new NodeBase<CategoryRefDataModelValueNode>())
                dcs.Add(new CategoryRefDataDataContract { Code = node.Value.Code.Value, Norm = node.Value.Norm.Value });
            return dcs;
        }

        // The location (a new model when none is given); its data contract carries no member the model reads.
        public static LocationRefDataModel Transform(LocationRefDataModel model, LocationRefDataDataContract dc)
        {
            return model ?? new LocationRefDataModel();
        }

        // The location on the wire: its code, id, the code of the entry above it and its depth (none for no location).
        public static LocationRefDataDataContract Transform(LocationRefDataModel model)
        {
            if (model == null)
                return null;
            return new LocationRefDataDataContract { Code = model.Code.Value, Id = model.Id.Value, ParentCode = model.ParentCode.Value, Level = model.Level.Value };
        }

        // The time zones of the list, each added to the node (a new node when none is given).
        public static NodeBase<TimeZoneRefDataModelValueNode> Transform(NodeBase<TimeZoneRefDataModelValueNode> list, CustomListDataContract<TimeZoneRefDataDataContract> dcs)
        {
            list = list ?? new NodeBase<TimeZoneRefDataModelValueNode>();
            if (dcs != null)
                foreach (TimeZoneRefDataDataContract dc in dcs.Items)
                    list.AddChildNode(new TimeZoneRefDataModelValueNode(Transform((TimeZoneRefDataModel)null, dc)));
            return list;
        }

        // The category types of a response (part 024's invite more suppliers dialog), each with its code, added to the given list (a new
        // one when none is given).
        public static NodeBase<CategoryTypeRefDataModelValueNode> Transform(NodeBase<CategoryTypeRefDataModelValueNode> list, CustomListDataContract<CategoryTypeRefDataDataContract> dcs)
        {
            list = list ?? new NodeBase<CategoryTypeRefDataModelValueNode>();
            if (dcs != null && dcs.Items != null)
                foreach (CategoryTypeRefDataDataContract dc in dcs.Items)
                {
                    var model = new CategoryTypeRefDataModel();
                    model.Code.Value = dc.Code;
                    list.AddChildNode(new CategoryTypeRefDataModelValueNode(model));
                }
            return list;
        }
    }
}
