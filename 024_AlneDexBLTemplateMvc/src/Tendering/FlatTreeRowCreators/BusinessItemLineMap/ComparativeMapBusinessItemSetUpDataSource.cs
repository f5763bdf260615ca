/*
 * Supplies setup values for business items shown in a comparative map and always reports the
 * supplier evaluation sheet type. Most value nodes are created empty with the object and exposed
 * through getters only, so callers fill in the existing nodes rather than replacing them. Document
 * and UnitsOfMeasurementListCode can be replaced. CategoryRefDataCode starts as null until it is
 * set.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Modeling;
using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.DataSheetManager.DataSheet;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public class ComparativeMapBusinessItemSetUpDataSource : IBusinessItemSetUpDataSource
    {
        /// <summary>
        /// Starts null; the nullable type lets the document type stay unset.
        /// </summary>
        private DocumentsType? _document = null;
        public DocumentsType? Document { get { return _document; } set { _document = value; } }

        private Int16ValueNode _intermediumDecimalPlaces = new Int16ValueNode();
        public Int16ValueNode IntermediumDecimalPlaces { get { return _intermediumDecimalPlaces; } }

        private Int16ValueNode _totalsDecimalPlaces = new Int16ValueNode();
        public Int16ValueNode TotalsDecimalPlaces { get { return _totalsDecimalPlaces; } }

        private BooleanValueNode _saveBusinessItemLineValues = new BooleanValueNode();
        public BooleanValueNode SaveBusinessItemLineValues { get { return _saveBusinessItemLineValues; } }

        private BooleanValueNode _savePriceListBusinessItemLineValues = new BooleanValueNode();
        public BooleanValueNode SavePriceListBusinessItemLineValues { get { return _savePriceListBusinessItemLineValues; } }

        private StringValueNode _unitsOfMeasurementListCode = new StringValueNode();
        public StringValueNode UnitsOfMeasurementListCode { get { return _unitsOfMeasurementListCode; } set { _unitsOfMeasurementListCode = value; } }

        private StringValueNode _profileDocumentUniqueName = new StringValueNode();
        public StringValueNode ProfileDocumentUniqueName { get { return _profileDocumentUniqueName; } }

        private StringValueNode _profileDocumentSate = new StringValueNode();
        public StringValueNode ProfileDocumentSate { get { return _profileDocumentSate; } }

        private StringValueNode _procedureProfileUniqueName = new StringValueNode();
        public StringValueNode ProcedureProfileUniqueName { get { return _procedureProfileUniqueName; } }

        /// <summary>
        /// Unlike the other nodes it has no backing instance, so reading it before assignment gives
        /// null.
        /// </summary>
        public StringValueNode CategoryRefDataCode { get; set; }

        public DataSheetTypeDataContract GetSheetType()
        {
            // Fixed, whatever the rest of this object's state.
            return DataSheetTypeDataContract.SupplierEvaluation;
        }
    }
}
