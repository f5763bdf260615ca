using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models {

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public partial class BusinessItemLineMapModel : BusinessItemLineMapModelGenerated, IMVCViewFlatTreeNode {
      
        /// <summary>
        /// Constant for header String used in FlatTree
        /// </summary>
        public const String MAP_FLAT_TREE_DATA_ROW_HEADER_KEY = "HEADER";
        /// <summary>
        /// Both arguments are nullable and pass straight to the generated base, which decides the
        /// defaults for a missing action or perspective.
        /// </summary>
        public BusinessItemLineMapModel(BusinessItemLineMapInitActionEnum? initAction, BusinessItemLineMapPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}

        /// <summary>
        /// Disable editing of quantity based on fenlalio connect settings
        /// </summary>
        public Boolean DisableEditableQuantity {

            // Returns true only when the connect service is active for the session and the company
            // settings carry an explicit DisableQuantityEditing value; any missing piece leaves
            // quantities editable.
            get {

                if(UserContext.CurrentUserContext.SessionResourceProvider.FenlalioConnectServiceIsActive && ConnectSettings.HasValue && ((FenlalioConnectCompanySettingsModelGenerated)ConnectSettings.Value).DisableQuantityEditing.HasValue) {

                    // The setting is itself a nullable value node, so the inner Value is read only
                    // after HasValue has been checked in the condition above.
                    return ((FenlalioConnectCompanySettingsModelGenerated)ConnectSettings.Value).DisableQuantityEditing.Value.Value;
                }
                return false;
            }
        }

        /// <summary>
        /// Determines if the content is editable
        /// </summary>
        public bool EditableContent
        {
            // Editing follows IsEnabled directly, so whatever disables the node also makes its
            // content read-only.
            get
            {
                return IsEnabled;
            }
        }

        private BusinessItemLineMapCallbackParameters _comparisonMapCallbackParameters;
        /// <summary>
        /// Created on first read, so callers never get null unless they assign null; the next read
        /// then makes a fresh empty instance.
        /// </summary>
        public BusinessItemLineMapCallbackParameters ComparisonMapCallbackParameters { get => _comparisonMapCallbackParameters ?? (_comparisonMapCallbackParameters = new BusinessItemLineMapCallbackParameters()); set => _comparisonMapCallbackParameters = value; }

        /// <summary>
        /// Every map node reports the same HEADER code, so the flat tree treats this model as its
        /// header row and never as a data row.
        /// </summary>
        String IMVCViewFlatTreeNode.GetFlatTreeUniqueCode() {
            return MAP_FLAT_TREE_DATA_ROW_HEADER_KEY;
        }
        /// <summary>
        /// Returns a BooleanValueNode rather than a bool so the result can be placed in the model
        /// tree.
        /// </summary>
        internal ValueNodes.BooleanValueNode HasSupplierFullSelectionItem(string supplierCode,string sourceUID)
        {
            ValueNodes.BooleanValueNode result = new ValueNodes.BooleanValueNode();
            ComparativeAnalysisItemModelValueNode supplierExists = null;
            // An absent or empty selection list reports false without searching.
            if (SuppliersFullSelection.HasValue && SuppliersFullSelection.Value.ChildNodesCount > 0)
            {
                // SingleOrDefault throws if two entries match the same source and supplier, so
                // each source and supplier pair must appear at most once in the full selection.
                supplierExists =SuppliersFullSelection.Value.SingleOrDefault(o => o != null && o.HasValue && o.Value.SourceIdentifier.Value == sourceUID && o.Value.SupplierCode.Value == supplierCode);
            }

            // True only when exactly one entry matches both the source identifier and the supplier
            // code.
            result.Value = supplierExists != null ? true : false;

            return result;
        }

        /// <summary>
        /// These three sets stay null until their setter first runs; every check treats null as "no
        /// invalid lines".
        /// </summary>
        private HashSet<string> _invalidLinesBySuperiorQuantity;
        /// <summary>
        /// Sets lines that are indicated as invalid by superior quantity validation
        /// </summary>
        /// <param name="invalidBySuperiorQuantityLines"></param>
        internal void SetInvalidLinesBySuperiorQuantity(IList<string> invalidBySuperiorQuantityLines)
        {
            // Each call replaces the previous result instead of adding to it, so a null or empty
            // list clears every line flagged by superior quantity.
            if (_invalidLinesBySuperiorQuantity == null)
                _invalidLinesBySuperiorQuantity = new HashSet<string>();
            else
                _invalidLinesBySuperiorQuantity.Clear();

            if (invalidBySuperiorQuantityLines != null && invalidBySuperiorQuantityLines.Count > 0)
            {
                // Duplicate codes in the input are stored once.
                foreach (string line in invalidBySuperiorQuantityLines)
                    if (!_invalidLinesBySuperiorQuantity.Contains(line))
                        _invalidLinesBySuperiorQuantity.Add(line);
            }
        }

        /// <summary>
        /// Validate if business item line was invalid by superior quantity
        /// </summary>
        /// <param name="lineIdenfier">Code of the line (bl_code in boq_item_category_line_map)</param>
        /// <returns></returns>
        internal bool CheckInvalidLineBySupperiorQuantity(string lineIdenfier)
        {
            // Null and empty codes both throw ArgumentNullException, so callers must skip lines
            // without a code rather than pass an empty string.
            if (string.IsNullOrEmpty(lineIdenfier))
                throw new ArgumentNullException("lineIdentifier");

            return _invalidLinesBySuperiorQuantity != null && _invalidLinesBySuperiorQuantity.Contains(lineIdenfier);

        }

        private HashSet<string> _invalidLinesNotAwarded;
        /// <summary>
        /// Sets lines that are indicated as invalid (were not awarded)
        /// </summary>
        /// <param name="linesToRefresh"></param>
        internal void SetInvalidLinesNotAwarded(IList<string> linesToRefresh) {
            // Like the superior quantity set, each call replaces the whole set, and a null or
            // empty list clears it.
            if(_invalidLinesNotAwarded == null)
                _invalidLinesNotAwarded = new HashSet<string>();
            else
                _invalidLinesNotAwarded.Clear();

            if(linesToRefresh != null && linesToRefresh.Count() > 0)
                foreach(var line in linesToRefresh)
                    if(!_invalidLinesNotAwarded.Contains(line)) 
                        _invalidLinesNotAwarded.Add(line);
        }

        private HashSet<string> _invalidLinesWrongRefs;
        /// <summary>
        /// Sets all lines that are indicated as invalid (were awarde wih a different source)
        /// </summary>
        /// <param name="linesToRefresh"></param>
        internal void SetInvalidLinesWrongRefs(IList<string> linesToRefresh) {
            // Replaces the whole set of lines flagged for a mismatched source; a null or empty
            // list leaves none flagged.
            if(_invalidLinesWrongRefs == null)
                _invalidLinesWrongRefs = new HashSet<string>();
            else
                _invalidLinesWrongRefs.Clear();

            if(linesToRefresh != null && linesToRefresh.Count() > 0)
                foreach(var line in linesToRefresh)
                    if(!_invalidLinesWrongRefs.Contains(line)) 
                        _invalidLinesWrongRefs.Add(line);
        }

        /// <summary>
        /// Clears the validation history of all bussiness item lines //when the awarded source changed and the validation shoud be recall
        /// </summary>
        internal void ClearAllValidationHistory() {
            // Only empties the sets and never sets them to null, so sets created earlier stay
            // allocated and the next setter call reuses them.
            if(_invalidLinesNotAwarded != null)
                _invalidLinesNotAwarded.Clear();

            if(_invalidLinesWrongRefs != null)
                _invalidLinesWrongRefs.Clear();

            if(_invalidLinesBySuperiorQuantity != null)
                _invalidLinesBySuperiorQuantity.Clear();

        }
        /// <summary>
        /// Clears the validation of a certain business item line
        /// </summary>
        /// <param name="lineIdenfier">Code of the line (bl_code in boq_item_category_line_map)</param>
        internal void ClearValidationHistory(string lineIdenfier) {

            // A null or empty code throws before any set is touched, even if every set is still
            // null.
            if(string.IsNullOrEmpty(lineIdenfier))
                throw new ArgumentNullException("lineIdentifier");

            // Removes the line from each set on its own, so a line flagged by more than one rule
            // is cleared from all of them.
            if(_invalidLinesNotAwarded != null && _invalidLinesNotAwarded.Contains(lineIdenfier))
                _invalidLinesNotAwarded.Remove(lineIdenfier);

            if(_invalidLinesWrongRefs != null && _invalidLinesWrongRefs.Contains(lineIdenfier))
                _invalidLinesWrongRefs.Remove(lineIdenfier);

            if (_invalidLinesBySuperiorQuantity != null && _invalidLinesBySuperiorQuantity.Contains(lineIdenfier))
                _invalidLinesBySuperiorQuantity.Remove(lineIdenfier);
        }

        /// <summary>
        /// Validate if business item line was invalid (not awarded)
        /// </summary>
        /// <param name="lineIdenfier">Code of the line (bl_code in boq_item_category_line_map)</param>
        /// <returns></returns>
        internal bool CheckInvalidLineNotAwarded(string lineIdenfier) {

            // The check requires a code even when no set exists yet.
            if(string.IsNullOrEmpty(lineIdenfier))
                throw new ArgumentNullException("lineIdentifier");

            return _invalidLinesNotAwarded != null && _invalidLinesNotAwarded.Contains(lineIdenfier);
        }

        /// <summary>
        /// Validate if business item line was awarded with invalid ref source (ex first item awarded with bidder A second with bidder B)
        /// </summary>
        /// <param name="lineIdenfier">Code of the line (bl_code in boq_item_category_line_map)</param>
        /// <returns></returns>
        internal bool CheckInvalidLineWrongRef(string lineIdenfier) {

            // The code must be non-empty; a line is flagged only while it is in the set from the
            // most recent SetInvalidLinesWrongRefs call.
            if(string.IsNullOrEmpty(lineIdenfier))
                throw new ArgumentNullException("lineIdentifier");

            return _invalidLinesWrongRefs != null && _invalidLinesWrongRefs.Contains(lineIdenfier);
        }
    }
    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapModelValueNode : BusinessItemLineMapModelValueNodeGenerated {
        public BusinessItemLineMapModelValueNode() : base() { }
        public BusinessItemLineMapModelValueNode(BusinessItemLineMapModel value) : base(value) { }
    }

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapModelCollection : BusinessItemLineMapModelCollectionGenerated {
        public BusinessItemLineMapModelCollection() : base() { }
    }

    /// <summary>
    /// Mvc Str content // Map
    /// </summary>
    [Serializable]
    public class BusinessItemLineMapModelValueNodeCollectionValueNode : BusinessItemLineMapModelValueNodeCollectionValueNodeGenerated {
        public BusinessItemLineMapModelValueNodeCollectionValueNode() : base() { }
    }

    [Serializable]
    public class BusinessItemLineMapModelValidator : BusinessItemLineMapModelValidatorGenerated {
        public BusinessItemLineMapModelValidator() : base() { }
    }
}
